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
    [Collection("Ui")]
    public class KütüphaneTests
    {
        [Fact]
        public void A_timed_warning_closes_by_itself_and_the_program_goes_on()
        {
            // With Otomatik off, the box really stays up. The timer turns Otomatik back on after
            // 20 s, so a box that never closes cannot hang the run. Passing under 15 s shows the
            // 1000 ms timeout closed it.
            Ui.Otomatik = false;
            var Saat = Stopwatch.StartNew();
            using (new System.Threading.Timer(_ => Ui.Otomatik = true, null, 20000, -1))
                Ui.Çalıştır(() => new CodeTool().Uyarı("Kendi Kapanır", "Zamanlı Uyarı", 1000));
            Ui.Otomatik = true;
            Assert.True(Saat.ElapsedMilliseconds < 15000, "the box did not close by itself");
            // A box that closes itself is not recorded in Mesajlar.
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
                // A note holding a newline and quotes checks that escaping survives the dump and
                // the restore.
                string ID = Ui.Tek("insert into tbl_musteri (musteriadsoyad,musterinot) values (@p0,@p1)", "YEDEK TEST", "satır\n'iki'");
                string Çağrı = Ui.Tek("insert into tbl_gelensiparis (gelensiparistarih) values ('2026-01-02 03:04:05')");
                string Dosya = Path.Combine(Path.GetTempPath(), "yedek_test.sql");
                // The old zip is removed so the Exists check sees only this run's output.
                File.Delete(Path.ChangeExtension(Dosya, "zip"));

                // Given a .sql path, Backup writes the dump, zips it and deletes the .sql.
                DB.Backup(Dosya);
                Assert.True(File.Exists(Path.ChangeExtension(Dosya, "zip")));
                Assert.False(File.Exists(Dosya));

                DB.Veritabanı("delete from tbl_musteri where musteriid = @p0", ID);
                // Given the .zip, Backup restores from it instead.
                DB.Backup(Path.ChangeExtension(Dosya, "zip"));
                Assert.Equal("satır\n'iki'", Ui.Tek("select musterinot from tbl_musteri where musteriid = @p0", ID));
                Assert.Equal("1", Ui.Tek("select count(*) from tbl_gelensiparis where gelensiparisid = @p0 and gelensiparistarih = '2026-01-02 03:04:05'", Çağrı));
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
                new CodeDB().Veritabanı("drop user if exists 'root'@'%'");
                // The check runs twice to show that the second run adds no duplicate seeds. It
                // also sets DBKontrol to "false".
                Tool.Registry("DBKontrol", "true", false);
                new CodeSorgu().Veritabanı_Kontrol();
                new CodeSorgu().Veritabanı_Kontrol();

                var Kütüphane = typeof(CodeDB).Assembly;
                foreach (string Kaynak in Kütüphane.GetManifestResourceNames().Where(k => k.StartsWith("ZalreTixCode.DB_File.")))
                {
                    // For example, "ZalreTixCode.DB_File.tbl_musteri.xml" gives "tbl_musteri".
                    string Tablo = Kaynak.Split('.')[2];
                    var Belge = new XmlDocument();
                    Belge.Load(Kütüphane.GetManifestResourceStream(Kaynak));
                    foreach (XmlNode Kolon in Belge.GetElementsByTagName("field"))
                        Assert.NotEqual("false", Ui.Tek("show columns from " + Tablo + " where Field = '" + Kolon.InnerText + "'"));
                }
                // Neither run of the check showed any box.
                Assert.True(Ui.Mesajlar.Count == 0, string.Join("\n", Ui.Mesajlar));
                Assert.Equal("1234", Ui.Tek("select personelsifre from tbl_personel where personelad = 'SiparişMatik' and personelyetki = 'Yönetici'"));
                Assert.Equal("2", Ui.Tek("select count(*) from tbl_odemetipi where odemead in ('Nakit','KrediKartı')"));
                Assert.Equal("1", Ui.Tek("select count(*) from tbl_ayarprogram"));
                Assert.Equal("false", Tool.Registry("DBKontrol", null, false));
                // Other machines reach this program's database alone, with the program's password.
                string Yetki = string.Join("\n", new CodeDB().Veritabanı("show grants for 'root'@'%'").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                Assert.DoesNotContain("ALL PRIVILEGES ON *.*", Yetki);
                Assert.Contains("GRANT ALL PRIVILEGES ON `" + Tool.Database + "`.* TO `root`@`%`", Yetki);
            });
        }
    
        [Fact]
        public void Repair_and_the_json_and_list_helpers_work_on_the_database()
        {
            Ui.Çalıştır(() =>
            {
                var DB = new CodeDB();
                Assert.True(DB.DB_Repair());

                string Firma = "J" + new Random().Next(100000, 999999);
                // guncelle 'Y' marks the row as pending. Cevap_Guncelle matches durum to firmaid,
                // writes mesaj into firmaad and sets guncelle to 'N'.
                DB.Veritabanı("insert into tbl_ayar (firmaid,firmaad,guncelle) values (@p0,'ESKİ','Y')", Firma);
                string Json = DB.Json_String("select firmaid,firmaad from tbl_ayar where firmaid = '" + Firma + "'");
                Assert.Contains("\"firmaad\": \"ESKİ\"", Json);
                // A select with no rows gives "false". Given a key, Json_String reads the value
                // from JSON text instead.
                Assert.Equal("false", DB.Json_String("select firmaid from tbl_ayar where firmaid = 'yok'"));
                Assert.Equal("b", DB.Json_String("{\"a\":\"b\"}", "a"));

                DB.Cevap_Guncelle("[{\"durum\":\"" + Firma + "\",\"mesaj\":\"YENİ\"}]", "tbl_ayar", "firmaad", "firmaid");
                Assert.Equal("YENİ", Ui.Tek("select firmaad from tbl_ayar where firmaid = @p0 and guncelle = 'N'", Firma));

                var Liste = new System.Windows.Forms.ListView();
                DB.DB_ListView(Liste, "select firmaid,firmaad from tbl_ayar where firmaid = '" + Firma + "'", "firmaid", "firmaad", "Firma");
                // Each item's Name comes from the key column and its Text from the display column.
                Assert.Equal(Firma, Liste.Items[0].Name);
                Assert.Equal("YENİ", Liste.Items[0].Text);
                DB.Veritabanı("delete from tbl_ayar where firmaid = @p0", Firma);
            });
        }

        [Fact]
        public void Zip_and_json_tools_do_what_their_callers_expect()
        {
            var Tool = new CodeTool();
            string Dosya = Path.Combine(Path.GetTempPath(), "zip_test.txt");
            File.Delete(Path.ChangeExtension(Dosya, "zip"));
            File.WriteAllText(Dosya, "içerik");
            // Zip works both ways. A plain file is zipped and deleted, returning the zip path. A
            // zip is unpacked beside itself and deleted, returning the file's path.
            string Zip = Tool.Zip(Dosya);
            Assert.Equal(Path.ChangeExtension(Dosya, "zip"), Zip);
            Assert.False(File.Exists(Dosya));
            Assert.Equal(Dosya, Tool.Zip(Zip));
            Assert.Equal("içerik", File.ReadAllText(Dosya));
            Assert.False(File.Exists(Zip));

            // A zip with folders opens into them.
            string Geçici = Path.GetTempPath(), Kaynak = Path.Combine(Geçici, "zip_klasor"), Klasörlü = Path.Combine(Geçici, "zip_test_klasor.zip");
            // Leftover folders are removed so the checks below prove this unzip created them.
            foreach (string Eski in new[] { "alt", "boş" })
                if (Directory.Exists(Path.Combine(Geçici, Eski))) Directory.Delete(Path.Combine(Geçici, Eski), true);
            Directory.CreateDirectory(Path.Combine(Kaynak, "alt"));
            File.WriteAllText(Path.Combine(Kaynak, "alt", "a.txt"), "alt içerik");
            Directory.CreateDirectory(Path.Combine(Kaynak, "boş"));
            File.Delete(Klasörlü);
            // CreateFromDirectory stores the empty folder "boş" as an entry of its own.
            System.IO.Compression.ZipFile.CreateFromDirectory(Kaynak, Klasörlü);
            Directory.Delete(Kaynak, true);
            // Unpacks into the zip's own folder, not into a folder named after the zip.
            Tool.Zip(Klasörlü);
            Assert.Equal("alt içerik", File.ReadAllText(Path.Combine(Geçici, "alt", "a.txt")));
            Assert.True(Directory.Exists(Path.Combine(Geçici, "boş")));

            // A setting given with its default creates its key when the key is not there yet.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("ZalreTixDeneme", false);
            Tool.Registry("SunucuIP", "localhost", true, "ZalreTixDeneme");
            Assert.Equal("localhost", Tool.Registry("SunucuIP", null, false, "ZalreTixDeneme"));

            // Json_Object adds a key to the JSON given as its third argument. JParse returns ""
            // for text it cannot parse.
            string Json = Tool.Json_Object("KullanıcıŞifre", "12", Tool.Json_Object("KullanıcıTelefon", "555", ""));
            Assert.Equal("555", Tool.JParse(Json, "KullanıcıTelefon"));
            Assert.Equal("12", Tool.JParse(Json, "KullanıcıŞifre"));
            Assert.Equal("", Tool.JParse("bozuk", "x"));
        }
    }
}
