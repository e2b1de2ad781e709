// Sustituto del proveedor Jet OLE DB (Microsoft.Jet.OLEDB.4.0): lector de filas. Las filas se leen
// todas al ejecutar la consulta, así un lector abandonado no deja el archivo bloqueado.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private readonly List<object[]> filas = new List<object[]>();
        private int actual = -1;

        internal OleDbDataReader(SqliteDataReader lector)
        {
            using (lector)
                while (lector.Read())
                {
                    var fila = new object[lector.FieldCount];
                    lector.GetValues(fila);
                    for (int i = 0; i < fila.Length; i++)
                        if (fila[i] is long l && l >= int.MinValue && l <= int.MaxValue)
                            fila[i] = (int)l;   // Jet da enteros de 32 bits (COUNT, Id).
                    filas.Add(fila);
                }
        }

        public bool HasRows => filas.Count > 0;

        public bool Read() => ++actual < filas.Count;

        public object GetValue(int i) => filas[actual][i];

        public string GetString(int i) => (string)filas[actual][i];

        public int GetInt32(int i)
        {
            object v = filas[actual][i];
            if (v is int || v is long || v is short || v is byte || v is decimal)
                return Convert.ToInt32(v);
            throw new InvalidCastException("La columna " + i + " no es un entero.");
        }

        public double GetDouble(int i)
        {
            object v = filas[actual][i];
            if (v is DBNull || v is string || v is DateTime)
                throw new InvalidCastException("La columna " + i + " no es un número.");
            return Convert.ToDouble(v);
        }
    }
}
