using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class YedekTests
    {
        [Fact]
        public void The_home_screens_backup_writes_a_zip_that_restores_an_emptied_database()
        {
            string Dosya = Path.Combine(Path.GetTempPath(), "anasayfa_yedek.zip");
            // Deleting first means File.Exists below proves that this run wrote the zip.
            File.Delete(Dosya);
            string ID = Ui.Tek("insert into tbl_musteri (musteriadsoyad) values ('YEDEK MÜŞTERİ')");
            Ui.Çalıştır(() =>
            {
                var AnaSayfa = new Form_AnaSayfa();
                AnaSayfa.Show();
                var Kaydet = Ui.Al<SaveFileDialog>(AnaSayfa, "saveFileDialog");
                // The save dialog is filled in and confirmed through FileDialog's private fields,
                // read by reflection.
                Ui.Diyalog = Form =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Kaydet)).Text = Dosya;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Kaydet)).PerformClick();
                };
                Ui.Tıkla(AnaSayfa, "button_Yedekleme");
                Ui.Diyalog = null;
                AnaSayfa.Dispose();
            });
            Assert.True(File.Exists(Dosya));

            var DB = new CodeDB();
            string Veritabanı = new CodeTool().Database;
            // The database is dropped and recreated empty, so only the restore can bring the
            // customer back.
            DB.Veritabanı("drop database " + Veritabanı);
            DB.DB_Create(Veritabanı);
            Assert.Equal("false", Ui.Tek("show tables like 'tbl_musteri'"));
            DB.Backup(Dosya);
            Assert.Equal("YEDEK MÜŞTERİ", Ui.Tek("select musteriadsoyad from tbl_musteri where musteriid = @p0", ID));
        }

        [Fact]
        public void Yedekleme_backs_up_onto_the_chosen_disk()
        {
            new CodeTool().Registry("YedekDisk", "/E", false);
            // Old backups are removed so Assert.Single sees only this run's zip.
            foreach (string Eski in Directory.GetFiles("/E", "ZalreTixSatis_Yedek_*")) File.Delete(Eski);
            Ui.Çalıştır(() => new CodeSorgu().Yedekleme());
            string[] Yedek = Directory.GetFiles("/E", "ZalreTixSatis_Yedek_*.zip");
            Assert.Single(Yedek);
            // More than 1000 bytes rules out an empty or near-empty archive.
            Assert.True(new FileInfo(Yedek[0]).Length > 1000);
        }
    }
}
