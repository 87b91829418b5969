// Stand-in for the MySqlBackup library (backup and restore of the program's database,
// MainForm.ToolsMenu.cs). Written here because no served package of it takes MySql.Data's MySqlCommand.
// It holds only the members the program calls: Export writes the tables of the command's
// connection as SQL (DROP/CREATE TABLE and INSERTs); Import runs such a file on the connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class MySqlBackup
    {
        public class ExportSettings
        {
            /// <summary>
            /// The default headers and footers here hold only the foreign-key switch; the public
            /// MySqlBackup's defaults also set the character set, time zone and SQL mode.
            /// </summary>
            internal List<string> headers = new List<string> { "SET FOREIGN_KEY_CHECKS=0;" };
            internal List<string> footers = new List<string> { "SET FOREIGN_KEY_CHECKS=1;" };

            public void SetDocumentHeaders(List<string> lines) { headers = lines; }
            public void SetDocumentFooters(List<string> lines) { footers = lines; }
        }

        public class ImportSettings
        {
            /// <summary>Character set the script's text is run under (SET NAMES); none when empty.</summary>
            public string DatabaseDefaultCharSet = "";
        }

        public MySqlCommand Command { get; set; }
        public ExportSettings ExportInfo { get; } = new ExportSettings();
        public ImportSettings ImportInfo { get; } = new ImportSettings();

        private const int RowsPerInsert = 100;

        public void ExportToFile(string path)
        {
            MySqlConnection conn = Command.Connection;
            List<string> tables = new List<string>();
            // Only base tables are written in this stub; the public library also exports views,
            // stored routines, triggers and events by default.
            using (MySqlDataReader dr = new MySqlCommand("SHOW FULL TABLES WHERE Table_type='BASE TABLE'", conn).ExecuteReader())
            {
                while (dr.Read()) tables.Add(dr.GetString(0));
            }
            using (StreamWriter w = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                foreach (string line in ExportInfo.headers) w.WriteLine(line);
                foreach (string table in tables)
                {
                    string name = "`" + table.Replace("`", "``") + "`";
                    using (MySqlDataReader dr = new MySqlCommand("SHOW CREATE TABLE " + name, conn).ExecuteReader())
                    {
                        dr.Read();
                        w.WriteLine("DROP TABLE IF EXISTS " + name + ";");
                        w.WriteLine(dr.GetString(1) + ";");
                    }
                    using (MySqlDataReader dr = new MySqlCommand("SELECT * FROM " + name, conn).ExecuteReader())
                    {
                        int rows = 0;
                        while (dr.Read())
                        {
                            // A new INSERT starts every 100 rows here, whereas the public library
                            // splits statements by their length.
                            w.Write(rows % RowsPerInsert == 0 ? "INSERT INTO " + name + " VALUES\n(" : ",\n(");
                            for (int i = 0; i < dr.FieldCount; i++)
                            {
                                if (i > 0) w.Write(",");
                                w.Write(sqlValue(dr.GetValue(i)));
                            }
                            w.Write(")");
                            if (++rows % RowsPerInsert == 0) w.WriteLine(";");
                        }
                        if (rows % RowsPerInsert != 0) w.WriteLine(";");
                    }
                }
                foreach (string line in ExportInfo.footers) w.WriteLine(line);
            }
        }

        public void ImportFromFile(string path)
        {
            MySqlConnection conn = Command.Connection;
            string sql = File.ReadAllText(path, Encoding.UTF8);
            if (!string.IsNullOrEmpty(ImportInfo.DatabaseDefaultCharSet))
            {
                sql = "SET NAMES " + ImportInfo.DatabaseDefaultCharSet + ";\n" + sql;
            }
            new MySqlScript(conn, "SET FOREIGN_KEY_CHECKS=0;\n" + sql + "\nSET FOREIGN_KEY_CHECKS=1;").Execute();
        }

        private static string sqlValue(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is byte[] bytes) return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
            if (v is bool b) return b ? "1" : "0";
            if (v is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            if (v is TimeSpan t) return "'" + t.ToString("c", CultureInfo.InvariantCulture) + "'";
            if (v is double dbl) return dbl.ToString("R", CultureInfo.InvariantCulture);
            if (v is float f) return f.ToString("R", CultureInfo.InvariantCulture);
            if (v is IConvertible c && !(v is string) && !(v is char)) return c.ToString(CultureInfo.InvariantCulture);
            return "'" + MySqlHelper.EscapeString(v.ToString()) + "'";
        }
    }
}
