using System;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    /// <summary>
    /// Tests in the "Ui" collection run one at a time, because they share the UI thread, the dialog
    /// hooks and the database.
    /// </summary>
    [Collection("Ui")]
    public class RaporTests
    {
        [Fact]
        public void Day_end_by_pin_marks_the_days_rows_writes_its_reports_and_reprints()
        {
            // The sale, its line and its stock row all carry this sale id, so day-end has a row to
            // close in each of the three tables.
            string Satış = Ui.Tek("insert into tbl_satis (satiszaman,satisdurum,satisodemeid,satisodemead,satisgeneltutar,satisonaypersonelad) values (now(),'Onay',1,'Nakit',42,'GÜNSONU')");
            new CodeDB().Veritabanı("insert into tbl_satisdetay (satisid,satisdetayurunad,satisdetayurunadet,satisdetayurungeneltutar,satisdetaydurum) values (@p0,'GUNSONU URUN',2,42,'Onay')", Satış);
            new CodeDB().Veritabanı("insert into tbl_stok (stokdurum,satisid,stokurunadet) values ('SATIŞ',@p0,2)", Satış);
            // A receipt printer setting must exist, or day-end has nowhere to print its reports.
            SatışTests.Yazıcı("Adisyon");
            // Answers the PIN prompt that day-end raises.
            Ui.Şifreler.Enqueue("1234");
            // Emptied so the success message checked below can only come from this click.
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Rapor = new Form_Rapor();
                Rapor.Show();
                string Yazılan = SatışTests.Pdf(() => Ui.Tıkla(Rapor, "button_GünSonu"));
                Assert.Contains("RAPORU", Yazılan);
                Assert.Contains("(Nakit)", Yazılan);
                Assert.Contains("Uyarı: GünSonu Başarıyla Alındı.", Ui.Mesajlar);

                // The newest day-end row is the one this click wrote, since collection tests never
                // run side by side.
                string GünSonu = Ui.Tek("select max(gunsonuid) from tbl_gunsonu");
                Assert.Contains("(Nakit)", Ui.Tek("select odemerapor from tbl_gunsonu where gunsonuid = @p0", GünSonu));
                Assert.Contains("(Stok Ürün Toplam Kar)", Ui.Tek("select urunkarrapor from tbl_gunsonu where gunsonuid = @p0", GünSonu));
                // All three counts must be zero, not just this test's rows: day-end marks every
                // open row.
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_satis where satisgunsonu = 'N'"));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_satisdetay where satisdetaygunsonu = 'N'"));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_stok where stokgunsonu = 'N'"));

                Ui.Tıkla(Rapor, "button_RaporGünSonu");
                var Grid = Ui.Al<DataGridView>(Rapor, "dataGridView_Rapor");
                // Found by id, not by position, because the grid also lists earlier day-ends.
                var Bulunan = Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => CodeÖzellik.Yazı(r.Cells["gunsonuid"].Value) == GünSonu);
                Assert.True(Bulunan != null, GünSonu + " not among " + Grid.Rows.Count + " rows; " + string.Join(" | ", Ui.Mesajlar));
                int Satır = Bulunan.Index;
                Assert.Contains("(Nakit)", SatışTests.Pdf(() => Ui.Hücre(Grid, "Yazdır", Satır)));
                Rapor.Close();
            });
        }
    

        [Fact]
        public void Each_report_page_with_a_date_filter_counts_only_that_days_rows_and_a_sale_opens_its_lines()
        {
            // Rows are stamped at noon, so their date is the chosen day whatever the time zone
            // offset.
            DateTime Gün = new DateTime(2025, 1, 1).AddDays(new Random().Next(0, 360)), Saat = Gün.AddHours(12);
            // That day is emptied in all three tables first, so the counts below see only the rows
            // written here.
            foreach (var (Tablo, Alan) in new[] { ("tbl_satis", "satiszaman"), ("tbl_satisdetay", "satisdetayonayzaman"), ("tbl_stok", "stokzaman") })
                new CodeDB().Veritabanı("delete from " + Tablo + " where date(" + Alan + ") = @p0", Gün);
            string Barkod = "RPR" + new Random().Next(100000, 999999);
            string Ürün = SatışTests.Ürün(Barkod, "RAPOR URUN", 21);
            // The total of 42 is the 63 ordered minus the 21 returned. This total is what the info
            // line shows.
            string Satış = Ui.Tek("insert into tbl_satis (satiszaman,satisdurum,satisodemeid,satisodemead,satissiparistutar,satistutar,satisgeneltutar,satisiadetutar) values (@p0,'Onay',1,'Nakit',63,63,42,21)", Saat);
            string Satır = "insert into tbl_satisdetay (satisid,satisdetayurunid,satisdetayurunbarkod,satisdetayurunad,satisdetayurunadet,satisdetayurungeneltutar,satisdetaydurum,satisdetayiade,satisdetayodemeid,satisdetayodemead,satisdetayonayzaman) values (@p0,@p1,@p2,'RAPOR URUN',@p3,@p4,'Onay',@p5,1,'Nakit',@p6)";
            // The line that was not returned: 3 pieces for 63. It is the only line the product
            // page counts.
            new CodeDB().Veritabanı(Satır, Satış, Ürün, Barkod, 3, 63, "N", Saat);
            // The returned line: 1 piece for 21. It is the line the return page counts.
            new CodeDB().Veritabanı(Satır, Satış, Ürün, Barkod, 1, 21, "Y", Saat);
            string Stok = "insert into tbl_stok (stokdurum,satisid,urunid,stokurunadet,stokurunfiyat,stokzaman) values (@p0,@p1,@p2,@p3,@p4,@p5)";
            // Stock bought at 14 and sold at 21 leaves a margin of 7, which is 50% of the cost,
            // the profitability expected below.
            new CodeDB().Veritabanı(Stok, "EKLE", null, Ürün, 10, 14, Gün);
            new CodeDB().Veritabanı(Stok, "SATIŞ", Satış, Ürün, 3, 21, Saat);
            int Detay = -1;
            // Records how many lines the detail screen lists, then closes it so the click that
            // opened it returns.
            Ui.Diyalog = Form => { if (Form.Name == "Form_SatışDetay") { Detay = Form.Controls.OfType<DataGridView>().First().Rows.Count; Form.Close(); } };
            Ui.Çalıştır(() =>
            {
                var Rapor = new Form_Rapor();
                Rapor.Show();
                var Grid = Ui.Al<DataGridView>(Rapor, "dataGridView_Rapor");
                var Bilgi = Ui.Al<Label>(Rapor, "label_Bilgi");
                var Grafikler = Ui.Al<TableLayoutPanel>(Rapor, "tableLayoutPanel_Rapor");
                Ui.Tıkla(Rapor, "button_FiltreAç");
                Ui.Al<DateTimePicker>(Rapor, "dateTimePicker_FiltreTarihBaşlangıç").Value = Gün;
                // The same day picked as the end keeps the time the picker shows.
                var Bitiş = Ui.Al<DateTimePicker>(Rapor, "dateTimePicker_FiltreTarihBitiş");
                Bitiş.Value = Gün + Bitiş.Value.TimeOfDay;
                Ui.Tıkla(Rapor, "button_Filtre");
                Assert.Equal("Satış Sayısı : 1 Adet - Satış Hesap : 42.00 TL", Bilgi.Text);
                Assert.Equal(Satış, CodeÖzellik.Yazı(Grid.Rows.Cast<DataGridViewRow>().Single().Cells["satisid"].Value));
                // The sales page is expected to draw four charts.
                Assert.Equal(4, Grafikler.Controls.Count);
                Ui.Hücre(Grid, "Detay", 0);
                Assert.Equal(2, Detay);
                var Sayfalar = new[] {
                    ("button_RaporÜrün", "Adet : 3.000 - İndirim : 0.00 TL - Komisyon : 0.00 TL - Girilen İndirim : 0.00 TL - Tutar : 63.00 TL"),
                    ("button_RaporStok", "Ekle : 10.000 - Satış : 3.000"),
                    ("button_KarlılıkRapor", "Ortalama Toplam Karlılık : %50.00"),
                    ("button_İadeRapor", "İade Adet : 1.000 - İade Tutar : 21.00") };
                foreach (var (Düğme, Yazı) in Sayfalar)
                {
                    Ui.Tıkla(Rapor, Düğme);
                    Assert.Equal(Yazı, Bilgi.Text);
                    Assert.NotEmpty(Grafikler.Controls);
                }
                Rapor.Close();
            });
            // Cleared so later tests in the collection do not run this handler.
            Ui.Diyalog = null;
        }
    }
}
