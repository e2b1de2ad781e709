// Sustituto del proveedor Jet OLE DB (Microsoft.Jet.OLEDB.4.0): comando SQL. Traduce a SQLite lo que
// el SQL de Jet escribe de otro modo: los ? posicionales, las fechas #...# y las fechas escritas
// como texto en la forma de la cultura actual.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        private const string FormatoFecha = "yyyy-MM-dd HH:mm:ss";

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string texto, OleDbConnection conexion)
        {
            CommandText = texto;
            Connection = conexion;
        }

        /// <summary>
        /// El comando SQLite equivalente: cada ? fuera de comillas pasa a ser @p0..@pn, en el orden
        /// de los parámetros, y cada #fecha# (leída en la cultura actual) un texto 'yyyy-MM-dd HH:mm:ss'.
        /// </summary>
        internal SqliteCommand Preparar()
        {
            var sql = new StringBuilder();
            char comilla = '\0';
            int n = 0;
            string t = CommandText;
            for (int i = 0; i < t.Length; i++)
            {
                char ch = t[i];
                if (comilla != '\0')
                {
                    if (ch == comilla) comilla = '\0';
                }
                else if (ch == '\'' || ch == '"') comilla = ch;
                else if (ch == '[') comilla = ']';
                else if (ch == '?') { sql.Append("@p" + n++); continue; }
                else if (ch == '#')
                {
                    int fin = t.IndexOf('#', i + 1);
                    sql.Append("'" + DateTime.Parse(t.Substring(i + 1, fin - i - 1)).ToString(FormatoFecha, CultureInfo.InvariantCulture) + "'");
                    i = fin;
                    continue;
                }
                sql.Append(ch);
            }
            var c = new SqliteCommand(sql.ToString(), Connection.Sqlite);
            for (int i = 0; i < Parameters.Count; i++)
            {
                object v = Parameters[i].Value ?? DBNull.Value;
                if (v is DateTime d) v = d.ToString(FormatoFecha, CultureInfo.InvariantCulture);
                c.Parameters.AddWithValue("@p" + i, v);
            }
            return c;
        }

        public OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand c = Preparar())
                return new OleDbDataReader(c.ExecuteReader());
        }

        public object ExecuteScalar()
        {
            OleDbDataReader r = ExecuteReader();
            return r.Read() ? r.GetValue(0) : null;
        }

        public int ExecuteNonQuery()
        {
            int filas;
            using (SqliteCommand c = Preparar())
                filas = c.ExecuteNonQuery();
            Match m = Regex.Match(CommandText, @"^\s*(?:INSERT\s+INTO|UPDATE)\s+\[?(\w+)", RegexOptions.IgnoreCase);
            if (m.Success) NormalizarFechas(m.Groups[1].Value);
            return filas;
        }

        /// <summary>
        /// Jet guarda como fecha el texto que recibe una columna de fecha ('05-03-2020 0:00:00',
        /// '2020-3-5'); SQLite lo guardaría tal cual. Aquí ese texto, leído en la cultura actual,
        /// se reescribe como 'yyyy-MM-dd HH:mm:ss', y el texto vacío queda como fecha nula.
        /// </summary>
        private void NormalizarFechas(string tabla)
        {
            var columnas = new System.Collections.Generic.List<string>();
            using (var info = new SqliteCommand("PRAGMA table_info([" + tabla + "])", Connection.Sqlite))
            using (var r = info.ExecuteReader())
                while (r.Read())
                    if (r.GetString(2).StartsWith("DATE", StringComparison.OrdinalIgnoreCase))
                        columnas.Add(r.GetString(1));
            foreach (string col in columnas)
            {
                var cambios = new System.Collections.Generic.Dictionary<long, object>();
                using (var sel = new SqliteCommand("SELECT rowid, CAST([" + col + "] AS TEXT) FROM [" + tabla + "] WHERE typeof([" + col
                    + "]) = 'text' AND [" + col + "] NOT GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'", Connection.Sqlite))
                using (var r = sel.ExecuteReader())
                    while (r.Read())
                        if (r.GetString(1).Trim() == "")
                            cambios[r.GetInt64(0)] = DBNull.Value;
                        else if (DateTime.TryParse(r.GetString(1), out DateTime d))
                            cambios[r.GetInt64(0)] = d.ToString(FormatoFecha, CultureInfo.InvariantCulture);
                foreach (var cambio in cambios)
                    using (var upd = new SqliteCommand("UPDATE [" + tabla + "] SET [" + col + "] = @f WHERE rowid = @r", Connection.Sqlite))
                    {
                        upd.Parameters.AddWithValue("@f", cambio.Value);
                        upd.Parameters.AddWithValue("@r", cambio.Key);
                        upd.ExecuteNonQuery();
                    }
            }
        }

        public void Dispose() { }
    }
}
