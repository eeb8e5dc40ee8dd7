using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MiveNix
{
    public static class CodeÖzellik
    {
        #region Değer

        /// <summary>
        /// Any value as text; DBNull and null give "". With Sayı the text is a number fit for SQL,
        /// with a point as the decimal separator ("12,5" and 12.5 both give "12.5"). A key's control
        /// character (Enter's '\r') gives "", so that typed keys build up a barcode.
        /// </summary>
        public static string Yazı(object Değer, bool Sayı = false)
        {
            if (Değer == null || Değer is DBNull || (Değer is char && char.IsControl((char)Değer))) return "";

            if (Sayı)
            {
                if (Değer is IFormattable && !(Değer is DateTime)) return ((IFormattable)Değer).ToString(null, CultureInfo.InvariantCulture);
                return Convert.ToString(Değer).Replace(',', '.');
            }

            return Convert.ToString(Değer, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The first cell of the first row: "false" for no rows or a failed update, "true" for an
        /// update, the new id for an insert.
        /// </summary>
        public static string DataTable_Tek(DataTable dataTable, bool Sayı = false)
        {
            if (dataTable == null || dataTable.Rows.Count == 0 || dataTable.Columns.Count == 0) return "false";
            return Yazı(dataTable.Rows[0][0], Sayı);
        }

        public static double Double(object Değer)
        {
            double Sonuç;
            string Metin = Yazı(Değer, true).Trim();
            if (double.TryParse(Metin, NumberStyles.Float, CultureInfo.InvariantCulture, out Sonuç)) return Sonuç;
            return 0;
        }

        public static int Int(object Değer)
        {
            return (int)Math.Truncate(Double(Değer));
        }

        static bool Zaman(string Metin, out DateTime Sonuç)
        {
            return DateTime.TryParse(Metin, CultureInfo.CurrentCulture, DateTimeStyles.None, out Sonuç)
                || DateTime.TryParse(Metin, CultureInfo.InvariantCulture, DateTimeStyles.None, out Sonuç);
        }

        /// <summary>The date part of a stored date-time; Göster gives it as printed on receipts.</summary>
        public static string Tarih(string Metin, bool Göster = true)
        {
            DateTime Sonuç;
            if (!Zaman(Metin, out Sonuç)) return Metin;
            return Sonuç.ToString(Göster ? "dd.MM.yyyy" : "yyyy-MM-dd");
        }

        /// <summary>The time part of a stored date-time; Göster leaves the seconds out.</summary>
        public static string Saat(string Metin, bool Göster = true)
        {
            DateTime Sonuç;
            if (!Zaman(Metin, out Sonuç)) return Metin;
            return Sonuç.ToString(Göster ? "HH:mm" : "HH:mm:ss");
        }

        /// <summary>
        /// The caller-ID number as it is stored: digits only, without the leading 0 or country
        /// code, so that "0" + number prints it again.
        /// </summary>
        public static string Telefon(string Numara)
        {
            string Rakam = new string(Yazı(Numara).Where(char.IsDigit).ToArray()).TrimStart('0');
            if (Rakam.Length > 10) Rakam = Rakam.Substring(Rakam.Length - 10);
            return Rakam;
        }

        #endregion

        #region Kontrol

        public static string Text(ComboBox comboBox)
        {
            if (comboBox.SelectedItem is KeyValuePair<string, string>) return ((KeyValuePair<string, string>)comboBox.SelectedItem).Value;
            return comboBox.Text;
        }

        /// <summary>
        /// The key of the shown item. Mono drops the selection of an editable combo box when Enter
        /// closes its list, though the chosen text stays; the key is then found by that text.
        /// </summary>
        public static string Value(ComboBox comboBox)
        {
            int Sıra = comboBox.SelectedIndex < 0 ? comboBox.FindStringExact(comboBox.Text) : -1;
            if (Sıra >= 0 && comboBox.Items[Sıra] is KeyValuePair<string, string>) return ((KeyValuePair<string, string>)comboBox.Items[Sıra]).Key;
            return Yazı(comboBox.SelectedValue);
        }

        /// <summary>Keeps keys that are not part of a number out of a number box.</summary>
        public static void Yasak(KeyPressEventArgs e, bool Ondalık = true)
        {
            char Tuş = e.KeyChar;
            if (char.IsControl(Tuş) || char.IsDigit(Tuş)) return;
            if (Ondalık && (Tuş == ',' || Tuş == '.' || Tuş == '%')) return;
            e.Handled = true;
        }

        /// <summary>Rewrites the text in Turkish capitals as it is typed, keeping the caret.</summary>
        public static void Çevir(TextBox textBox, bool Büyük = true)
        {
            CultureInfo Türkçe = new CultureInfo("tr-TR");
            string Metin = Büyük ? textBox.Text.ToUpper(Türkçe) : textBox.Text.ToLower(Türkçe);
            if (Metin == textBox.Text) return;
            int Konum = textBox.SelectionStart;
            textBox.Text = Metin;
            textBox.SelectionStart = Konum;
        }

        #endregion

        #region DataGridView

        public static void DataGridView_Button(DataGridView dataGridView, string Yazı, int Genişlik, string Ad = null)
        {
            DataGridViewButtonColumn Buton = new DataGridViewButtonColumn
            {
                Name = Ad ?? Yazı,
                HeaderText = Yazı,
                Text = Yazı,
                UseColumnTextForButtonValue = true,
                Width = Genişlik,
                FlatStyle = FlatStyle.Flat
            };
            dataGridView.Columns.Add(Buton);
        }

        /// <summary>The header of the clicked column; "" for a click on a header or outside the cells (or a column no longer there).</summary>
        public static string DataGridView_HeaderText(DataGridView dataGridView, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= dataGridView.Columns.Count) return "";
            return dataGridView.Columns[e.ColumnIndex].HeaderText;
        }

        /// <summary>
        /// The column's value in the clicked (current) row, "" when there is none. Mono raises
        /// CellClick when the button goes down, before the row is selected.
        /// </summary>
        public static string DataGridView_Alan(DataGridView dataGridView, string Kolon)
        {
            if (dataGridView.CurrentRow == null || !dataGridView.Columns.Contains(Kolon)) return "";
            return Yazı(dataGridView.CurrentRow.Cells[Kolon].Value);
        }

        public static void DataGridView_RowColor(DataGridView dataGridView, string Başlık, string Değer, string Koşul, Color Arka, Color Yazı, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewColumn Kolon = dataGridView.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.HeaderText == Başlık);
            if (Kolon == null) return;

            string Hücre = CodeÖzellik.Yazı(dataGridView.Rows[e.RowIndex].Cells[Kolon.Index].Value);
            bool Uygun = false;
            if (Koşul == "==") Uygun = Hücre == Değer;
            if (Koşul == "<=") Uygun = Double(Hücre) <= Double(Değer);
            if (Koşul == ">=") Uygun = Double(Hücre) >= Double(Değer);

            if (Uygun)
            {
                e.CellStyle.BackColor = Arka;
                e.CellStyle.ForeColor = Yazı;
            }
        }

        #endregion
    }
}
