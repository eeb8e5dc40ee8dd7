using System.Linq;
using System.Windows.Forms;
using MiveNix;
using Xunit;
using ZalreTixSatis;

namespace Tests
{
    [Collection("Ui")]
    public class RaporTests
    {
        [Fact]
        public void Day_end_by_pin_marks_the_days_rows_writes_its_reports_and_reprints()
        {
            string Satış = Ui.Tek("insert into tbl_satis (satiszaman,satisdurum,satisodemeid,satisodemead,satisgeneltutar,satisonaypersonelad) values (now(),'Onay',1,'Nakit',42,'GÜNSONU')");
            new CodeDB().Veritabanı("insert into tbl_satisdetay (satisid,satisdetayurunad,satisdetayurunadet,satisdetayurungeneltutar,satisdetaydurum) values (@p0,'GUNSONU URUN',2,42,'Onay')", Satış);
            new CodeDB().Veritabanı("insert into tbl_stok (stokdurum,satisid,stokurunadet) values ('SATIŞ',@p0,2)", Satış);
            SatışTests.Yazıcı("Adisyon");
            Ui.Şifreler.Enqueue("1234");
            Ui.Mesajlar.Clear();
            Ui.Çalıştır(() =>
            {
                var Rapor = new Form_Rapor();
                Rapor.Show();
                string Yazılan = SatışTests.Pdf(() => Ui.Tıkla(Rapor, "button_GünSonu"));
                Assert.Contains("RAPORU", Yazılan);
                Assert.Contains("(Nakit)", Yazılan);
                Assert.Contains("Uyarı: GünSonu Başarıyla Alındı.", Ui.Mesajlar);

                string GünSonu = Ui.Tek("select max(gunsonuid) from tbl_gunsonu");
                Assert.Contains("(Nakit)", Ui.Tek("select odemerapor from tbl_gunsonu where gunsonuid = @p0", GünSonu));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_satis where satisgunsonu = 'N'"));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_satisdetay where satisdetaygunsonu = 'N'"));
                Assert.Equal("0", Ui.Tek("select count(*) from tbl_stok where stokgunsonu = 'N'"));

                Ui.Tıkla(Rapor, "button_RaporGünSonu");
                var Grid = Ui.Al<DataGridView>(Rapor, "dataGridView_Rapor");
                var Bulunan = Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => CodeÖzellik.Yazı(r.Cells["gunsonuid"].Value) == GünSonu);
                Assert.True(Bulunan != null, GünSonu + " not among " + Grid.Rows.Count + " rows; " + string.Join(" | ", Ui.Mesajlar));
                int Satır = Bulunan.Index;
                Assert.Contains("(Nakit)", SatışTests.Pdf(() => Ui.Hücre(Grid, "Yazdır", Satır)));
                Rapor.Close();
            });
        }
    }
}
