using System;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    public class ÜrünTests
    {
        [Fact]
        public void A_product_without_a_barcode_gets_one_from_company_and_product_id_and_an_empty_name_is_refused()
        {
            string Kategori = Ui.Tek("insert into tbl_urunkategori (kategoriad) values ('ÜRÜN KATEGORİ')");
            string Ad = "YENI URUN " + new Random().Next(1000, 9999);
            Form_AnaSayfa.FirmaID = "101";
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünKategori").SelectedValue = Kategori;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünBarkod").Text = "";
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünFiyat").Text = "12,5";
                Ui.Tıkla(Ürünler, "button_ÜrünKaydet");
                Assert.Contains("Uyarı: Lütfen Ürün Adı Giriniz !", Ui.Mesajlar);

                Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünKategori").SelectedValue = Kategori;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAd").Text = Ad;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünBarkod").Text = "";
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünFiyat").Text = "12,5";
                Ui.Tıkla(Ürünler, "button_ÜrünKaydet");
                Ürünler.Close();
            });
            string ID = Ui.Tek("select urunid from tbl_urun where urunad = @p0", Ad);
            Assert.Equal("000101" + ID.PadLeft(6, '0'), Ui.Tek("select urunbarkod from tbl_urun where urunid = @p0", ID));
            Assert.Equal("12.50", Ui.Tek("select urunfiyat from tbl_urun where urunid = @p0", ID).Replace(',', '.'));
            Assert.Equal(Kategori, Ui.Tek("select urunkategoriid from tbl_urun where urunid = @p0", ID));
        }
    }
}
