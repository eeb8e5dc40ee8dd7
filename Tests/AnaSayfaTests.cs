using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, never in parallel. These tests share
    /// the registry, the database and the Ui message list.
    /// </summary>
    [Collection("Ui")]
    public class AnaSayfaTests
    {
        [Fact]
        public void A_cashier_may_open_only_selling_and_reports()
        {
            var Tool = new CodeTool();
            // A fresh cashier row is inserted and its id becomes the signed-in staff through the
            // "Personel" registry value. The end of the test signs staff 1 back in and marks this
            // row personelsil = 'Y'.
            string Kasiyer = Ui.Tek("insert into tbl_personel (personelad,personelsifre,personelyetki) values ('KASİYER YETKİ','98765','Kasiyer')");
            Tool.Registry("Personel", Kasiyer, false);
            // Cleared so the assertion below counts only the boxes from this form.
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var AnaSayfa = new Form_AnaSayfa();
                AnaSayfa.Show();
                Ui.Tıkla(AnaSayfa, "button_Ayarlar");
                Ui.Tıkla(AnaSayfa, "button_ÜrünGiriş");
                // Each blocked button gives its own warning, so two clicks give two identical
                // entries in click order.
                Assert.Equal(new[] { "Uyarı: Yetkiniz Bulunmuyor !", "Uyarı: Yetkiniz Bulunmuyor !" }, Ui.Mesajlar);
                Ui.Tıkla(AnaSayfa, "button_GenelRapor");
                Assert.NotNull(Ui.Açık("Form_Rapor"));
                Ui.Açık("Form_Rapor").Close();
                Assert.Equal("KASİYER YETKİ", Ui.Al<TextBox>(AnaSayfa, "textBox_Personel").Text);
                AnaSayfa.Dispose();
            });
            Tool.Registry("Personel", "1", false);
            new CodeDB().Veritabanı("update tbl_personel set personelsil = 'Y' where personelid = @p0", Kasiyer);
        }

        [Fact]
        public void A_scanned_receipt_number_opens_the_sale_where_its_payment_type_changes_and_prints()
        {
            string Satış = Ui.Tek("insert into tbl_satis (satiszaman,satisdurum,satisodemeid,satisodemead,satisgeneltutar) values (now(),'Onay',1,'Nakit',30)");
            new CodeDB().Veritabanı("insert into tbl_satisdetay (satisid,satisdetayurunad,satisdetayurunadet,satisdetayurungeneltutar,satisdetaydurum) values (@p0,'KAPAT URUN',1,30,'Onay')", Satış);
            SatışTests.Yazıcı("Adisyon");
            // The register is marked not connected before the home screen opens.
            new CodeTool().Registry("PosDurum", "false", false);
            Ui.Çalıştır(() =>
            {
                var AnaSayfa = new Form_AnaSayfa();
                AnaSayfa.Show();
                // Typing the sale id on the home screen stands for the scan. The close form may
                // appear later, so it is polled for up to 5 seconds.
                Ui.Tuşla(AnaSayfa, Satış);
                Assert.True(Ui.Bekle(() => Ui.Açık("Form_SatışKapat") != null, 5));
                var Kapat = (Form_SatışKapat)Ui.Açık("Form_SatışKapat");
                Assert.Equal(Satış, Kapat.SatışID);
                // Payment id "2" is what the test then expects in satisodemeid, and "KrediKart" is
                // what it expects on the printed receipt.
                Ui.Al<ComboBox>(Kapat, "comboBox_ÖdemeŞekli").SelectedValue = "2";
                string Fiş = SatışTests.Pdf(() => Ui.Tıkla(Kapat, "button_ÖdeYazdır"));
                Assert.Equal("2", Ui.Tek("select satisodemeid from tbl_satis where satisid = @p0", Satış));
                Assert.Contains("KrediKart", Fiş);
                Assert.Contains("KAPAT URUN", Fiş);
                AnaSayfa.Dispose();
            });
        }
    

        [Fact]
        public void The_status_buttons_show_the_register_disk_and_order_server_and_a_wrong_pin_is_told()
        {
            var Tool = new CodeTool();
            Tool.Registry("PosDurum", "false", false);
            Tool.Registry("Pos", "HUGİN", false);
            Tool.Registry("PosAdres", "127.0.0.1:4444", false);
            Tool.Registry("YedekDisk", "/E", false);
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var AnaSayfa = new Form_AnaSayfa();
                AnaSayfa.Show();
                // Colours are read right after Show: PosDurum "false" gives Red, and the backup
                // disk and order server show LawnGreen.
                Assert.Equal(System.Drawing.Color.Red, Ui.Al<Button>(AnaSayfa, "button_StatusPos").BackColor);
                Assert.Equal(System.Drawing.Color.LawnGreen, Ui.Al<Button>(AnaSayfa, "button_StatusYedekleme").BackColor);
                Assert.Equal(System.Drawing.Color.LawnGreen, Ui.Al<Button>(AnaSayfa, "button_Statusİnternet").BackColor);
                Tool.Registry("PosDurum", "true", false);
                // Clicking re-reads PosDurum, so the button turns LawnGreen after the value is set
                // to "true".
                Ui.Tıkla(AnaSayfa, "button_StatusPos");
                Assert.Equal(System.Drawing.Color.LawnGreen, Ui.Al<Button>(AnaSayfa, "button_StatusPos").BackColor);
                Ui.Tıkla(AnaSayfa, "button_StatusYedekleme");
                // The pin is queued before the click that asks for it. "000000" matches no staff
                // row.
                Ui.Şifreler.Enqueue("000000");
                Ui.Tıkla(AnaSayfa, "button_PersonelDeğiştir");
                // The messages arrive in click order: register, disk, then the pin warning.
                Assert.Equal("Pos: HUGİN Pos Bağlı.", Ui.Mesajlar[0]);
                Assert.StartsWith("Yedekleme Diski: Sürücü: /E", Ui.Mesajlar[1]);
                Assert.Equal("Uyarı: Şifreye Ait Personel Bulunamadı !", Ui.Mesajlar[2]);
                AnaSayfa.Dispose();
            });
            // PosDurum is set back to "false" for the tests that follow.
            Tool.Registry("PosDurum", "false", false);
        }
    }
}
