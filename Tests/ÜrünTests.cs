using System;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class ÜrünTests
    {
        /// <summary>Searches the product screen for a barcode as its search button does.</summary>
        static void Ara(Form_ÜrünGiriş Ürünler, string Barkod)
        {
            Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAra").Text = Barkod;
            Ui.Tıkla(Ürünler, "button_ÜrünAra");
        }

        [Fact]
        public void A_product_without_a_barcode_gets_one_from_company_and_product_id_and_an_empty_name_is_refused()
        {
            string Kategori = Ui.Tek("insert into tbl_urunkategori (kategoriad) values ('ÜRÜN KATEGORİ')");
            string Ad = "YENI URUN " + new Random().Next(1000, 9999);
            // FirmaID is static and stays set for later tests. It makes the barcode "000101" plus
            // the product id padded to 6, e.g. id 42 gives "000101000042".
            Form_AnaSayfa.FirmaID = "101";
            // Messages are cleared so the checks see only this test's warnings.
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünKategori").SelectedValue = Kategori;
                // An empty barcode is what makes the save generate one.
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünBarkod").Text = "";
                // A comma decimal; 12,5 is stored as 12.50.
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünFiyat").Text = "12,5";
                // With no name the save is refused with a warning and writes nothing.
                Ui.Tıkla(Ürünler, "button_ÜrünKaydet");
                Assert.Contains("Uyarı: Lütfen Ürün Adı Giriniz !", Ui.Mesajlar);

                // Every field is set again rather than relying on what the refused save left.
                Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünKategori").SelectedValue = Kategori;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAd").Text = Ad;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünBarkod").Text = "";
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünFiyat").Text = "12,5";
                Ui.Tıkla(Ürünler, "button_ÜrünKaydet");
                Ürünler.Close();
            });
            // The random name keeps this lookup to the one product just saved.
            string ID = Ui.Tek("select urunid from tbl_urun where urunad = @p0", Ad);
            Assert.Equal("000101" + ID.PadLeft(6, '0'), Ui.Tek("select urunbarkod from tbl_urun where urunid = @p0", ID));
            // Replace(',', '.') keeps the check the same whichever decimal mark the query result
            // uses.
            Assert.Equal("12.50", Ui.Tek("select urunfiyat from tbl_urun where urunid = @p0", ID).Replace(',', '.'));
            Assert.Equal(Kategori, Ui.Tek("select urunkategoriid from tbl_urun where urunid = @p0", ID));
        }
    
        [Fact]
        public void A_category_and_a_unit_chosen_with_the_keyboard_are_saved_with_the_product()
        {
            string Kategori = Ui.Tek("insert into tbl_urunkategori (kategoriad) values (@p0)", "KLAVYE " + new Random().Next(1000, 9999));
            string Ad = "KLAVYE URUN " + new Random().Next(1000, 9999);
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                var Kategoriler = Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünKategori");
                Kategoriler.SelectedValue = Kategori;
                // Stepping back one and pressing Down lands on the new category again, so the
                // keyboard makes the choice, not SelectedValue.
                Kategoriler.SelectedIndex--;
                Ui.Tuşla(Kategoriler, "", "Down Return");
                // One Down from the unit list's start picks "KG", as the last check expects.
                Ui.Tuşla(Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünBirim"), "", "Down Return");
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAd").Text = Ad;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünFiyat").Text = "3";
                Ui.Tıkla(Ürünler, "button_ÜrünKaydet");
                Ürünler.Close();
            });
            Assert.Equal(Kategori + " KG", Ui.Tek("select concat(urunkategoriid,' ',urunbirim) from tbl_urun where urunad = @p0", Ad));
        }

        [Fact]
        public void Stock_in_and_out_move_the_count_and_refuse_empty_fields()
        {
            new CodeDB().Veritabanı("insert into tbl_urunkategori (kategoriad) values ('STOK KATEGORİ')");
            string Barkod = "STK" + new Random().Next(100000, 999999);
            // 107 below is the starting count plus 10 in and minus 3 out, so this product starts
            // at 100. The two refused attempts move nothing.
            string Ürün = SatışTests.Ürün(Barkod, "STOK URUN", 10);
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                Ara(Ürünler, Barkod);
                var Sekmeler = Ui.Al<TabControl>(Ürünler, "tabControl_ÜrünGiriş");
                Sekmeler.SelectedTab = Ui.Al<TabPage>(Ürünler, "tabPage_ÜrünStok");

                Ui.Al<RadioButton>(Ürünler, "radioButton_StokDurum_Ekle").Checked = true;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAdet").Text = "10";
                // Stock in with no purchase price is refused.
                Ui.Al<TextBox>(Ürünler, "textBox_StokÜrünFiyat").Text = "";
                Ui.Tıkla(Ürünler, "button_StokKaydet");
                Ui.Al<TextBox>(Ürünler, "textBox_StokÜrünFiyat").Text = "6";
                Ui.Tıkla(Ürünler, "button_StokKaydet");

                Ui.Al<RadioButton>(Ürünler, "radioButton_StokDurum_Çıkart").Checked = true;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAdet").Text = "3";
                // Stock out with no description is refused.
                Ui.Al<TextBox>(Ürünler, "textBox_StokAçıklama").Text = "";
                Ui.Tıkla(Ürünler, "button_StokKaydet");
                Ui.Al<TextBox>(Ürünler, "textBox_StokAçıklama").Text = "KIRIK";
                Ui.Tıkla(Ürünler, "button_StokKaydet");
                // Only the two accepted moves are listed.
                Assert.Equal(2, Ui.Al<DataGridView>(Ürünler, "dataGridView_ÜrünStok").Rows.Count);
                Ürünler.Close();
            });
            Assert.Contains("Uyarı: Lütfen Alış Fiyatı Giriniz !", Ui.Mesajlar);
            Assert.Contains("Uyarı: Lütfen Açıklama Giriniz !", Ui.Mesajlar);
            Assert.Equal("107.000", Ui.Tek("select urunadet from tbl_urun where urunid = @p0", Ürün).Replace(',', '.'));
            Assert.Equal("2", Ui.Tek("select count(*) from tbl_stok where urunid = @p0", Ürün));
        }
    
        [Fact]
        public void A_category_is_added_edited_and_deleted_on_the_product_screen()
        {
            string Ad = "KATEGORİ " + new Random().Next(1000, 9999);
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                Ui.Al<TabControl>(Ürünler, "tabControl_ÜrünGiriş").SelectTab("tabPage_KategoriBilgi");
                Ui.Al<TextBox>(Ürünler, "textBox_KategoriAd").Text = Ad;
                // The discount is stored as the typed text "%5", sign included.
                Ui.Al<TextBox>(Ürünler, "textBox_Kategoriİndirim").Text = "%5";
                Ui.Tıkla(Ürünler, "button_KategoriKaydet");
                string ID = Ui.Tek("select kategoriid from tbl_urunkategori where kategoriad = @p0", Ad);
                Assert.Equal("%5", Ui.Tek("select kategoriindirim from tbl_urunkategori where kategoriid = @p0", ID));

                var Grid = Ui.Al<DataGridView>(Ürünler, "dataGridView_ÜrünKategori");
                Ui.Hücre(Grid, "Düzenle", Ui.Satır(Grid, "kategoriid", ID));
                Assert.Equal(Ad, Ui.Al<TextBox>(Ürünler, "textBox_KategoriAd").Text);
                Ui.Al<TextBox>(Ürünler, "textBox_KategoriAd").Text = Ad + " YENİ";
                Ui.Tıkla(Ürünler, "button_KategoriKaydet");
                Assert.Equal(Ad + " YENİ", Ui.Tek("select kategoriad from tbl_urunkategori where kategoriid = @p0", ID));

                Ui.Hücre(Grid, "Sil", Ui.Satır(Grid, "kategoriid", ID));
                // Deleting only flags the category with "Y"; the row stays.
                Assert.Equal("Y", Ui.Tek("select kategorisil from tbl_urunkategori where kategoriid = @p0", ID));
                Ürünler.Close();
            });
        }
    
        [Fact]
        public void A_product_found_by_search_is_edited_and_deleted()
        {
            new CodeDB().Veritabanı("insert into tbl_urunkategori (kategoriad) values ('ARA KATEGORİ')");
            string Barkod = "ARA" + new Random().Next(100000, 999999);
            string Ürün = SatışTests.Ürün(Barkod, "ARANAN URUN", 10);
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                Ara(Ürünler, Barkod);
                var Grid = Ui.Al<DataGridView>(Ürünler, "dataGridView_ÜrünGiriş");
                Assert.Equal(1, Grid.Rows.Count);
                Assert.Equal("ARANAN URUN", Ui.Al<TextBox>(Ürünler, "textBox_ÜrünAd").Text);

                // Index 1 needs at least two categories in the list, or the ComboBox throws.
                Ui.Al<ComboBox>(Ürünler, "comboBox_ÜrünKategori").SelectedIndex = 1;
                Ui.Al<TextBox>(Ürünler, "textBox_ÜrünFiyat").Text = "15";
                Ui.Tıkla(Ürünler, "button_ÜrünKaydet");
                Assert.Equal("15.00", Ui.Tek("select urunfiyat from tbl_urun where urunid = @p0", Ürün).Replace(',', '.'));

                Ara(Ürünler, Barkod);
                // Row 0 is this product, since the search above found exactly one row.
                Ui.Hücre(Grid, "Sil", 0);
                // Deleting only flags the product with "Y".
                Assert.Equal("Y", Ui.Tek("select urunsil from tbl_urun where urunid = @p0", Ürün));
                Ui.Kaydır(Grid);
                Ara(Ürünler, Barkod);
                // A product flagged deleted is no longer found by the search.
                Assert.Equal(0, Grid.Rows.Count);
                // Painting the grid with no rows must not throw.
                Grid.DrawToBitmap(new System.Drawing.Bitmap(Grid.Width, Grid.Height), Grid.ClientRectangle);
                Ürünler.Close();
            });
        }
    

        [Fact]
        public void The_print_dialog_of_a_listed_product_prints_the_typed_number_of_labels_after_the_check_question()
        {
            string Barkod = "BRK" + new Random().Next(100000, 999999);
            SatışTests.Ürün(Barkod, "BARKODLU URUN", 4);
            SatışTests.Yazıcı("Etiket");
            Ui.Mesajlar.Clear();
            // Only the first opening gets "2" typed in. The second prints the one copy the dialog
            // shows.
            int Açılış = 0;
            Ui.Diyalog = Form =>
            {
                if (Form.Name != "Form_Barkod") return;
                if (Açılış++ == 0) Form.Controls.OfType<TextBox>().First().Text = "2";
                Form.Controls.OfType<Button>().First(b => b.Text == "Barkod Yazdır").PerformClick();
            };
            Ui.Çalıştır(() =>
            {
                var Ürünler = new Form_ÜrünGiriş();
                Ürünler.Show();
                Ara(Ürünler, Barkod);
                string Etiket = SatışTests.Pdf(() => Ui.Hücre(Ui.Al<DataGridView>(Ürünler, "dataGridView_ÜrünGiriş"), "Yazdır", 0));
                // Each label carries the name once, so the match count equals the copies printed.
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(Etiket, "BARKODLU URUN").Count);
                Assert.Contains("Soru: Yazdırmadan Önce Barkodu Kontrol Ediniz !\nYanlış Ürünü Yazdırmayınız !", Ui.Mesajlar);
                Assert.Null(Ui.Açık("Form_Barkod"));
                // Opened again, the dialog prints the one copy it shows.
                Etiket = SatışTests.Pdf(() => Ui.Hücre(Ui.Al<DataGridView>(Ürünler, "dataGridView_ÜrünGiriş"), "Yazdır", 0));
                Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(Etiket, "BARKODLU URUN").Count);
                Ürünler.Close();
            });
            // The handler is cleared so later tests' dialogs go unanswered.
            Ui.Diyalog = null;
        }
    }
}
