// Stand-in for MySqlBackup.NET, whose MySql.Data flavour NuGet does not serve here: writes the
// connected database's tables (structure and rows) as SQL, one statement a line, and runs such a
// file back in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using MySql.Data.Types;

namespace MySql.Data.MySqlClient
{
    public class ExportInformations
    {
        public int MaxSqlLength = 5 * 1024 * 1024;
    }

    public class MySqlBackup : IDisposable
    {
        readonly MySqlCommand Command;
        public ExportInformations ExportInfo = new ExportInformations();

        public MySqlBackup(MySqlCommand cmd) { Command = cmd; }

        List<string> Column(string sql, int index)
        {
            var list = new List<string>();
            Command.CommandText = sql;
            using (var reader = Command.ExecuteReader())
                while (reader.Read()) list.Add(reader.GetString(index));
            return list;
        }

        static string Value(object value)
        {
            if (value == null || value is DBNull) return "NULL";
            if (value is byte[] bytes) return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
            if (value is MySqlDateTime zaman) return zaman.IsValidDateTime ? Value(zaman.GetDateTime()) : "'0000-00-00 00:00:00'";
            if (value is DateTime date) return date == DateTime.MinValue ? "'0000-00-00 00:00:00'" : "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (value is bool b) return b ? "1" : "0";
            if (value is IFormattable number && !(value is TimeSpan)) return number.ToString(null, CultureInfo.InvariantCulture);
            return "'" + MySqlHelper.EscapeString(value.ToString()).Replace("\r", "\\r").Replace("\n", "\\n") + "'";
        }

        public void ExportToFile(string path)
        {
            using (var file = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                file.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                // Only base tables are written. Views and routines, which MySqlBackup.NET also
                // exports by default, are left out.
                foreach (string table in Column("SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'", 0))
                {
                    file.WriteLine("DROP TABLE IF EXISTS `" + table + "`;");
                    file.WriteLine(Column("SHOW CREATE TABLE `" + table + "`", 1)[0].Replace("\r", " ").Replace("\n", " ") + ";");

                    Command.CommandText = "SELECT * FROM `" + table + "`";
                    using (var reader = Command.ExecuteReader())
                    {
                        var insert = new StringBuilder();
                        while (reader.Read())
                        {
                            var row = new string[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++) row[i] = Value(reader.IsDBNull(i) ? null : reader.GetValue(i));
                            string values = "(" + string.Join(",", row) + ")";
                            if (insert.Length > 0 && insert.Length + values.Length + 1 > ExportInfo.MaxSqlLength)
                            {
                                file.WriteLine(insert.Append(';'));
                                insert.Clear();
                            }
                            insert.Append(insert.Length == 0 ? "INSERT INTO `" + table + "` VALUES " : ",").Append(values);
                        }
                        if (insert.Length > 0) file.WriteLine(insert.Append(';'));
                    }
                }
                file.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
            }
        }

        public void ImportFromFile(string path)
        {
            foreach (string line in File.ReadLines(path, Encoding.UTF8))
            {
                // Each nonblank line runs as one statement, unlike MySqlBackup.NET, which splits
                // statements across lines and honours DELIMITER.
                if (line.Trim() == "") continue;
                Command.CommandText = line;
                Command.ExecuteNonQuery();
            }
        }

        public void Dispose() { }
    }
}
