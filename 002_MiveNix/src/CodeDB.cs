/*
 * Wraps MySQL access for a WinForms program and fills grids, list views, combo boxes and charts
 * from query results. Most callers go through Veritabanı, which opens a fresh connection to the
 * address read from CodeTool.Registry and runs one statement through DB_Select and DB_Adapter or
 * through DB_Query. It then closes the connection with DB_Close and returns a DataTable. An empty
 * result, a failed statement or a change that touches no rows comes back as a one-cell table
 * holding "false" in column "deger"; an insert returns its new id and other changes return "true".
 * The connection, command, reader, adapter and table fields are overwritten by each call, so
 * DB_Connect must run before DB_Select, DB_Query or DB_Adapter. Most errors are shown through
 * CodeTool.Uyarı and logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiveNix
{
    public class CodeDB
    {
        #region Değişkenler
        /// <summary>
        /// Supplies the connection settings (Server, Port, Database, User, Password), the registry
        /// lookup, zipping, and message and log output used throughout.
        /// </summary>
        private readonly CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// Replaced by every DB_Connect, used by the query methods, and disposed by DB_Close.
        /// </summary>
        private MySqlConnection connection;
        private MySqlCommand command;
        private MySqlDataReader reader;
        private MySqlDataAdapter adapter;
        private DataTable table;
        #endregion

        #region Veritabanı Default
        /// <summary>
        /// Connects without a database in the connection string so the schema can be created before
        /// it exists; the name is concatenated into the statement, so it must already be a valid
        /// identifier.
        /// </summary>
        public void DB_Create(string MySqlDB)
        {
            try
            {
                string MyConString = "server=" + CodeTool.Server + ";port=" + CodeTool.Port + ";user=" + CodeTool.User + ";password=" + CodeTool.Password + ";charset=utf8; SslMode=None";
                using (MySqlConnection connection = new MySqlConnection(MyConString))
                {
                    using (MySqlCommand cmd = connection.CreateCommand())
                    {
                        connection.Open();
                        cmd.CommandText = "CREATE DATABASE IF NOT EXISTS " + MySqlDB + ";";  //Sorgumuz
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                string Mesaj = "İşlem : DB_Create - " + ex.Message;
                CodeTool.Uyarı(Mesaj, CodeTool.ProgramAd, 0);
                CodeTool.Log(Mesaj, CodeTool.ProgramAd);
            }
        }

        /// <summary>
        /// The table list comes from CodeTool.Assembly_File. Column 3 of a CHECK TABLE row is
        /// Msg_text, which reads "OK" for a healthy table. In the first pass, a table that fails
        /// the check gets REPAIR TABLE ... USE_FRM, and every table then gets a plain REPAIR. The
        /// second pass rechecks all tables and returns false if any is still not "OK". Each
        /// Veritabanı call opens and closes its own connection.
        /// </summary>
        public bool DB_Repair()
        {
            bool CheckDurum = true;
            foreach (string tablo in CodeTool.Assembly_File("ZalreTixCode.DB_File", "xml"))
            {
                string Durum = CodeÖzellik.Yazı(Veritabanı("CHECK TABLE " + tablo).Rows[0][3], false);
                if (Durum != "OK")
                {
                    Veritabanı("REPAIR TABLE " + tablo + " USE_FRM");
                }
                Veritabanı("REPAIR TABLE " + tablo);
            }
            foreach (string tablo in CodeTool.Assembly_File("ZalreTixCode.DB_File", "xml"))
            {
                string Durum = CodeÖzellik.Yazı(Veritabanı("CHECK TABLE " + tablo).Rows[0][3], false);
                if (Durum != "OK")
                {
                    CheckDurum = false;
                }
            }
            return CheckDurum;
        }

        public bool DB_Connect(string ip = "localhost")
        {
            // The address is stored in CodeTool.Server first, so a later DB_Create also targets
            // it.
            CodeTool.Server = ip;
            // The zero-datetime options let rows holding 0000-00-00 dates be read instead of
            // raising a conversion error.
            string ConnectString = "server=" + CodeTool.Server + ";port=" + CodeTool.Port + ";database=" + CodeTool.Database + ";user=" + CodeTool.User + ";password=" + CodeTool.Password + ";charset=utf8;Convert Zero Datetime=true; Allow Zero Datetime=true; SslMode=None";
            connection = new MySqlConnection(ConnectString);
            try
            {
                connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                string Mesaj = "İşlem : DB_Connect - MysqlServer'ın çalıştığından emin olun. " + ex.Message;
                CodeTool.Log(Mesaj, CodeTool.ProgramAd);
                return false;
            }
        }

        /// <summary>
        /// The returned reader keeps the connection busy until it is closed; MySQL allows only one
        /// open reader per connection. The method returns null on failure.
        /// </summary>
        public MySqlDataReader DB_Select(string sql)
        {
            try
            {
                command = new MySqlCommand(sql, connection);
                reader = command.ExecuteReader();
            }
            catch (Exception ex)
            {
                reader = null;
                string Mesaj = "İşlem : DB_Select - Sorgunuzu kontrol Ediniz." + ex.Message + "\n\nSorgu : " + sql;
                CodeTool.Uyarı(Mesaj, CodeTool.ProgramAd, 0);
                CodeTool.Log(Mesaj, CodeTool.ProgramAd);
            }
            return reader;
        }

        public int DB_Query(string sql)
        {
            int Sonuç = 0;
            // The check is case-sensitive and only matches at position 0, so only statements
            // starting with lowercase "insert" match. In those, every '' pair becomes null, e.g.
            // "insert into t values('', 'a')" becomes "insert into t values(null, 'a')".
            if (sql.IndexOf("insert") == 0) sql = sql.Replace("''", "null");
            command = new MySqlCommand(sql, connection);
            try
            {
                Sonuç = command.ExecuteNonQuery();
                // For inserts, the result is the new auto-increment id instead of the affected row
                // count; on error the method returns 0.
                if (sql.IndexOf("insert") == 0) Sonuç = (int)command.LastInsertedId;
                return Sonuç;
            }
            catch (Exception ex)
            {
                string Mesaj = "İşlem : DB_Query - Lütfen Sistem Yöneticisine Bilgi Veriniz !\n\n" + ex.Message + "\n\nSorgu : " + sql;
                CodeTool.Uyarı(Mesaj, CodeTool.ProgramAd, 0);
                CodeTool.Log(Mesaj, CodeTool.ProgramAd);
                return Sonuç;
            }
        }

        public DataTable DB_Adapter(string sql)
        {
            // The adapter uses the already open connection; if Fill fails, the error is shown and
            // the table is still returned.
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch (Exception ex)
            {
                string Mesaj = "İşlem : DB_Adapter - Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz\n\n" + ex.Message;
                CodeTool.Uyarı(Mesaj, CodeTool.ProgramAd, 0);
                CodeTool.Log(Mesaj, CodeTool.ProgramAd);
            }
            return table;
        }

        /// <summary>
        /// DB_Connect must have run first, because connection is null before that.
        /// </summary>
        public void DB_Close()
        {
            connection.Dispose();
            connection.Close();
        }
        #endregion
        #region Fonksiyonlar
        public void Backup(string DosyaYolu)
        {
            // The extension is taken from the last dot, so a path with no dot makes Substring(-1)
            // throw.
            string UzantıKontrol = DosyaYolu.Substring(DosyaYolu.LastIndexOf('.'));
            DB_Connect(CodeTool.Registry("SunucuIP", null, false, "ZalreTixSatıs"));
            using (MySqlCommand cmd = new MySqlCommand("", connection))
            {
                using (MySqlBackup mb = new MySqlBackup(cmd))
                {
                    // A .zip path means restore: the path returned by CodeTool.Zip is imported.
                    // Any other path means backup: the database is exported to it and the file is
                    // then passed to CodeTool.Zip.
                    if (UzantıKontrol == ".zip")
                    {
                        DosyaYolu = CodeTool.Zip(DosyaYolu, true);
                        mb.ImportFromFile(DosyaYolu);
                    }
                    else
                    {
                        // Each generated statement is capped at 1048576 (1024 × 1024) characters.
                        mb.ExportInfo.MaxSqlLength = 1048576;
                        mb.ExportToFile(DosyaYolu);
                        // Yedeği hemen sıkıştırmaya çalışıyoruz.
                        CodeTool.Zip(DosyaYolu, true);
                    }
                }
            }
            DB_Close();
        }

        public DataTable Veritabanı(string sql)
        {
            DB_Connect(CodeTool.Registry("SunucuIP", null, false, "ZalreTixSatıs"));
            DataTable dataTable = new DataTable();
            string column = "deger";
            string value = "false";
            // The statement type is chosen by a case-sensitive prefix at position 0: lowercase
            // "select" or "show", or uppercase "REPAIR" or "CHECK", take the read path; anything
            // else, including "SELECT ...", takes the write path.
            if (sql.IndexOf("select") == 0 || sql.IndexOf("show") == 0 || sql.IndexOf("REPAIR") == 0 || sql.IndexOf("CHECK") == 0)
            {
                // The reader only checks whether rows exist, and it is closed before DB_Adapter
                // runs the same query again on the same connection.
                MySqlDataReader dataReader = DB_Select(sql);
                if (dataReader != null && dataReader.HasRows) value = "true";
                else value = "false";
                dataReader?.Close();
                if (value == "true") dataTable = DB_Adapter(sql);
                else
                {
                    dataTable.Columns.Add(column);
                    dataTable.Rows.Add(value);
                }
            }
            else
            {
                // Insert sorgusu ise ID döndürür.
                int KoşulSıra = sql.IndexOf("where");
                // Only the part before the first lowercase "where" has '' turned into null, so
                // conditions stay intact. For example, "update t set a='' where b=''" becomes
                // "update t set a=null where b=''".
                if (KoşulSıra == -1) sql = sql.Replace("''", "null");
                else
                {
                    string sqlAlan = sql.Substring(0, KoşulSıra);
                    string sqlKoşul = sql.Substring(KoşulSıra);
                    sqlAlan = sqlAlan.Replace("''", "null");
                    sql = sqlAlan + sqlKoşul;
                }

                int Sonuç = DB_Query(sql);
                // An insert yields its id as text, or "false" when the id is 0; any other
                // statement yields "true" only if it affected at least one row.
                if (sql.IndexOf("insert") == 0) { if (Sonuç != 0) value = Sonuç.ToString(); }
                else
                {
                    if (Sonuç != 0) value = "true";
                }
                dataTable.Columns.Add(column);
                dataTable.Rows.Add(value);
            }
            DB_Close();
            return dataTable;
        }

        /// <summary>
        /// Veritabanı with the values handed in as parameters @p0, @p1 … instead of being written
        /// into the SQL text; the result follows the same "false" / "true" / new id convention.
        /// </summary>
        public DataTable Veritabanı(string sql, params object[] Değerler)
        {
            DB_Connect(CodeTool.Registry("SunucuIP", null, false, "ZalreTixSatıs"));
            DataTable dataTable = new DataTable();
            try
            {
                command = new MySqlCommand(sql, connection);
                // Values bind by position, so the first value fills @p0, as in "select * from t
                // where id=@p0".
                for (int i = 0; i < Değerler.Length; i++) command.Parameters.AddWithValue("@p" + i, Değerler[i]);
                // Only a lowercase "select" prefix fills rows; "show" and other statements go
                // through ExecuteNonQuery.
                if (sql.IndexOf("select") == 0) new MySqlDataAdapter(command).Fill(dataTable);
                else
                {
                    int Sonuç = command.ExecuteNonQuery();
                    dataTable.Columns.Add("deger");
                    // Here an insert returns LastInsertedId as text even when it is 0, unlike the
                    // other overload.
                    dataTable.Rows.Add(sql.IndexOf("insert") == 0 ? command.LastInsertedId.ToString() : (Sonuç != 0 ? "true" : "false"));
                }
            }
            catch (Exception ex)
            {
                string Mesaj = "İşlem : DB_Query - Lütfen Sistem Yöneticisine Bilgi Veriniz !\n\n" + ex.Message + "\n\nSorgu : " + sql;
                CodeTool.Uyarı(Mesaj, CodeTool.ProgramAd, 0);
                CodeTool.Log(Mesaj, CodeTool.ProgramAd);
            }
            DB_Close();
            // An empty select and a caught error both end up here and become the single "false"
            // cell.
            if (dataTable.Rows.Count == 0)
            {
                dataTable = new DataTable();
                dataTable.Columns.Add("deger");
                dataTable.Rows.Add("false");
            }
            return dataTable;
        }

        public string Json_String(string sql)
        {
            // The query runs twice: once to test whether the first cell is "false", then again to
            // serialize the full table with indentation and $type names. A real result whose first
            // cell is the text "false" is also returned as just "false".
            string Sonuç = Veritabanı(sql).Rows[0][0].ToString();
            if (Sonuç != "false")
            {
                JsonSerializerSettings settings = new JsonSerializerSettings()
                {
                    TypeNameHandling = TypeNameHandling.Objects,
                    Formatting = Formatting.Indented
                };
                Sonuç = JsonConvert.SerializeObject(Veritabanı(sql), settings);
            }
            return Sonuç;
        }

        /// <summary>
        /// json must be an array of objects; a non-object element throws InvalidCastException. A
        /// missing "durum" or "mesaj" becomes an empty string. For example,
        /// [{"durum":"5","mesaj":"ok"}] with t, cevap and id runs "update t set cevap = 'ok',
        /// guncelle = 'N' where id = '5'". An empty mesaj gives cevap = '', which Veritabanı turns
        /// into null because it sits before "where".
        /// </summary>
        public void Cevap_Guncelle(string json, string tablo, string alan, string kosul)
        {
            JArray arr = JArray.Parse(json);
            foreach (JToken token in arr)
            {
                JObject obj = (JObject)token;
                string durum = (string)obj["durum"];
                string mesaj = (string)obj["mesaj"];
                string qry = "update " + tablo + " set " + alan + " = '" + MySqlHelper.EscapeString(mesaj ?? "") + "', guncelle = 'N' where " + kosul + " = '" + MySqlHelper.EscapeString(durum ?? "") + "'";
                Veritabanı(qry);
            }
        }

        public string Json_String(string json, string deger)
        {
            JObject obj = JObject.Parse(json);
            // Returns the property named deger, converted to text by CodeÖzellik.Yazı.
            return CodeÖzellik.Yazı(obj[deger], false);
        }

        public void DB_DataGridView(DataGridView dataGridView, string sql, string[,] Düzen = null)
        {
            // Mono keeps a grid's first shown column after its columns change: moving to the first column scrolls back.
            foreach (DataGridViewColumn Kolon in dataGridView.Columns)
                if (Kolon.DisplayIndex == 0 && dataGridView.Rows.Count > 0) dataGridView.CurrentCell = dataGridView.Rows[0].Cells[Kolon.Index];
            // The current cell is cleared before Columns.Clear, so the grid holds no selection on
            // a column that is being removed.
            dataGridView.CurrentCell = null;
            dataGridView.Columns.Clear();
            DataTable dataTable = Veritabanı(sql);
            // An empty or failed query unbinds the grid instead of showing the single "false"
            // cell.
            if (CodeÖzellik.DataTable_Tek(dataTable, false) == "false") dataGridView.DataSource = null;
            else dataGridView.DataSource = dataTable;

            // Each Düzen row is {column name, header, width}, and its row index becomes the
            // DisplayIndex. For example, {{"ad","Adı","120"},{"id","No","40"}} shows ad first at
            // 120 pixels under "Adı", then id. Every unlisted column is hidden and moved to the
            // end. If a name appears twice, the last row wins.
            if (dataGridView.DataSource != null && Düzen != null)
            {
                foreach (DataGridViewColumn col in dataGridView.Columns)
                {
                    string Kolon = col.Name;
                    bool bulundu = false;
                    int dizi = 0;
                    for (int i = 0; i < Düzen.GetLength(0); i++)
                    {
                        if (Düzen[i, 0] == Kolon)
                        {
                            bulundu = true;
                            dizi = i;
                        }
                    }
                    // Aranan kolon array seçili değilse gizle.
                    if (bulundu == false)
                    {
                        dataGridView.Columns[Kolon].Visible = false;
                        dataGridView.Columns[Kolon].Width = dataGridView.Columns[Kolon].MinimumWidth;
                        dataGridView.Columns[Kolon].DisplayIndex = dataGridView.Columns.Count - 1;
                    }
                    else
                    {
                        // array'da seçili ise ek ayarlar yap.
                        string Başlık = Düzen[dizi, 1];
                        // The width must parse as an integer, or Convert.ToInt32 throws
                        // FormatException.
                        int Genişlik = Convert.ToInt32(Düzen[dizi, 2]);
                        dataGridView.Columns[Kolon].Visible = true;
                        dataGridView.Columns[Kolon].HeaderText = Başlık;
                        dataGridView.Columns[Kolon].Width = Genişlik;
                        dataGridView.Columns[Kolon].DisplayIndex = dizi;
                    }
                }
            }
        }

        public void DB_ListView(ListView listView, string Sql, string ValueMember, string DisplayMember, string Resim)
        {
            listView.Items.Clear();
            DataTable dataTable = Veritabanı(Sql);
            if (CodeÖzellik.DataTable_Tek(dataTable, false) != "false")
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    string value = dr[ValueMember].ToString();
                    string display = dr[DisplayMember].ToString();
                    // Each row becomes an item whose key is the ValueMember value, whose text is
                    // the DisplayMember value, and whose image key is Resim.
                    listView.Items.Add(value, display, Resim);
                }
            }
            else listView.Items.Clear();
        }

        public void DB_ComboBox(ComboBox comboBox, string Sql, string ValueMember, string DisplayMember, string Başlık = null)
        {
            var dict = new Dictionary<string, string>();

            // The optional title row uses key "-1" and is listed first. Keys must be unique: a
            // duplicate row value, or a row value of "-1" when a title is set, makes
            // Dictionary.Add throw ArgumentException.
            if (Başlık != null)
                dict.Add("-1", Başlık);

            DataTable dataTable = Veritabanı(Sql);
            if (CodeÖzellik.DataTable_Tek(dataTable, false) != "false")
            {
                comboBox.Enabled = true;
                foreach (DataRow dr in dataTable.Rows)
                {
                    string value = CodeÖzellik.Yazı(dr[ValueMember], false);
                    string display = CodeÖzellik.Yazı(dr[DisplayMember], false);
                    dict.Add(value, display);
                }
            }
            else comboBox.Enabled = false;

            // With no rows and no title, the DataSource is left untouched, so the previous items
            // remain while the box is disabled.
            if (dict.Count != 0)
            {
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
                // Binding a dictionary yields KeyValuePair items, which is why the members are
                // named "Key" and "Value".
                comboBox.DataSource = new System.Windows.Forms.BindingSource(dict, null);
                comboBox.SelectedIndex = 0;
            }
        }

        public void Array_ComboBox(ComboBox comboBox, string[,] Array, string Başlık = null)
        {
            // Unlike DB_ComboBox, this method always clears and rebinds, so an empty array leaves
            // an empty, disabled box.
            comboBox.DataSource = null;
            var dict = new Dictionary<string, string>();
            if (Başlık != null)
                dict.Add("-1", Başlık);

            // Length counts all cells, while GetLength(0) counts rows; column 0 is the key and
            // column 1 the shown text.
            if (Array.Length != 0)
            {
                comboBox.Enabled = true;
                for (int i = 0; i < Array.GetLength(0); i++)
                {
                    string value = Array[i, 0];
                    string display = Array[i, 1];
                    dict.Add(value, display);
                }
            }
            else comboBox.Enabled = false;
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
            comboBox.DataSource = new System.Windows.Forms.BindingSource(dict, null);
            if (dict.Count != 0) comboBox.SelectedIndex = 0;
        }

        public void Array_ListView(ListView listView, string[,] Array, string Resim)
        {
            listView.Items.Clear();
            // The list is disabled when the array is empty and enabled again when it has items.
            if (Array.Length != 0)
            {
                listView.Enabled = true;
                for (int i = 0; i < Array.GetLength(0); i++)
                {
                    string value = Array[i, 0];
                    string display = Array[i, 1];
                    listView.Items.Add(value, display, Resim);
                }
            }
            else listView.Enabled = false;
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart DB_Chart(string Sql, string Yazı, string Alan, string Başlık = "")
        {
            // Builds a chart docked to fill its parent, with one area and one series named
            // "Series"; the caller must add it to a form.
            System.Windows.Forms.DataVisualization.Charting.Chart Chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            System.Windows.Forms.DataVisualization.Charting.ChartArea Area = new System.Windows.Forms.DataVisualization.Charting.ChartArea()
            {
                Name = "Area"
            };
            System.Windows.Forms.DataVisualization.Charting.Series Series = new System.Windows.Forms.DataVisualization.Charting.Series()
            {
                Name = "Series",
                Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.BrightPastel,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold),
                LabelBackColor = System.Drawing.Color.White,
                LabelBorderColor = System.Drawing.Color.Black,
                IsValueShownAsLabel = true,
            };
            System.Windows.Forms.DataVisualization.Charting.Title title = new System.Windows.Forms.DataVisualization.Charting.Title
            {
                Text = Başlık,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold)
            };
            Chart.ChartAreas.Add(Area);
            Chart.Series.Add(Series);
            // The title is added only when Başlık is not empty.
            if (Başlık != "") Chart.Titles.Add(title);
            DataTable dataTable = Veritabanı(Sql);
            if (CodeÖzellik.DataTable_Tek(dataTable, false) != "false")
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    string Yazım = dr[Yazı].ToString();
                    string Değer = dr[Alan].ToString();
                    // The X label comes from column Yazı and the Y value from column Alan, parsed
                    // by CodeÖzellik.Double. Rows whose Alan value prints as empty, including
                    // DBNull, are skipped.
                    if (Değer != "") Chart.Series["Series"].Points.AddXY(Yazım, CodeÖzellik.Double(Değer));
                }
            }
            return Chart;
        }
        #endregion
    }
}
