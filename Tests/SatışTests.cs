using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    public class SatışTests
    {
        static readonly CodeTool Tool = new CodeTool();

        /// <summary>A product with stock, sold by the piece unless a unit is given.</summary>
        public static string Ürün(string Barkod, string Ad, double Fiyat, string Birim = "ADET")
        {
            return Ui.Tek("insert into tbl_urun (urunbarkod,urunad,urunfiyat,urunadet,urunbirim) values (@p0,@p1,@p2,100,@p3)", Barkod, Ad, Fiyat, Birim);
        }

        public static void Yazıcı(string Tür)
        {
            new CodeDB().Veritabanı("delete from tbl_ayaryazici where yazicitur = @p0", Tür);
            new CodeDB().Veritabanı("insert into tbl_ayaryazici (yazicitur,yaziciad,yazikopya,yazibicim,yaziboyut) values (@p0,@p0,1,'80mm',0)", Tür);
        }

        /// <summary>Scans the barcodes into an open sales screen as the barcode button does.</summary>
        public static void Okut(Form_Satış Satış, params string[] Barkodlar)
        {
            foreach (string Barkod in Barkodlar)
            {
                Ui.Al<TextBox>(Satış, "textBox_Numara").Text = Barkod;
                Ui.Tıkla(Satış, "button_Barkod");
            }
        }

        public static string SonSatış()
        {
            return Ui.Tek("select max(satisid) from tbl_satis where satisdurum = 'Onay'");
        }

        [Fact]
        public void A_paid_sale_with_the_register_on_stores_its_receipt_number_and_without_it_still_completes()
        {
            string Barkod = "POS" + new Random().Next(100000, 999999);
            Ürün(Barkod, "POS ÜRÜN", 12.5);
            string Jurnal = Path.Combine(Path.GetDirectoryName(typeof(SatışTests).Assembly.Location), "../../../../run/pos_jurnal.txt");
            Tool.Registry("Pos", "HUGİN", false);
            Tool.Registry("PosAdres", "127.0.0.1:4444", false);
            Ui.Çalıştır(() =>
            {
                var Satış = new Form_Satış();
                Satış.Show();

                Tool.Registry("PosDurum", "true", false);
                Okut(Satış, Barkod, Barkod);
                Ui.Tıkla(Satış, "button_Öde");
                string FişNo = Ui.Tek("select fişno from tbl_satis where satisid = @p0", SonSatış());
                Assert.Matches("^[0-9]+$", FişNo);
                string Kayıt = File.ReadAllText(Jurnal).Split(new[] { "FİŞ NO: " }, StringSplitOptions.None).Last();
                Assert.StartsWith(FişNo + " ", Kayıt);
                Assert.Contains("POS ÜRÜN", Kayıt);
                Assert.Contains("TOPLAM 25.00", Kayıt);

                Tool.Registry("PosDurum", "false", false);
                Okut(Satış, Barkod);
                Ui.Tıkla(Satış, "button_Öde");
                Assert.Equal("", Ui.Tek("select fişno from tbl_satis where satisid = @p0", SonSatış()));
                Assert.Equal("12.50", Ui.Tek("select satisgeneltutar from tbl_satis where satisid = @p0", SonSatış()).Replace(',', '.'));
                Satış.Close();
            });
        }
    }
}
