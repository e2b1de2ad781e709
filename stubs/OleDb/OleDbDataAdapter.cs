// Sustituto del proveedor Jet OLE DB (Microsoft.Jet.OLEDB.4.0): llena un DataSet con el resultado
// de una consulta, las fechas como DateTime.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly OleDbCommand comando;

        public OleDbDataAdapter(OleDbCommand comando) { this.comando = comando; }

        public int Fill(DataSet ds)
        {
            using (SqliteCommand c = comando.Preparar())
                return new SqliteDataAdapter(c).Fill(ds);
        }
    }
}
