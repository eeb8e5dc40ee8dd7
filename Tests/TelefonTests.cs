using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    /// <summary>
    /// Tests in the xUnit "Ui" collection run one at a time, so they can share the forms, the
    /// registry and the database.
    /// </summary>
    [Collection("Ui")]
    public class TelefonTests
    {
        [Fact]
        public void A_ringing_call_opens_once_its_customer_lands_on_it_and_on_the_paid_sales_receipt()
        {
            var Tool = new CodeTool();
            // A random 10-digit number such as 5312345678 keeps the lookups by phone below to this
            // call alone.
            string Numara = "53" + new Random().Next(10000000, 99999999);
            string Barkod = "TEL" + new Random().Next(100000, 999999);
            SatışTests.Ürün(Barkod, "TELEFON URUN", 20);
            SatışTests.Yazıcı("Adisyon");
            // Calls left waiting by earlier runs are marked saved, so they are not waiting
            // alongside this one.
            new CodeDB().Veritabanı("update tbl_gelensiparis set gelensiparisdurum = 'KAYDEDİLDİ' where gelensiparisdurum = 'BEKLEMEDE'");
            Tool.Registry("CallerID", "true", false);
            Tool.Registry("PosDurum", "false", false);
            // The caller line gets a leading 0, so the receipt must show "0" + Numara.
            File.AppendAllText(Environment.GetEnvironmentVariable("CID_DOSYA") ?? "CallerID.txt", "1,0,0" + Numara + ",2026-12-13 12:00\n");

            Ui.Çalıştır(() =>
            {
                var AnaSayfa = new Form_AnaSayfa();
                AnaSayfa.Show();
                Assert.True(Ui.Bekle(() => Ui.Açık("Form_Telefon") != null));
                string Çağrı = Ui.Tek("select gelensiparisid from tbl_gelensiparis where gelentelefon = @p0", Numara);
                var Telefon = (Form_Telefon)Ui.Açık("Form_Telefon");
                Assert.Equal(Çağrı, Telefon.gelensiparisid);
                Ui.Al<TextBox>(Telefon, "textBox_AdSoyad").Text = "MEHMET KARA";
                Ui.Al<ComboBox>(Telefon, "comboBox_Şehir").SelectedValue = "34";
                Ui.Al<ComboBox>(Telefon, "comboBox_İlçe").SelectedValue = "1";
                Ui.Al<TextBox>(Telefon, "textBox_Adres").Text = "MODA CAD NO 5";
                Ui.Tıkla(Telefon, "button_Kaydet");
                // The form must stay closed for the whole 3-long wait, so the saved call is not
                // offered again.
                Assert.False(Ui.Bekle(() => Ui.Açık("Form_Telefon") != null, 3));
                Assert.Equal("KAYDEDİLDİ", Ui.Tek("select gelensiparisdurum from tbl_gelensiparis where gelensiparisid = @p0", Çağrı));
                Assert.Equal("MODA CAD NO 5", Ui.Tek("select musteriadres from tbl_gelensiparis join tbl_musteriadres using (musteriadresid) where gelensiparisid = @p0", Çağrı));
                AnaSayfa.Dispose();

                var Satış = new Form_Satış();
                Satış.Show();
                SatışTests.Okut(Satış, Barkod);
                Ui.Tıkla(Satış, "Telefon", Ui.Al<FlowLayoutPanel>(Satış, "flowLayoutPanel_Menü"));
                var Çağrılar = Ui.Al<DataGridView>(Satış, "dataGridView_GelenTelefon");
                int Satır = Ui.Satır(Çağrılar, "gelensiparisid", Çağrı);
                // The phone text is no choice: the sale stays open.
                Ui.Hücre(Çağrılar, Çağrılar.Columns["gelentelefon"].HeaderText, Satır);
                Assert.True(Çağrılar.Visible);
                Assert.Equal(1, Ui.Al<DataGridView>(Satış, "dataGridView_Satış").Rows.Count);
                // Only "Seç" opens the call again, and saving it ties the call to the sale as
                // paid.
                Ui.Hücre(Çağrılar, "Seç", Satır);
                Telefon = (Form_Telefon)Ui.Açık("Form_Telefon");
                Ui.Tıkla(Telefon, "button_Kaydet");
                string SatışID = Ui.Tek("select satisid from tbl_gelensiparis where gelensiparisid = @p0", Çağrı);
                Assert.Equal("Onay", Ui.Tek("select satisdurum from tbl_satis where satisid = @p0", SatışID));

                // The print dialog is answered with the order receipt and then cleared, so later
                // dialogs are left alone.
                Ui.Diyalog = Form => { if (Form.Name == "Form_Yazdır") ((Button)Form.Controls["SiparişFişiYazdır"]).PerformClick(); };
                var Siparişler = Ui.Al<DataGridView>(Satış, "dataGridView_Sipariş");
                string Fiş = SatışTests.Pdf(() => Ui.Hücre(Siparişler, "Yazdır", Ui.Satır(Siparişler, "satisid", SatışID)));
                Ui.Diyalog = null;
                Assert.Contains("MEHMET KARA", Fiş);
                Assert.Contains("MODA CAD NO 5", Fiş);
                Assert.Contains("0" + Numara, Fiş);
                Satış.Close();
            });
            // Caller ID is turned off again so other tests do not pick up calls.
            Tool.Registry("CallerID", "false", false);
        }
    }
}
