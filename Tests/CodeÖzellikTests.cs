using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MiveNix;
using Xunit;

namespace Tests
{
    [Collection("Ui")]
    public class CodeÖzellikTests
    {
        [Fact]
        public void Number_text_goes_both_ways()
        {
            // Turkish culture uses a comma as the decimal separator, so the cases below check both
            // separators.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // With true, Yazı gives dot form. With false, it keeps the culture's comma and the
            // decimal's scale: 1.500m gives "1,500".
            Assert.Equal("12.5", CodeÖzellik.Yazı(12.5, true));
            Assert.Equal("12.5", CodeÖzellik.Yazı("12,5", true));
            Assert.Equal("1,500", CodeÖzellik.Yazı(1.500m, false));
            Assert.Equal("", CodeÖzellik.Yazı(System.DBNull.Value));
            Assert.Equal(12.5, CodeÖzellik.Double("12,5"));
            Assert.Equal(12.5, CodeÖzellik.Double("12.5"));
            // Double returns 0 for empty or non-numeric text instead of throwing.
            Assert.Equal(0, CodeÖzellik.Double(""));
            Assert.Equal(0, CodeÖzellik.Double("abc"));
            Assert.Equal(3, CodeÖzellik.Int("3"));
            // The leading 0 is dropped: 11 digits become 10.
            Assert.Equal("5321234567", CodeÖzellik.Telefon("05321234567"));
            // "yyyy-MM-dd HH:mm:ss" becomes dd.MM.yyyy for the date and HH:mm for the time.
            Assert.Equal("13.12.2026", CodeÖzellik.Tarih("2026-12-13 20:24:37", true));
            Assert.Equal("20:24", CodeÖzellik.Saat("2026-12-13 20:24:37", true));
        }

        [Fact]
        public void Database_results_read_as_false_id_and_true()
        {
            Ui.Çalıştır(() =>
            {
                var DB = new CodeDB();
                // DataTable_Tek gives "false" for no rows, the new id for an insert, "true" for an
                // update that changed rows and "false" for one that changed none.
                Assert.Equal("false", CodeÖzellik.DataTable_Tek(DB.Veritabanı("select * from tbl_musteri where musteriid = -5")));
                string ID = CodeÖzellik.DataTable_Tek(DB.Veritabanı("insert into tbl_musteri (musteriadsoyad) values ('TEST KİŞİ')"));
                Assert.True(int.Parse(ID) > 0);
                Assert.Equal("true", CodeÖzellik.DataTable_Tek(DB.Veritabanı("update tbl_musteri set musterinot = 'x' where musteriid = '" + ID + "'")));
                Assert.Equal("false", CodeÖzellik.DataTable_Tek(DB.Veritabanı("update tbl_musteri set musterinot = 'x' where musteriid = '-5'")));
                Assert.Equal("TEST KİŞİ", CodeÖzellik.DataTable_Tek(DB.Veritabanı("select musteriadsoyad from tbl_musteri where musteriid = @p0", ID)));
                // A failed select or insert reads as "false", after its error box.
                Assert.Equal("false", CodeÖzellik.DataTable_Tek(new CodeDB().Veritabanı("select * from tbl_yok")));
                Assert.Equal("false", CodeÖzellik.DataTable_Tek(DB.Veritabanı("insert into tbl_yok (a) values ('1')")));
            });
        }

        [Fact]
        public void Combo_key_and_text_and_the_grid_helpers_work_on_real_controls()
        {
            Ui.Çalıştır(() =>
            {
                var Form = new Form();
                var Combo = new ComboBox();
                var Grid = new DataGridView { Dock = DockStyle.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToAddRows = false };
                Form.Controls.Add(Grid);
                Form.Controls.Add(Combo);
                Form.Show();

                // The "Seçiniz" prompt sits at index 0 with value "-1", so the pair "8"/"Kart" is
                // at index 2.
                new CodeDB().Array_ComboBox(Combo, new[,] { { "7", "Nakit" }, { "8", "Kart" } }, "Seçiniz");
                Assert.Equal("-1", CodeÖzellik.Value(Combo));
                Assert.Equal("Seçiniz", CodeÖzellik.Text(Combo));
                Combo.SelectedIndex = 2;
                Assert.Equal("8", CodeÖzellik.Value(Combo));
                Assert.Equal("Kart", CodeÖzellik.Text(Combo));

                var Tablo = new DataTable();
                Tablo.Columns.Add("urunid");
                Tablo.Columns.Add("urunadet");
                Tablo.Rows.Add("4", "0");
                Tablo.Rows.Add("9", "20");
                Grid.DataSource = Tablo;
                Grid.Columns["urunadet"].HeaderText = "Ürün Adet";
                CodeÖzellik.DataGridView_Button(Grid, "Sil", 40);
                Grid.CurrentCell = null;
                // With no current cell, the value read is "".
                Assert.Equal("", CodeÖzellik.DataGridView_Alan(Grid, "urunid"));
                Grid.CurrentCell = Grid.Rows[1].Cells[0];
                Assert.Equal("9", CodeÖzellik.DataGridView_Alan(Grid, "urunid"));
                // Column 2 is the added "Sil" button column. Row -1, the header, gives "".
                Assert.Equal("Sil", CodeÖzellik.DataGridView_HeaderText(Grid, new DataGridViewCellEventArgs(2, 1)));
                Assert.Equal("", CodeÖzellik.DataGridView_HeaderText(Grid, new DataGridViewCellEventArgs(2, -1)));

                var Biçim = new DataGridViewCellFormattingEventArgs(0, 0, null, typeof(string), new DataGridViewCellStyle());
                // The rule finds the column by header text. Row 0 holds 0, and 0 <= 0 colours it
                // Red. Row 1 holds 20 and is not coloured Red.
                CodeÖzellik.DataGridView_RowColor(Grid, "Ürün Adet", "0", "<=", Color.Red, Color.White, Biçim);
                Assert.Equal(Color.Red, Biçim.CellStyle.BackColor);
                Biçim = new DataGridViewCellFormattingEventArgs(0, 1, null, typeof(string), new DataGridViewCellStyle());
                CodeÖzellik.DataGridView_RowColor(Grid, "Ürün Adet", "0", "<=", Color.Red, Color.White, Biçim);
                Assert.NotEqual(Color.Red, Biçim.CellStyle.BackColor);
                Form.Close();
            });
        }
    }
}
