using System.Windows.Forms;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class BaşlaTests
    {
        [Fact]
        public void Start_runs_the_database_check_and_hands_over_to_the_login_screen()
        {
            Ui.Çalıştır(() =>
            {
                var Başla = new Form_Başla();
                Başla.Show();
                // The database check may take up to 60 seconds before the login form appears.
                // After that the start form is no longer visible.
                Assert.True(Ui.Bekle(() => Ui.Açık("Form_Giriş") != null, 60));
                Assert.False(Başla.Visible);
                // The check seeds staff id 1 as "SiparişMatik".
                Assert.Equal("SiparişMatik", Ui.Tek("select personelad from tbl_personel where personelid = 1"));
                Ui.Açık("Form_Giriş").Hide();
            });
        }
    }
}
