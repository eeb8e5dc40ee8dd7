using System;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class AyarTests
    {
        /// <summary>
        /// Opens the settings form with the named tab page selected. The caller closes it.
        /// </summary>
        static Form_Ayar Aç(string Sayfa)
        {
            var Ayar = new Form_Ayar();
            Ayar.Show();
            var Sekmeler = Ui.Al<TabControl>(Ayar, "tabControl_Ayar");
            Sekmeler.SelectedTab = (TabPage)Sekmeler.Controls[Sayfa];
            return Ayar;
        }

        [Fact]
        public void A_saved_printer_row_is_the_one_Yazdır_then_prints_to()
        {
            // Earlier Etiket rows are removed so the select below can find only the row saved
            // here.
            new CodeDB().Veritabanı("delete from tbl_ayaryazici where yazicitur = 'Etiket'");
            Ui.Çalıştır(() =>
            {
                var Ayar = Aç("tabPage_Yazıcı");
                Ui.Al<ComboBox>(Ayar, "comboBox_YazıcıTür").SelectedValue = "Etiket";
                Ui.Al<ComboBox>(Ayar, "comboBox_YazıcıAd").SelectedValue = "Etiket";
                Ui.Al<ComboBox>(Ayar, "comboBox_YazıBiçim").SelectedValue = "58mm";
                Ui.Tıkla(Ayar, "button_YazıcıKaydet");
                // The saved row gets yazikopya = 1 even though no copy count is entered.
                Assert.Equal("Etiket", Ui.Tek("select yaziciad from tbl_ayaryazici where yazicitur = 'Etiket' and yazibicim = '58mm' and yazikopya = 1"));
                string Deneme = SatışTests.Pdf(() => Ui.Tıkla(Ayar, "button_YazıcıDeneme"));
                Assert.Contains("Yumurta", Deneme);
                Ayar.Close();
            });
        }

        [Fact]
        public void Saving_the_system_tab_with_no_backup_disk_or_register_stored_stores_none()
        {
            // Both values are removed first. With false as the second argument, DeleteValue does
            // not throw when a value is absent.
            foreach (string Alan in new[] { "YedekDisk", "Pos" }) Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTixSatıs").DeleteValue(Alan, false);
            Ui.Çalıştır(() =>
            {
                var Ayar = Aç("tabPage_Sistem");
                Ui.Tıkla(Ayar, "button_SistemKaydet");
                Ayar.Close();
            });
            // With nothing stored, saving leaves Pos reading back as the text "null", and the disk
            // status reads false.
            Assert.Equal("null", new CodeTool().Registry("Pos"));
            Assert.False(new CodeSorgu().Disk_Status(false));
        }

        [Fact]
        public void A_new_staff_member_signs_in_with_the_staff_switch_and_an_empty_name_writes_nothing()
        {
            // A random five-digit pin keeps each run from matching an older staff row by password.
            string Pin = new Random().Next(10000, 99999).ToString();
            string Sayı = Ui.Tek("select count(*) from tbl_personel");
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Ayar = Aç("tabPage_Personel");
                Ui.Al<TextBox>(Ayar, "textBox_PersonelŞifre").Text = Pin;
                Ui.Tıkla(Ayar, "button_PersonelKaydet");
                Assert.Equal("Uyarı: Lütfen Personel Adı Yazınız !", Ui.Mesajlar[0]);
                // An unchanged row count shows that a save with no name inserted nothing.
                Assert.Equal(Sayı, Ui.Tek("select count(*) from tbl_personel"));

                Ui.Al<TextBox>(Ayar, "textBox_PersonelAd").Text = "KASİYER " + Pin;
                Ui.Al<TextBox>(Ayar, "textBox_PersonelŞifre").Text = Pin;
                Ui.Al<ComboBox>(Ayar, "comboBox_PersonelYetki").SelectedValue = "Kasiyer";
                Ui.Tıkla(Ayar, "button_PersonelKaydet");
                Ayar.Close();

                var AnaSayfa = new Form_AnaSayfa();
                AnaSayfa.Show();
                Ui.Şifreler.Enqueue(Pin);
                Ui.Tıkla(AnaSayfa, "button_PersonelDeğiştir");
                Assert.Contains("Giriş: Hoş Geldiniz; KASİYER " + Pin, Ui.Mesajlar);
                // Signing in stores the new staff id in "Personel". The next line restores staff
                // 1.
                Assert.Equal(Ui.Tek("select personelid from tbl_personel where personelsifre = @p0", Pin), new CodeTool().Registry("Personel", null, false));
                new CodeTool().Registry("Personel", "1", false);
                AnaSayfa.Dispose();
            });
        }
    }
}
