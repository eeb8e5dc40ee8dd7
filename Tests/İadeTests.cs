using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class İadeTests
    {
        /// <summary>A past paid sale of 3 of a product (90 TL) whose stock is now 5.</summary>
        static (string Ürün, string Satış, string Detay) GeçmişSatış()
        {
            string Ürün = Ui.Tek("insert into tbl_urun (urunad,urunbarkod,urunfiyat,urunadet,urunbirim) values ('İADE ÜRÜN','111222',30,5,'ADET')");
            string Satış = Ui.Tek("insert into tbl_satis (satiszaman,satisdurum,satisgeneltutar) values (now(),'Onay',90)");
            string Detay = Ui.Tek("insert into tbl_satisdetay (satisid,satisdetayurunid,satisdetayurunbarkod,satisdetayurunad,satisdetayurunadet,satisdetayurungeneltutar,satisdetaydurum) values (@p0,@p1,'111222','İADE ÜRÜN',3,90,'Onay')", Satış, Ürün);
            return (Ürün, Satış, Detay);
        }

        /// <summary>Types each quantity into the next quantity dialog; a dialog still open after its quantity is given up.</summary>
        static void Adetler(params string[] Adet)
        {
            // Dequeue throws if more quantity dialogs open than quantities were given.
            var Sıra = new Queue<string>(Adet);
            var Görülen = new HashSet<Form>();
            Ui.Diyalog = Form =>
            {
                if (Form.Name != "Form_ÜrünAdet") return;
                // Form_ÜrünAdet showing up again means its quantity was refused and it stayed
                // open, so it is closed.
                if (!Görülen.Add(Form)) { Form.Close(); return; }
                Form.Controls.OfType<TextBox>().First().Text = Sıra.Dequeue();
                Form.Controls.OfType<Button>().First().PerformClick();
            };
        }

        static Form_SatışDetay Aç(string Satış)
        {
            var Detay = new Form_SatışDetay();
            Detay.Show();
            Ui.Al<TextBox>(Detay, "textBox_SatışAra").Text = Satış;
            Ui.Tıkla(Detay, "button_SatışAra");
            return Detay;
        }

        [Fact]
        public void Exchange_and_return_of_a_past_sale_are_counted_and_a_return_restocks()
        {
            var (Ürün, Satış, Detay) = GeçmişSatış();
            // Exchange 1, then return 2 of the 3 sold.
            Adetler("1", "2");
            Ui.Çalıştır(() =>
            {
                var Form = Aç(Satış);
                var Grid = Ui.Al<DataGridView>(Form, "dataGridView_SatışDetay");
                Ui.Hücre(Grid, "Değişim", 0);
                Ui.Hücre(Grid, "İade", 0);
                // Split('.')[0] keeps the whole part, e.g. "1.000" gives "1".
                Assert.Equal("1", CodeÖzellik.Yazı(Grid.Rows[0].Cells["satisdurumurunadetdegisim"].Value, true).Split('.')[0]);
                Assert.Equal("2", CodeÖzellik.Yazı(Grid.Rows[0].Cells["satisdurumurunadetiade"].Value, true).Split('.')[0]);
                Form.Close();
            });
            Ui.Diyalog = null;
            // 5 + 2 returned = 7; the exchange adds nothing back to stock.
            Assert.Equal("7.000", Ui.Tek("select urunadet from tbl_urun where urunid = @p0", Ürün).Replace(',', '.'));
            // 2 returned × 30 = 60.00.
            Assert.Equal("60.00", Ui.Tek("select satisdurumurungeneltutar from tbl_satisdurum where satisdetayid = @p0 and satisdurum = 'İade'", Detay).Replace(',', '.'));
            Assert.Equal("1", Ui.Tek("select count(*) from tbl_stok where stokdurum = 'SATIŞİADE' and urunid = @p0", Ürün));
        }

        [Fact]
        public void Returning_more_than_is_left_or_no_number_shows_the_message_and_writes_nothing()
        {
            var (Ürün, Satış, Detay) = GeçmişSatış();
            // The first 2 is accepted, leaving 1. The second 2 is over that limit, and -1 and
            // "abc" both get the greater-than-zero warning.
            Adetler("2", "2", "-1", "abc");
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Form = Aç(Satış);
                var Grid = Ui.Al<DataGridView>(Form, "dataGridView_SatışDetay");
                Ui.Hücre(Grid, "İade", 0);
                Ui.Hücre(Grid, "İade", 0);
                Ui.Hücre(Grid, "İade", 0);
                Ui.Hücre(Grid, "İade", 0);
                Form.Close();
            });
            Ui.Diyalog = null;
            Assert.Contains("Uyarı: 1 Adet Ürün İade Yapabilirsiniz !", Ui.Mesajlar);
            Assert.Equal(2, Ui.Mesajlar.Count(m => m == "Uyarı: Adet Sıfırdan Büyük Olmalı !"));
            // Only the first return was written.
            Assert.Equal("1", Ui.Tek("select count(*) from tbl_satisdurum where satisdetayid = @p0", Detay));
            Assert.Equal("7.000", Ui.Tek("select urunadet from tbl_urun where urunid = @p0", Ürün).Replace(',', '.'));
        }
    }
}
