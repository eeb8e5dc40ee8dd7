using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class CihazTests
    {
        /// <summary>
        /// The run folder sits four levels above the test assembly's folder. The scale reading file
        /// tarti.txt lives there.
        /// </summary>
        public static string Çalışma(string Dosya)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(CihazTests).Assembly.Location), "../../../../run", Dosya);
        }

        [Fact]
        public void A_sale_lines_label_holds_the_product_barcode_with_its_quantity()
        {
            // A random barcode gives each run a new product.
            string Barkod = "869" + new Random().Next(1000000, 9999999);
            SatışTests.Ürün(Barkod, "ETIKET URUN", 9.9);
            SatışTests.Yazıcı("Etiket");
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                SatışTests.Okut(Satış, Barkod);
                SatışTests.Pdf(() => Ui.Hücre(Ui.Al<DataGridView>(Satış, "dataGridView_Satış"), "Etiket", 0));
                Satış.Close();
            });

            // Single throws unless exactly one pdf is in the folder.
            string Pdf = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "*.pdf").Single();
            string Png = Path.Combine(Path.GetTempPath(), "etiket");
            // Renders the label at 600 dpi, cropped to 2000×1000 pixels from the top-left corner.
            // -singlefile writes etiket.png with no page suffix.
            System.Diagnostics.Process.Start("pdftoppm", "-r 600 -png -singlefile -x 0 -y 0 -W 2000 -H 1000 \"" + Pdf + "\" " + Png).WaitForExit();
            var Okunan = new ZXing.BarcodeReader { Options = { TryHarder = true, PossibleFormats = new[] { ZXing.BarcodeFormat.CODE_128 } } }.Decode(new Bitmap(Png + ".png"));
            // For a quantity of 1, the code holds the product barcode followed by "01000".
            Assert.Equal(Barkod + "01000", Okunan?.Text);
        }

        [Fact]
        public void A_kilogram_product_is_sold_by_the_weight_the_scale_sends()
        {
            string Barkod = "KG" + new Random().Next(100000, 999999);
            SatışTests.Ürün(Barkod, "TARTI URUN", 40, "KG");
            new CodeDB().Veritabanı("delete from tbl_ayartarti");
            new CodeDB().Veritabanı("insert into tbl_ayartarti (tartiport) values ('/dev/ttyUSB0')");
            // The file holds "1.250", and the form shows it in Turkish form as "1,25".
            File.WriteAllText(Çalışma("tarti.txt"), "1.250");
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();
                var Kg = Ui.Al<TextBox>(Satış, "textBox_TartıKg");
                Assert.True(Ui.Bekle(() => Kg.Text == "1,25", 10), "scale shows " + Kg.Text);
                SatışTests.Okut(Satış, Barkod);
                // 1.250 kg × 40 = 50.00.
                Assert.Equal("1.250", Ui.Tek("select satisdetayurunadet from tbl_satisdetay where satisdetayurunbarkod = @p0", Barkod).Replace(',', '.'));
                Assert.Equal("50.00", Ui.Tek("select satisdetayurungeneltutar from tbl_satisdetay where satisdetayurunbarkod = @p0", Barkod).Replace(',', '.'));

                // A discount on the weighed line keeps its weight while the scale shows another.
                File.WriteAllText(Çalışma("tarti.txt"), "2.000");
                Assert.True(Ui.Bekle(() => Kg.Text == "2", 10), "scale shows " + Kg.Text);
                var Grid = Ui.Al<DataGridView>(Satış, "dataGridView_Satış");
                Ui.Hücre(Grid, "Ürün Ad", 0);
                Ui.Hücre(Grid, "Ürün Ad", 0);
                Ui.Al<TextBox>(Satış, "textBox_Numara").Text = "5";
                Ui.Tıkla(Satış, "button_İndirim");
                // Discount of 5: 50.00 − 5 = 45.00. The quantity stays 1.250 although the scale
                // now reads 2.
                Assert.Equal("1.250 45.00", SatışTests.Kalem(SatışTests.SonSatış(Barkod), Barkod));
                Satış.Close();
            });
            new CodeDB().Veritabanı("delete from tbl_ayartarti");
            // The scale row is removed and the reading reset so that later sales get no weight.
            File.WriteAllText(Çalışma("tarti.txt"), "0.000");
        }
    
        [Fact]
        public void Every_kind_that_Yazdır_draws_comes_out_with_its_content()
        {
            string Ürün = SatışTests.Ürün("8690001112223", "ETIKETURUNU", 9.9);
            string Çağrı = Ui.Tek("insert into tbl_gelensiparis (gelentelefon,gelensiparistarih,gelensiparisdurum) values ('5321112233',now(),'KAYDEDİLDİ')");
            SatışTests.Yazıcı("Etiket");
            SatışTests.Yazıcı("Adisyon");
            var Yazdır = new CodeSorgu();
            Ui.Çalıştır(() =>
            {
                Assert.Contains("RAPORU", SatışTests.Pdf(() => Yazdır.Yazdır("Rapor", "Adisyon", null, DateTime.Now.ToString())));
                Assert.Contains("ETIKETURUNU", SatışTests.Pdf(() => Yazdır.Yazdır("Barkod", "Etiket", Ürün, "1")));
                // The four-per-row label cuts the name to "ETIKETUR", and the three-per-row label
                // keeps "ETIKETURU".
                Assert.Contains("ETIKETUR", SatışTests.Pdf(() => Yazdır.Yazdır("Barkod4lü", "Etiket", Ürün, "1")));
                Assert.Contains("ETIKETURU", SatışTests.Pdf(() => Yazdır.Yazdır("Barkod3lü", "Etiket", Ürün, "1")));
                Assert.Contains("ETIKETURUNU", SatışTests.Pdf(() => Yazdır.Yazdır("Etiket", "Etiket", Ürün, "1")));
                // The phone stored as 5321112233 prints with a leading 0.
                Assert.Contains("05321112233", SatışTests.Pdf(() => Yazdır.Yazdır("Müşteri", "Adisyon", Çağrı)));
            });
        }
    }
}
