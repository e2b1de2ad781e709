// Sustituto del proveedor Jet OLE DB (Microsoft.Jet.OLEDB.4.0): parámetros, que se enlazan por
// posición como en OLE DB.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public enum OleDbType { Date, Double, Integer, Numeric, VarWChar }

    /// <summary>Un parámetro: su nombre no cuenta, solo su lugar en la colección.</summary>
    public class OleDbParameter
    {
        public string ParameterName;
        public OleDbType Tipo;
        public object Value;
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string nombre, object valor)
        {
            var p = new OleDbParameter { ParameterName = nombre, Value = valor };
            Add(p);
            return p;
        }

        public OleDbParameter Add(string nombre, OleDbType tipo)
        {
            var p = new OleDbParameter { ParameterName = nombre, Tipo = tipo };
            Add(p);
            return p;
        }
    }
}
