using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using MiveNix;
using Xunit;

namespace Tests
{
    public class KütüphaneTests
    {
        [Fact]
        public void A_timed_warning_closes_by_itself_and_the_program_goes_on()
        {
            Ui.Otomatik = false;
            var Saat = Stopwatch.StartNew();
            using (new System.Threading.Timer(_ => Ui.Otomatik = true, null, 20000, -1))
                Ui.Çalıştır(() => new CodeTool().Uyarı("Kendi Kapanır", "Zamanlı Uyarı", 1000));
            Ui.Otomatik = true;
            Assert.True(Saat.ElapsedMilliseconds < 15000, "the box did not close by itself");
            Assert.DoesNotContain(Ui.Mesajlar, m => m.StartsWith("Zamanlı Uyarı"));
        }

        [Fact]
        public void Barkod_draws_the_text_as_code_128()
        {
            Bitmap Resim = (Bitmap)new CodeSorgu().Barkod("8690000000017");
            var Sonuç = new ZXing.BarcodeReader { Options = { PossibleFormats = new[] { ZXing.BarcodeFormat.CODE_128 }, TryHarder = true } }.Decode(Resim);
            Assert.Equal("8690000000017", Sonuç.Text);
        }

        [Fact]
        public void Backup_writes_a_zipped_sql_that_restores_the_rows()
        {
            Ui.Çalıştır(() =>
            {
                var DB = new CodeDB();
                string ID = Ui.Tek("insert into tbl_musteri (musteriadsoyad,musterinot) values (@p0,@p1)", "YEDEK TEST", "satır\n'iki'");
                string Dosya = Path.Combine(Path.GetTempPath(), "yedek_test.sql");
                File.Delete(Path.ChangeExtension(Dosya, "zip"));

                DB.Backup(Dosya);
                Assert.True(File.Exists(Path.ChangeExtension(Dosya, "zip")));
                Assert.False(File.Exists(Dosya));

                DB.Veritabanı("delete from tbl_musteri where musteriid = @p0", ID);
                DB.Backup(Path.ChangeExtension(Dosya, "zip"));
                Assert.Equal("satır\n'iki'", Ui.Tek("select musterinot from tbl_musteri where musteriid = @p0", ID));
            });
        }

        [Fact]
        public void Database_check_on_an_empty_server_builds_every_table_and_the_seeds_once()
        {
            Ui.Çalıştır(() =>
            {
                var Tool = new CodeTool();
                Ui.Mesajlar.Clear();
                new CodeDB().Veritabanı("drop database " + Tool.Database);
                Tool.Registry("DBKontrol", "true", false);
                new CodeSorgu().Veritabanı_Kontrol();
                new CodeSorgu().Veritabanı_Kontrol();

                var Kütüphane = typeof(CodeDB).Assembly;
                foreach (string Kaynak in Kütüphane.GetManifestResourceNames().Where(k => k.StartsWith("ZalreTixCode.DB_File.")))
                {
                    string Tablo = Kaynak.Split('.')[2];
                    var Belge = new XmlDocument();
                    Belge.Load(Kütüphane.GetManifestResourceStream(Kaynak));
                    foreach (XmlNode Kolon in Belge.GetElementsByTagName("field"))
                        Assert.NotEqual("false", Ui.Tek("show columns from " + Tablo + " where Field = '" + Kolon.InnerText + "'"));
                }
                Assert.True(Ui.Mesajlar.Count == 0, string.Join("\n", Ui.Mesajlar));
                Assert.Equal("1234", Ui.Tek("select personelsifre from tbl_personel where personelad = 'SiparişMatik' and personelyetki = 'Yönetici'"));
                Assert.Equal("2", Ui.Tek("select count(*) from tbl_odemetipi where odemead in ('Nakit','KrediKartı')"));
                Assert.Equal("1", Ui.Tek("select count(*) from tbl_ayarprogram"));
                Assert.Equal("false", Tool.Registry("DBKontrol", null, false));
            });
        }
    }
}
