using System;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class GirişTests
    {
        static readonly CodeTool Tool = new CodeTool();

        /// <summary>
        /// Clears the stored member, company and credentials, turns auto login off and empties
        /// tbl_ayar, so each test starts signed out.
        /// </summary>
        static Form_Giriş Aç()
        {
            foreach (string Alan in new[] { "UyeID", "FirmaID", "KullanıcıTelefon", "KullanıcıŞifre" }) Tool.Registry(Alan, "", false);
            Tool.Registry("OtoGiriş", "false", false);
            Tool.Registry("PersonelOtoGiriş", "true", false);
            new CodeDB().Veritabanı("delete from tbl_ayar");
            Ui.Mesajlar.Clear();
            var Giriş = new Form_Giriş();
            Giriş.Show();
            // The condition never holds, so this always waits the full second.
            Ui.Bekle(() => false, 1);
            return Giriş;
        }

        static void GirişYap(Form_Giriş Giriş, string Telefon, string Şifre)
        {
            Ui.Al<TextBox>(Giriş, "textBox_KullanıcıTelefon").Text = Telefon;
            Ui.Al<TextBox>(Giriş, "textBox_KullanıcıŞifre").Text = Şifre;
            Ui.Tıkla(Giriş, "button_GirişYap");
        }

        static void AnaSayfaAçıldı()
        {
            Assert.True(Ui.Bekle(() => Ui.Açık("Form_AnaSayfa") != null));
            // Disposed so the next lookup of Form_AnaSayfa finds none.
            Ui.Açık("Form_AnaSayfa").Dispose();
        }

        [Fact]
        public void A_member_of_one_company_is_stored_and_reaches_the_home_screen()
        {
            Ui.Çalıştır(() =>
            {
                var Giriş = Aç();
                GirişYap(Giriş, "5551112233", "1234");
                AnaSayfaAçıldı();
                // For this member, id 11 and company 101 end up in the registry and in tbl_ayar.
                Assert.Contains("Uyarı: Bu Üyeliğe Ait Firma 101", Ui.Mesajlar);
                Assert.Equal("11", Tool.Registry("UyeID", null, false));
                Assert.Equal("101", Tool.Registry("FirmaID", null, false));
                Assert.Equal("101", Ui.Tek("select firmaid from tbl_ayar"));
                Giriş.Dispose();
            });
        }

        [Fact]
        public void A_member_of_several_companies_chooses_one_from_the_list()
        {
            // The hook selects the second company in the picker. It is reset to null afterwards so
            // other dialogs are left alone.
            Ui.Diyalog = Form => { if (Form.Name == "Form_Firma") Form.Controls.OfType<ListView>().First().Items[1].Selected = true; };
            Ui.Çalıştır(() =>
            {
                var Giriş = Aç();
                GirişYap(Giriş, "5554445566", "4321");
                AnaSayfaAçıldı();
                // The expected text ends with a space.
                Assert.Contains("Uyarı: Bu Üyeliğe Ait Çok Firma Var ! ", Ui.Mesajlar);
                Assert.Contains("Uyarı: Seçtiğiniz Firma : Örnek Kafe", Ui.Mesajlar);
                Assert.Equal("103", Tool.Registry("FirmaID", null, false));
                Giriş.Dispose();
            });
            Ui.Diyalog = null;
        }

        [Fact]
        public void A_wrong_password_and_an_unknown_number_are_told_apart()
        {
            Ui.Çalıştır(() =>
            {
                var Giriş = Aç();
                GirişYap(Giriş, "5551112233", "9999");
                GirişYap(Giriş, "5000000000", "1234");
                // The two failures give different warnings. Neither one stores UyeID or opens the
                // home screen.
                Assert.Equal(new[] { "Uyarı: Bu Numaraya Ait Şifreniz Yanlış !", "Uyarı: Bu Numaraya Kayıtlı İşletme Üyesi Bulunamadı !" }, Ui.Mesajlar);
                Assert.Equal("", Tool.Registry("UyeID", null, false));
                Assert.Null(Ui.Açık("Form_AnaSayfa"));
                Giriş.Dispose();
            });
        }

        [Fact]
        public void A_new_member_signs_up_and_then_logs_in()
        {
            // "59" plus 8 random digits gives a 10-digit number that no existing member should
            // hold.
            string Telefon = "59" + new Random().Next(10000000, 99999999);
            Ui.Çalıştır(() =>
            {
                var Giriş = Aç();
                Ui.Tıkla(Giriş, "button_KayıtOl");
                var Kayıt = (Form_Kayıt)Ui.Açık("Form_Kayıt");
                Ui.Tıkla(Kayıt, "button_KayıtOl");
                Assert.Equal("Uyarı: Lütfen Ad Soyad Yazınız !", Ui.Mesajlar.Last());
                Ui.Al<TextBox>(Kayıt, "textBox_AdSoyad").Text = "Yeni Üye";
                Ui.Al<TextBox>(Kayıt, "textBox_Telefon").Text = Telefon;
                Ui.Al<TextBox>(Kayıt, "textBox_Şifre").Text = "5678";
                Ui.Al<TextBox>(Kayıt, "textBox_FirmaAd").Text = "Yeni Dükkan";
                Ui.Tıkla(Kayıt, "button_KayıtOl");
                Assert.StartsWith("Kayıt: Kaydınız Yapıldı.", Ui.Mesajlar.Last());
                // A successful sign-up hides the sign-up form.
                Assert.False(Kayıt.Visible);

                GirişYap(Giriş, Telefon, "5678");
                AnaSayfaAçıldı();
                Assert.NotEqual("false", Ui.Tek("select firmaid from tbl_ayar"));
                Giriş.Dispose();
            });
        }

        [Fact]
        public void A_client_terminal_connects_to_this_machines_database()
        {
            Ui.Çalıştır(() =>
            {
                var Giriş = Aç();
                // A company row is inserted so the connect step has a FirmaID to copy, which the
                // assertions expect as 101.
                new CodeDB().Veritabanı("insert into tbl_ayar (firmaid) values ('101')");
                Ui.Al<TabControl>(Giriş, "tabControl_Giriş").SelectedTab = Ui.Al<TabPage>(Giriş, "tabPage_SunucuyaBağlan");
                Ui.Al<ComboBox>(Giriş, "comboBox_Sunucu_ProgramTür").SelectedValue = "C";
                Ui.Al<TextBox>(Giriş, "textBox_Sunucu_IpAdres").Text = "127.0.0.1";
                Ui.Al<TextBox>(Giriş, "textBox_Sunucu_ProgramAd").Text = "";
                Ui.Tıkla(Giriş, "button_Bağlan");
                Assert.Equal("Uyarı: Lütfen Program Adı Yazınız !", Ui.Mesajlar.Last());

                Ui.Al<TextBox>(Giriş, "textBox_Sunucu_ProgramAd").Text = "Kasa 2";
                Ui.Tıkla(Giriş, "button_Bağlan");
                AnaSayfaAçıldı();
                Assert.Equal("C", Tool.Registry("ProgramTip", null, false));
                Assert.Equal("127.0.0.1", Tool.Registry("SunucuIP", null, false));
                Assert.Equal("101", Tool.Registry("FirmaID", null, false));
                // Server settings are restored so later tests run as the server.
                Tool.Registry("ProgramTip", "S", false);
                Tool.Registry("SunucuIP", "localhost", false);
                Tool.Registry("ProgramAD", "Sunucu", false);
                Giriş.Dispose();
            });
        }
    }
}
