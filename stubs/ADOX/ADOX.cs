// Sustituto de ADOX (Microsoft ADO Ext. for DDL and Security, COM): crea el archivo .mdb como base
// SQLite y sus tablas, con Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace ADOX
{
    public enum DataTypeEnum { adInteger, adVarWChar, adDouble, adDate }

    public enum KeyTypeEnum { adKeyPrimary }

    /// <summary>El catálogo de un archivo nuevo: Create lo crea y deja abierta su conexión.</summary>
    public class Catalog
    {
        public object ActiveConnection;
        public Tables Tables;

        public Catalog() { Tables = new Tables(this); }

        /// <summary>Crea el archivo de Data Source; falla si ya existe, como Jet.</summary>
        public void Create(string cadena)
        {
            string ruta = cadena.Substring(cadena.IndexOf("Data Source=", StringComparison.OrdinalIgnoreCase) + 12)
                .Split(';')[0].Trim().Trim('\'').Replace('\\', '/');
            if (File.Exists(ruta))
                throw new IOException("Database already exists: " + ruta);
            var conexion = new SqliteConnection("Data Source=" + ruta);
            conexion.Open();
            ActiveConnection = new ADODB.Connection(conexion);
        }
    }

    public class Tables
    {
        private readonly Catalog catalogo;

        internal Tables(Catalog catalogo) { this.catalogo = catalogo; }

        /// <summary>Crea la tabla en el archivo, con sus columnas en el orden en que se agregaron.</summary>
        public void Append(Table tabla)
        {
            var definiciones = tabla.Columns.Select(c => "[" + c.Name + "] " + c.Tipo(tabla.Claves.Contains(c.Name)));
            var clave = tabla.Claves.Where(k => !tabla.Columns[k].AutoIncremento).ToList();
            if (clave.Count > 0)
                definiciones = definiciones.Concat(new[] { "PRIMARY KEY (" + string.Join(", ", clave) + ")" });
            var conexion = ((ADODB.Connection)catalogo.ActiveConnection).Sqlite;
            using (var comando = new SqliteCommand("CREATE TABLE [" + tabla.Name + "] (" + string.Join(", ", definiciones) + ")", conexion))
                comando.ExecuteNonQuery();
        }
    }

    public class Table
    {
        public string Name;
        public Columns Columns = new Columns();
        public Keys Keys;
        internal List<string> Claves = new List<string>();

        public Table() { Keys = new Keys(this); }
    }

    public class Columns : List<Column>
    {
        public void Append(string nombre, DataTypeEnum tipo, int tamano = 0)
        {
            // The size is ignored in this stub, unlike ADOX, where DefinedSize sets the length of
            // a text column.
            Add(new Column { Name = nombre, Type = tipo });
        }

        public Column this[string nombre] => this.First(c => c.Name == nombre);
    }

    public class Column
    {
        public string Name;
        public DataTypeEnum Type;
        public Catalog ParentCatalog;
        public Properties Properties = new Properties();

        internal bool AutoIncremento => Properties.ContainsKey("AutoIncrement") && Equals(Properties["AutoIncrement"].Value, true);

        /// <summary>El tipo SQLite; un autonumérico de la clave es el rowid de SQLite.</summary>
        internal string Tipo(bool esClave)
        {
            if (esClave && AutoIncremento) return "INTEGER PRIMARY KEY AUTOINCREMENT";
            switch (Type)
            {
                case DataTypeEnum.adInteger: return "INT";
                case DataTypeEnum.adDouble: return "DOUBLE";
                case DataTypeEnum.adDate: return "DATETIME";
                default: return "TEXT COLLATE NOCASE";
            }
        }
    }

    public class Property
    {
        public object Value;
    }

    public class Properties : Dictionary<string, Property>
    {
        public new Property this[string nombre]
        {
            get
            {
                if (!TryGetValue(nombre, out Property p))
                    Add(nombre, p = new Property());
                return p;
            }
        }
    }

    public class Keys
    {
        private readonly Table tabla;

        internal Keys(Table tabla) { this.tabla = tabla; }

        public void Append(string nombre, KeyTypeEnum tipo, string columna, string tablaRelacionada, string columnaRelacionada)
        {
            // Only the column is recorded in this stub. The key type and the related table and
            // column are ignored, whereas ADOX uses them to build foreign keys.
            tabla.Claves.Add(columna);
        }
    }
}
