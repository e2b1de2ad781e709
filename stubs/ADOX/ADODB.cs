// Sustituto de ADODB (Microsoft ActiveX Data Objects, COM): la conexión que ADOX.Catalog.Create deja
// abierta sobre el archivo SQLite.
using Mono.Data.Sqlite;

namespace ADODB
{
    public class Connection
    {
        internal readonly SqliteConnection Sqlite;

        internal Connection(SqliteConnection sqlite) { Sqlite = sqlite; }

        /// <summary>Cierra la conexión y suelta el archivo.</summary>
        public void Close() { Sqlite.Close(); }
    }
}
