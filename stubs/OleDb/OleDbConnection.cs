// Sustituto del proveedor Jet OLE DB (Microsoft.Jet.OLEDB.4.0): el archivo .mdb es una base SQLite,
// abierta con Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Conexión a un archivo .mdb. De la cadena de conexión solo se usa Data Source (con o sin
    /// comillas simples); Provider se ignora. Como en Jet, abrir un archivo que no existe falla y no
    /// crea nada.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string cadena)
        {
            string ruta = "";
            foreach (string parte in cadena.Split(';'))
            {
                int igual = parte.IndexOf('=');
                if (igual > 0 && parte.Substring(0, igual).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    ruta = parte.Substring(igual + 1).Trim().Trim('\'', '"');
            }
            // SQLite es código nativo: no ve el mapeo de rutas de MONO_IOMAP.
            Sqlite = new SqliteConnection("Data Source=" + ruta.Replace('\\', '/') + ";FailIfMissing=True");
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }
}
