/*
 * Keeps one user's profile in memory and moves data between Jet databases through OleDb.
 * obtenerusuario fills the six properties from the usuario table and modificarusuario writes
 * edited values back, both on the file at ruta.Db; obtenerVersion and escribirVersion work on the
 * same file, on the Version row with Id 1. getTotalAdolecentes and totalRegistros count rows in
 * the history tables of datos.mdb. traspasarDatos copies those same seven tables into another file
 * and counts the copied rows in TOTAL_TRASPASADOS, which a caller can compare with the
 * totalRegistros sum. Each method opens and closes its own connection, so no connection stays open
 * from one call to the next.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Instances carry both state and operations. The properties hold the last user loaded or
    /// assigned, and the database methods read the path from ruta each time they are called, so a
    /// change to that path takes effect on the next call.
    /// </summary>
    class Usuario
    {
        /// <summary>
        /// Backing fields for the properties below. Within this class they are only reached through
        /// those properties, including from obtenerusuario.
        /// </summary>
        private Int32 UsuCod;
        private string UsuNom;
        private string UsuMembrete1;
        private string UsuMembrete2;
        private string UsuProfesion;
        private string UsuCorreo;
        /// <summary>
        /// Supplies the Db path used by obtenerusuario, obtenerVersion, escribirVersion and
        /// modificarusuario. The counting and copying methods name datos.mdb directly and do not
        /// use it.
        /// </summary>
        private Rutas ruta = new Rutas();
        /// <summary>
        /// Total de registros trapasados a base de actualización
        /// </summary>
        public Int32 TOTAL_TRASPASADOS;
       
        /// <summary>
        /// The six properties are plain pass-throughs with no checks, so any value, null included,
        /// can be stored. Within this class only obtenerusuario assigns them from the database.
        /// </summary>
        public Int32 UsuCod1
        {
            get { return this.UsuCod; }
            set { this.UsuCod = value; }
        }
        public string UsuNom1
        {
            get { return this.UsuNom; }
            set { this.UsuNom = value; }
        }
        public string UsuMembrete11
        {
            get { return this.UsuMembrete1; }
            set { this.UsuMembrete1 = value; }
        }
        public string UsuMembrete21
        {
            get { return this.UsuMembrete2; }
            set { this.UsuMembrete2 = value; }
        }
        public string UsuProfesion1
        {
            get { return this.UsuProfesion; }
            set { this.UsuProfesion = value; }
        }
        public string UsuCorreo1
        {
            get { return this.UsuCorreo; }
            set { this.UsuCorreo = value; }
        }

        /// <summary>
        /// Loads the user whose code is UsuCod. The integer is appended to the SQL text, where it
        /// appears as a plain number literal. The parameter hides the field of the same name, and
        /// the query uses the parameter. When no row matches, the properties keep whatever they
        /// held before. When several rows match, each row is read in turn and the last one wins.
        /// Columns are read by position (0, 2, 4, 6, 7 and 8), so the column order of the usuario
        /// table must not change.
        /// </summary>
        public void obtenerusuario(Int32 UsuCod)
        {

            OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            c.Open();
            OleDbCommand comando = new OleDbCommand("SELECT * FROM usuario WHERE UsuCod = " + UsuCod, c);
            OleDbDataReader dr = comando.ExecuteReader();
            if (dr.HasRows)
            {
                // Each pass overwrites all six properties, either from the row or from the
                // fallback, so no value from an earlier row survives into a later one.
                while (dr.Read())
                {
                    // A null text cell reads as "". A failure on any of the six reads, such as a
                    // code that is not an integer, discards the whole row and applies the fallback
                    // below, even if the earlier reads succeeded.
                    try
                    {
                        this.UsuCod1 = dr.GetInt32(0);
                        this.UsuNom1 = dr.GetValue(2).ToString();
                        this.UsuCorreo1 = dr.GetValue(4).ToString();
                        this.UsuMembrete11 = dr.GetValue(6).ToString();
                        this.UsuMembrete21 = dr.GetValue(7).ToString();
                        this.UsuProfesion1 = dr.GetValue(8).ToString();
                    }
                    catch
                    {
                        // The fallback code is the fixed value 24, not the requested code. After a
                        // failed read, UsuCod1 therefore no longer matches the argument that was
                        // passed in.
                        this.UsuCod1 = 24;
                        this.UsuNom1 = "";
                        this.UsuCorreo1 = "";
                        this.UsuMembrete11 = "";
                        this.UsuMembrete21 = "";
                        this.UsuProfesion1 = "";
                    }

                }
            }
            // The connection is closed only after the loop. If Open or ExecuteReader throws, the
            // exception reaches the caller instead.
            c.Close();

        }

        /// <summary>
        /// Returns the Numero of the Version row with Id 1 as text. It returns an empty string when
        /// no such row exists or when the query fails. Open sits outside the try, so a file that
        /// cannot be opened throws to the caller rather than giving an empty string. The finally
        /// closes the connection on both the normal return and the early one.
        /// </summary>
        public string obtenerVersion()
        {
            String version = "";
            OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            c.Open();


            try
            {
                OleDbCommand comando = new OleDbCommand("SELECT Numero FROM Version WHERE Id = 1", c);
                OleDbDataReader dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    // If several rows had Id 1, the value returned would be the one from the last
                    // row read.
                    version = dr.GetValue(0).ToString();
                }
            }
            catch
            {
                return "";
            }
            finally { c.Close(); }

            return version;


        }

        public void escribirVersion(String version)
        {
            OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            c.Open();

            version = version.Replace(".", "");
            try
            {
                OleDbCommand comando = new OleDbCommand("UPDATE Version SET Numero = ? WHERE Id = 1", c);
                // OleDb binds ? placeholders by position, not by name, so the "?" passed here is
                // only a label.
                comando.Parameters.AddWithValue("?", version);
                comando.ExecuteNonQuery();
            }
            catch
            {

            }
            c.Close();

        }

        /// <summary>
        /// Counts the rows of HistorialAdolecente in datos.mdb, not in the file at ruta.Db. It
        /// returns -1 when opening or querying fails, which keeps a failure apart from the 0 of an
        /// empty table.
        /// </summary>
        public Int32 getTotalAdolecentes()
        {
            Int32 TOTAL = 0;
            try
            {
                OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=datos.mdb");
                c.Open();

                OleDbCommand comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialAdolecente", c);
                // The cast unboxes the scalar directly, so it must be a boxed Int32. Any other
                // type throws, and the method then returns -1.
                TOTAL = (Int32)comando.ExecuteScalar();
                c.Close();
            }
            catch
            {
                return -1;
            }
            return TOTAL;
        }

        /// <summary>
        /// Adds the row counts of the seven history tables in datos.mdb, in the same order that
        /// traspasarDatos copies them. After a complete copy from the same file, the sum equals
        /// TOTAL_TRASPASADOS. On a failure it shows a message box and returns the sum reached so
        /// far. For example, if HistorialEmbarazada cannot be counted, the result is the adolescent
        /// count plus the adult count. If the file cannot be opened, the result is 0.
        /// </summary>
        public Int32 totalRegistros()
        {
            Int32 TOTAL = 0;
            try
            {
                OleDbConnection c = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=datos.mdb");
                c.Open();

                OleDbCommand comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialAdolecente", c);
                // Every count runs on the one open connection, and each new command simply
                // replaces the previous one.
                TOTAL += (Int32)comando.ExecuteScalar();
                comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialAdulto", c);
                TOTAL += (Int32)comando.ExecuteScalar();
                comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialEmbarazada", c);
                TOTAL += (Int32)comando.ExecuteScalar();
                comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialIncrementos", c);
                TOTAL += (Int32)comando.ExecuteScalar();
                comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialPacientes", c);
                TOTAL += (Int32)comando.ExecuteScalar();
                comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialPrematuros", c);
                TOTAL += (Int32)comando.ExecuteScalar();
                comando = new OleDbCommand("SELECT COUNT(*) FROM HistorialSindromeDown", c);
                TOTAL += (Int32)comando.ExecuteScalar();

                c.Close();
            }
            catch(Exception e)
            {
                // MessageBox.Show takes the text first and the caption second, so the stack trace
                // becomes the body and the error message becomes the title.
                MessageBox.Show(e.StackTrace, e.Message);
            }
            return TOTAL;
        }

        /// <summary>
        /// A number read for the SQL text of traspasarDatos. A null cell reads as "" and is
        /// written as NULL, since an empty slot would break the statement.
        /// </summary>
        static String Num(String valor)
        {
            // Only an empty string is replaced. "0" or a negative value such as "-1.5" passes
            // through exactly as written.
            return valor.Length > 0 ? valor : "NULL";
        }

        /// <summary>
        /// Copies every row of the seven history tables from datos.mdb into the database at
        /// ruta_actualizada, table by table in a fixed order. At the end it writes the current
        /// product version into the target. Both files stay open for the whole run, and datos.mdb
        /// is only read. A failed insert throws out of the method, after closing both files, which
        /// leaves the target partly filled and the earlier tables already copied.
        /// </summary>
        public void traspasarDatos(String ruta_actualizada)
        {
            // Reset first, so that the public count reflects only this run. It rises by one after
            // each successful insert, so after a failure it tells how many rows reached the target
            // before the error.
            TOTAL_TRASPASADOS = 0;
            using OleDbConnection c1 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=datos.mdb");
            using OleDbConnection c2 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta_actualizada);
            // datos.mdb is opened first. If the target cannot be opened, the exception leaves the
            // method before any row is read, and the using declarations dispose both connection
            // objects.
            c1.Open();
            c2.Open();
            // These three variables are reused for every table. Each section replaces lector with
            // a reader over the next source table.
            OleDbCommand comando_viejo;
            OleDbCommand comando_nuevo;
            OleDbDataReader lector;

            comando_viejo = new OleDbCommand("SELECT * FROM HistorialAdolecente", c1);
            lector = comando_viejo.ExecuteReader();
            // Id restarts at 1 and is written into the target's Id column, so adolescent rows get
            // 1, 2, 3 and so on in read order, whatever ids they had in datos.mdb. In every table,
            // column 0 of the source row is never read.
            Int32 Id = 1;
            while (lector.Read())
            {
                

                // Fields are read by position from index 1 to 20, so the column order of the
                // source table must match these indices.
                String PacRut, PacNom, PacPeso, PacEstatura, PacFechana, PacFechaEv,
                PacMesesdevida, EvalNombre, TipoMedicion, PorcentajeTalla, PorcentajePeso,
                PerimetroCraneano, DiagnosticoNutricional, EstadoCrecimiento, sexo, pmin,
                pmax, pulso, hgt, cintura;
                // Every field follows the same rule. Text columns use GetString, which throws on a
                // null cell, so the catch turns a null into "". Other columns use
                // GetValue(...).ToString(), which gives "" for a null cell without throwing. In
                // that case the catch default ("0") is not used, and the empty string is passed
                // on, which Num writes as NULL.
                try
                {
                    PacRut = lector.GetString(1);
                }
                catch
                {
                    PacRut = "";

                }
                try
                {
                    PacNom = lector.GetString(2);
                }
                catch
                {
                    PacNom = "";

                }
                try
                {
                    // The decimal comma becomes a point because the value goes into the SQL text,
                    // where a comma would split one value into two. For example, "52,3" becomes
                    // "52.3".
                    PacPeso = (lector.GetValue(3)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacPeso = "0";

                }
                try
                {
                    PacEstatura = (lector.GetValue(4)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacEstatura = "0";

                }
                try
                {
                    // Keeps the text before the first space, which drops the time part of a date
                    // value: "15/03/2010 0:00:00" gives "15/03/2010". The date then travels as a
                    // string parameter, and a null cell travels as "".
                    PacFechana = (lector.GetValue(5)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechana = "";

                }
                try
                {
                    PacFechaEv = (lector.GetValue(6)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechaEv = "";

                }

                try
                {
                    PacMesesdevida = (lector.GetValue(7)).ToString();
                }
                catch
                {
                    PacMesesdevida = "0";

                }
                try
                {
                    EvalNombre = lector.GetString(8);
                }
                catch
                {
                    EvalNombre = "";

                }
                try
                {
                    TipoMedicion = lector.GetString(9);
                }
                catch
                {
                    TipoMedicion = "";

                }
                try
                {
                    PorcentajeTalla = (lector.GetValue(10)).ToString().Replace(',', '.');
                }
                catch
                {
                    PorcentajeTalla = "0";

                }
                try
                {
                    PorcentajePeso = (lector.GetValue(11)).ToString().Replace(',', '.');
                }
                catch
                {
                    PorcentajePeso = "0";
                }
                try
                {
                    PerimetroCraneano = (lector.GetValue(12)).ToString().Replace(',', '.');
                }
                catch
                {
                    PerimetroCraneano = "0";

                }
                try
                {
                    DiagnosticoNutricional = lector.GetString(13);
                }
                catch
                {
                    DiagnosticoNutricional = "";

                }
                try
                {
                    EstadoCrecimiento = lector.GetString(14);
                }
                catch
                {
                    EstadoCrecimiento = "";

                }
                try
                {
                    // Unlike the other adolescent text fields, a null sexo becomes "0", not an
                    // empty string. It is bound as a parameter, so it reaches the target as that
                    // text.
                    sexo = lector.GetString(15);
                }
                catch
                {
                    sexo = "0";

                }
                try
                {
                    pmin = (lector.GetValue(16)).ToString().Replace(',', '.');
                }
                catch
                {
                    pmin = "0";

                }

                try
                {
                    pmax = (lector.GetValue(17)).ToString().Replace(',', '.');
                }
                catch
                {
                    pmax = "0";

                }
                try
                {
                    pulso = (lector.GetValue(18)).ToString().Replace(',', '.');
                }
                catch
                {
                    pulso = "0";

                }
                try
                {
                    hgt = (lector.GetValue(19)).ToString().Replace(',', '.');
                }
                catch
                {
                    hgt = "0";

                }
                try
                {
                    cintura = (lector.GetValue(20)).ToString().Replace(',', '.');
                }
                catch
                {
                    cintura = "0";
                }



                // PerimetroCraneano is written into the text without Num, so an empty value is
                // turned into 0 here rather than NULL. Without this step the statement would
                // contain ", ," and fail.
                if (PerimetroCraneano.Length <= 0)
                {
                    PerimetroCraneano = "0";
                }
                // An empty name is replaced by the placeholder "xd", so adolescent rows in the
                // target never have an empty PacNom.
                if (PacNom.Length <= 0)
                {
                    PacNom = "xd";
                }

                // Number literals sit between the ? slots. For example, with PacPeso "52.3" and an
                // empty pulso, the text holds "52.3" and "NULL" at those two positions.
                String insercion = "INSERT INTO HistorialAdolecente (Id, PacRut, PacNom, PacPeso, PacEstatura, PacFechana, PacFechaEv, PacMesesdevida, EvalNombre, TipoMedicion, PorcentajeTalla, PorcentajePeso, PerimetroCraneano, DiagnosticoNutricional, EstadoCrecimiento, sexo, pmin, pmax, pulso, hgt, cintura) VALUES ("
                   + Id + ", ?, ?, "
                   + Num(PacPeso) + ", " + Num(PacEstatura) + ", ?, ?, "
                   + Num(PacMesesdevida) + ", ?, ?, " + Num(PorcentajeTalla) + ", "
                   + Num(PorcentajePeso) + ", " + PerimetroCraneano + ", ?, ?, ?, "
                   + Num(pmin) + ", " + Num(pmax) + ", " + Num(pulso) + ", " + Num(hgt) + ", " + Num(cintura) + ")";

                String insercion_rut = "INSERT INTO HistorialAdolecente (Id, PacRut) VALUES ("
                   + Id + ", ?)";
                
                Console.WriteLine("////////////////////////////////////////////");
                Console.WriteLine(insercion_rut);
                if (lector.HasRows)
                {
                    Console.WriteLine("\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\");
                }
                else
                {
                    Console.WriteLine("FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF");
                }
                // The whole adolescent row is written. The parameters are in ? order: PacRut,
                // PacNom, PacFechana, PacFechaEv, EvalNombre, TipoMedicion, DiagnosticoNutricional,
                // EstadoCrecimiento, sexo. Id and the numbers are placed in the text.
                comando_nuevo = new OleDbCommand(insercion, c2);
                comando_nuevo.Parameters.AddWithValue("?", PacRut);
                comando_nuevo.Parameters.AddWithValue("?", PacNom);
                comando_nuevo.Parameters.AddWithValue("?", PacFechana);
                comando_nuevo.Parameters.AddWithValue("?", PacFechaEv);
                comando_nuevo.Parameters.AddWithValue("?", EvalNombre);
                comando_nuevo.Parameters.AddWithValue("?", TipoMedicion);
                comando_nuevo.Parameters.AddWithValue("?", DiagnosticoNutricional);
                comando_nuevo.Parameters.AddWithValue("?", EstadoCrecimiento);
                comando_nuevo.Parameters.AddWithValue("?", sexo);
                comando_nuevo.ExecuteNonQuery();
                // Id and the count advance only after ExecuteNonQuery returns, so a row that
                // throws is neither numbered nor counted.
                Id += 1;
                TOTAL_TRASPASADOS += 1;


            }
            // Adult rows, like those of every table after this one, name no Id column in the
            // INSERT, so any Id comes from the target table itself.
            comando_viejo = new OleDbCommand("SELECT * FROM HistorialAdulto", c1);
            lector = comando_viejo.ExecuteReader();
            Id = 1;
            while (lector.Read())
            {
                

                // Fields are read from index 1 to 17, following the column order of
                // HistorialAdulto in datos.mdb.
                String PacRut, PacNom, PacPeso, PacEstatura, PacEdad,
                PacActividad, PacFactoractividad, PacFechaev,
                EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, cintura, cadera,
                PacFechana;
                try
                {
                    PacRut = lector.GetString(1);
                }
                catch
                {
                    PacRut = "";

                }
                try
                {
                    PacNom = lector.GetString(2);
                }
                catch
                {
                    PacNom = "";

                }
                try
                {
                    PacPeso = (lector.GetValue(3)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacPeso = "0";

                }
                try
                {
                    PacEstatura = (lector.GetValue(4)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacEstatura = "0";

                }
                try
                {
                    PacEdad = (lector.GetValue(5)).ToString();
                }
                catch
                {
                    PacEdad = "0";

                }
                try
                {
                    PacActividad = lector.GetString(6);
                }
                catch
                {
                    PacActividad = "";

                }
                try
                {
                    PacFactoractividad = (lector.GetValue(7)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacFactoractividad = "0";

                }
                try
                {
                    PacFechaev = (lector.GetValue(8)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechaev = "";

                }
                try
                {
                    EstadoNutritivo = lector.GetString(9);
                }
                catch
                {
                    EstadoNutritivo = "";

                }
                try
                {
                    // Here a null sexo gives an empty string, whereas the adolescent section gives
                    // "0".
                    sexo = lector.GetString(10);
                }
                catch
                {
                    sexo = "";

                }
                try
                {
                    pmin = (lector.GetValue(11)).ToString().Replace(',', '.');
                }
                catch
                {
                    pmin = "0";

                }
                try
                {
                    pmax = (lector.GetValue(12)).ToString().Replace(',', '.');
                }
                catch
                {
                    pmax = "0";

                }

                try
                {
                    pulso = (lector.GetValue(13)).ToString().Replace(',', '.');
                }
                catch
                {
                    pulso = "0";

                }
                try
                {
                    hgt = (lector.GetValue(14)).ToString().Replace(',', '.');
                }
                catch
                {
                    hgt = "0";

                }

                try
                {
                    cintura = (lector.GetValue(15)).ToString().Replace(',', '.');
                }
                catch
                {
                    cintura = "0";

                }
                try
                {
                    cadera = (lector.GetValue(16)).ToString().Replace(',', '.');
                }
                catch
                {
                    cadera = "0";

                }
                try
                {
                    PacFechana = (lector.GetValue(17)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechana = "";

                }

                // The seven ? slots bind in this order: PacRut, PacNom, PacActividad, PacFechaev,
                // EstadoNutritivo, sexo, PacFechana. The ten numbers (weight, height, age,
                // activity factor, pmin, pmax, pulso, hgt, cintura, cadera) go into the text
                // through Num.
                comando_nuevo = new OleDbCommand("INSERT INTO HistorialAdulto (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacActividad, PacFactoractividad, PacFechaev, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, cintura, cadera, PacFechana) VALUES (?, ?, " + Num(PacPeso) + ", " + Num(PacEstatura) + ", " + Num(PacEdad) + ", ?, " + Num(PacFactoractividad) + ", ?, ?, ?, " + Num(pmin) + ", " + Num(pmax) + ", " + Num(pulso) + ", " + Num(hgt) + ", " + Num(cintura) + ", " + Num(cadera) + ", ?)", c2);
                comando_nuevo.Parameters.AddWithValue("?", PacRut);
                // Only the adult name is trimmed of leading and trailing spaces. Names in the
                // other tables are copied with their spaces.
                comando_nuevo.Parameters.AddWithValue("?", PacNom.Trim());
                comando_nuevo.Parameters.AddWithValue("?", PacActividad);
                comando_nuevo.Parameters.AddWithValue("?", PacFechaev);
                comando_nuevo.Parameters.AddWithValue("?", EstadoNutritivo);
                comando_nuevo.Parameters.AddWithValue("?", sexo);
                comando_nuevo.Parameters.AddWithValue("?", PacFechana);
                comando_nuevo.ExecuteNonQuery();
                TOTAL_TRASPASADOS += 1;


            }
            // Fields are read from index 1 to 16. PacGestacion is read as a value and, like the
            // other numbers, written into the text through Num.
            comando_viejo = new OleDbCommand("SELECT * FROM HistorialEmbarazada", c1);
            lector = comando_viejo.ExecuteReader();
            while (lector.Read())
            {
                

                String PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacGestacion,
                PacActividad, PacFactoractividad, PacFechaev,
                EstadoNutritivo, sexo, pmin, pmax, pulso, hgt,
                PacFechana;
                try
                {
                    PacRut = lector.GetString(1);
                }
                catch
                {
                    PacRut = "";

                }
                try
                {
                    PacNom = lector.GetString(2);
                }
                catch
                {
                    PacNom = "";

                }
                try
                {
                    PacPeso = (lector.GetValue(3)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacPeso = "0";

                }
                try
                {
                    PacEstatura = (lector.GetValue(4)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacEstatura = "0";

                }
                try
                {
                    PacEdad = (lector.GetValue(5)).ToString();
                }
                catch
                {
                    PacEdad = "0";

                }

                try
                {
                    PacGestacion = (lector.GetValue(6)).ToString();
                }
                catch
                {
                    PacGestacion = "0";

                }
                try
                {
                    PacActividad = lector.GetString(7);
                }
                catch
                {
                    PacActividad = "";

                }
                try
                {
                    PacFactoractividad = (lector.GetValue(8)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacFactoractividad = "0";

                }
                try
                {
                    PacFechaev = (lector.GetValue(9)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechaev = "";

                }
                try
                {
                    EstadoNutritivo = lector.GetString(10);
                }
                catch
                {
                    EstadoNutritivo = "";

                }
                try
                {
                    sexo = lector.GetString(11);
                }
                catch
                {
                    sexo = "";

                }
                try
                {
                    pmin = (lector.GetValue(12)).ToString().Replace(',', '.');
                }
                catch
                {
                    pmin = "0";

                }
                try
                {
                    pmax = (lector.GetValue(13)).ToString().Replace(',', '.');
                }
                catch
                {
                    pmax = "0";

                }

                try
                {
                    pulso = (lector.GetValue(14)).ToString().Replace(',', '.');
                }
                catch
                {
                    pulso = "0";

                }
                try
                {
                    hgt = (lector.GetValue(15)).ToString().Replace(',', '.');
                }
                catch
                {
                    hgt = "0";

                }
                try
                {
                    PacFechana = (lector.GetValue(16)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechana = "";

                }
                // Nine numbers go into the text: PacPeso, PacEstatura, PacEdad, PacGestacion,
                // PacFactoractividad, pmin, pmax, pulso, hgt. The seven ? slots bind in the order
                // of the AddWithValue calls below.
                comando_nuevo = new OleDbCommand("INSERT INTO HistorialEmbarazada (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacGestacion, PacActividad, PacFactoractividad, PacFechaev, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, PacFechana) VALUES (?, ?, " + Num(PacPeso) + ", " + Num(PacEstatura) + ", " + Num(PacEdad) + ", " + Num(PacGestacion) + ", ?, " + Num(PacFactoractividad) + ", ?, ?, ?, " + Num(pmin) + ", " + Num(pmax) + ", " + Num(pulso) + ", " + Num(hgt) + ", ?)", c2);
                comando_nuevo.Parameters.AddWithValue("?", PacRut);
                comando_nuevo.Parameters.AddWithValue("?", PacNom);
                comando_nuevo.Parameters.AddWithValue("?", PacActividad);
                comando_nuevo.Parameters.AddWithValue("?", PacFechaev);
                comando_nuevo.Parameters.AddWithValue("?", EstadoNutritivo);
                comando_nuevo.Parameters.AddWithValue("?", sexo);
                comando_nuevo.Parameters.AddWithValue("?", PacFechana);
                comando_nuevo.ExecuteNonQuery();
                TOTAL_TRASPASADOS += 1;


            }
            // In this table only rut and nombre use GetString. Every other field, sexo included,
            // is read as a value.
            comando_viejo = new OleDbCommand("SELECT * FROM HistorialIncrementos", c1);
            lector = comando_viejo.ExecuteReader();
            while (lector.Read())
            {
                

                String rut, nombre, sexo, semanas, pesonac, tallanac, craneonac,
                pesocontrol, pesohoy, tallahoy, craneohoy, nac, control, hoy, edad,
                incremento;

                try
                {
                    rut = lector.GetString(1);
                }
                catch
                {
                    rut = "";

                }
                try
                {
                    nombre = lector.GetString(2);
                }
                catch
                {
                    nombre = "";

                }
                try
                {
                    // sexo is written into the text through Num, so a null cell becomes NULL in
                    // the target rather than "0".
                    sexo = (lector.GetValue(3)).ToString().Replace(',', '.');
                }
                catch
                {
                    sexo = "0";

                }
                try
                {
                    semanas = (lector.GetValue(4)).ToString().Replace(',', '.');
                }
                catch
                {
                    semanas = "0";

                }
                try
                {
                    pesonac = (lector.GetValue(5)).ToString().Replace(',', '.');
                }
                catch
                {
                    pesonac = "0";

                }
                try
                {
                    tallanac = (lector.GetValue(6)).ToString().Replace(',', '.');
                }
                catch
                {
                    tallanac = "0";

                }
                try
                {
                    craneonac = (lector.GetValue(7)).ToString().Replace(',', '.');
                }
                catch
                {
                    craneonac = "0";

                }
                try
                {
                    pesocontrol = (lector.GetValue(8)).ToString().Replace(',', '.');
                }
                catch
                {
                    pesocontrol = "0";

                }
                try
                {
                    pesohoy = (lector.GetValue(9)).ToString().Replace(',', '.');
                }
                catch
                {
                    pesohoy = "0";

                }
                try
                {
                    tallahoy = (lector.GetValue(10)).ToString().Replace(',', '.');
                }
                catch
                {
                    tallahoy = "0";

                }
                try
                {
                    craneohoy = (lector.GetValue(11)).ToString().Replace(',', '.');
                }
                catch
                {
                    craneohoy = "0";

                }
                try
                {
                    nac = (lector.GetValue(12)).ToString().Split(' ')[0];
                }
                catch
                {
                    nac = "";

                }
                try
                {
                    control = (lector.GetValue(13)).ToString().Split(' ')[0];
                }
                catch
                {
                    control = "";

                }
                try
                {
                    hoy = (lector.GetValue(14)).ToString().Split(' ')[0];
                }
                catch
                {
                    hoy = "";

                }
                try
                {
                    edad = (lector.GetValue(15)).ToString().Replace(',', '.');
                }
                catch
                {
                    edad = "0";

                }
                try
                {
                    incremento = (lector.GetValue(16)).ToString().Replace(',', '.');
                }
                catch
                {
                    incremento = "0";

                }
                // The five ? slots bind as rut, nombre, nac, control, hoy. The other eleven
                // columns are numbers placed in the text.
                comando_nuevo = new OleDbCommand("INSERT INTO HistorialIncrementos (rut, nombre, sexo, semanas, pesonac, tallanac, craneonac, pesocontrol, pesohoy, tallahoy, craneohoy, nac, control, hoy, edad, incremento) VALUES (?, ?, " + Num(sexo) + ", " + Num(semanas) + ", " + Num(pesonac) + ", " + Num(tallanac) + ", " + Num(craneonac) + ", " + Num(pesocontrol) + ", " + Num(pesohoy) + ", " + Num(tallahoy) + ", " + Num(craneohoy) + ", ?, ?, ?, " + Num(edad) + ", " + Num(incremento) + ")", c2);
                comando_nuevo.Parameters.AddWithValue("?", rut);
                comando_nuevo.Parameters.AddWithValue("?", nombre);
                comando_nuevo.Parameters.AddWithValue("?", nac);
                comando_nuevo.Parameters.AddWithValue("?", control);
                comando_nuevo.Parameters.AddWithValue("?", hoy);
                comando_nuevo.ExecuteNonQuery();
                TOTAL_TRASPASADOS += 1;


            }
            // In this table sexo and presion get the comma-to-point change but are bound as
            // parameters, not placed in the text. An empty value therefore reaches the target as
            // an empty string rather than NULL.
            comando_viejo = new OleDbCommand("SELECT * FROM HistorialPacientes", c1);
            lector = comando_viejo.ExecuteReader();
            
            while (lector.Read())
            {
                

                // Column 2 is the birth date and column 9 the name, an order that differs from the
                // adolescent table even where the field names match.
                String PacRut, PacFechaNac, PacFechaEv, PacPeso, PacMesesdeVida, PacTalla,
                EvalNombre, TipoMedicion, Nombre, PorcentajeTalla, PorcentajePeso, PerimetroCraneano,
                DiagnosticoNutricional, EstadoCrecimiento, sexo, presion;
                try
                {
                    PacRut = lector.GetString(1);
                }
                catch
                {
                    PacRut = "";

                }
                try
                {
                    PacFechaNac = (lector.GetValue(2)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechaNac = "";

                }
                try
                {
                    PacFechaEv = (lector.GetValue(3)).ToString().Split(' ')[0];
                }
                catch
                {
                    PacFechaEv = "";

                }
                try
                {
                    PacPeso = (lector.GetValue(4)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacPeso = "0";

                }
                try
                {
                    PacMesesdeVida = (lector.GetValue(5)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacMesesdeVida = "0";

                }
                try
                {
                    PacTalla = (lector.GetValue(6)).ToString().Replace(',', '.');
                }
                catch
                {
                    PacTalla = "0";

                }
                try
                {
                    EvalNombre = lector.GetString(7);
                }
                catch
                {
                    EvalNombre = "";

                }
                try
                {
                    TipoMedicion = lector.GetString(8);
                }
                catch
                {
                    TipoMedicion = "";

                }
                try
                {
                    Nombre = lector.GetString(9);
                }
                catch
                {
                    Nombre = "";

                }
                try
                {
                    PorcentajeTalla = (lector.GetValue(10)).ToString().Replace(',', '.');
                }
                catch
                {
                    PorcentajeTalla = "0";

                }
                try
                {
                    PorcentajePeso = (lector.GetValue(11)).ToString().Replace(',', '.');
                }
                catch
                {
                    PorcentajePeso = "0";

                }
                try
                {
                    PerimetroCraneano = (lector.GetValue(12)).ToString().Replace(',', '.');
                }
                catch
                {
                    PerimetroCraneano = "0";

                }

                try
                {
                    DiagnosticoNutricional = lector.GetString(13);
                }
                catch
                {
                    DiagnosticoNutricional = "";

                }
                try
                {
                    EstadoCrecimiento = lector.GetString(14);
                }
                catch
                {
                    EstadoCrecimiento = "";

                }
                try
                {
                    sexo = (lector.GetValue(15)).ToString().Replace(',', '.');
                }
                catch
                {
                    sexo = "0";

                }
                try
                {
                    presion = (lector.GetValue(16)).ToString().Replace(',', '.');
                }
                catch
                {
                    presion = "0";

                }

                // There are ten ? slots. Three come before the first number (PacRut, PacFechaNac,
                // PacFechaEv), three sit in the middle (EvalNombre, TipoMedicion, Nombre), and
                // four come at the end (DiagnosticoNutricional, EstadoCrecimiento, sexo, presion).
                comando_nuevo = new OleDbCommand("INSERT INTO HistorialPacientes (PacRut, PacFechaNac, PacFechaEv, PacPeso, PacMesesdeVida, PacTalla, EvalNombre, TipoMedicion, Nombre, PorcentajeTalla, PorcentajePeso, PerimetroCraneano, DiagnosticoNutricional, EstadoCrecimiento, sexo, presion) VALUES (?, ?, ?, " + Num(PacPeso) + ", " + Num(PacMesesdeVida) + ", " + Num(PacTalla) + ", ?, ?, ?, " + Num(PorcentajeTalla) + ", " + Num(PorcentajePeso) + ", " + Num(PerimetroCraneano) + ", ?, ?, ?, ?)", c2);
                comando_nuevo.Parameters.AddWithValue("?", PacRut);
                comando_nuevo.Parameters.AddWithValue("?", PacFechaNac);
                comando_nuevo.Parameters.AddWithValue("?", PacFechaEv);
                comando_nuevo.Parameters.AddWithValue("?", EvalNombre);
                comando_nuevo.Parameters.AddWithValue("?", TipoMedicion);
                comando_nuevo.Parameters.AddWithValue("?", Nombre);
                comando_nuevo.Parameters.AddWithValue("?", DiagnosticoNutricional);
                comando_nuevo.Parameters.AddWithValue("?", EstadoCrecimiento);
                comando_nuevo.Parameters.AddWithValue("?", sexo);
                comando_nuevo.Parameters.AddWithValue("?", presion);
                comando_nuevo.ExecuteNonQuery();
                TOTAL_TRASPASADOS += 1;


            }
            // Three date columns are cut to their date part. gestacion, peso, meses, talla and
            // craneo go into the text through Num.
            comando_viejo = new OleDbCommand("SELECT * FROM HistorialPrematuros", c1);
            lector = comando_viejo.ExecuteReader();
           
            while (lector.Read())
            {
                

                String rut, nacimiento, nacimiento2, evaluacion, gestacion, peso, meses,
                talla, posicion, nombre, craneo, diagnostico, crecimiento, sexo;
                try
                {
                    rut = lector.GetString(1);
                }
                catch
                {
                    rut = "";

                }
                try
                {
                    nacimiento = (lector.GetValue(2)).ToString().Split(' ')[0];
                }
                catch
                {
                    nacimiento = "";

                }
                try
                {
                    nacimiento2 = (lector.GetValue(3)).ToString().Split(' ')[0];
                }
                catch
                {
                    nacimiento2 = "";

                }
                try
                {
                    evaluacion = (lector.GetValue(4)).ToString().Split(' ')[0];
                }
                catch
                {
                    evaluacion = "";

                }
                try
                {
                    gestacion = (lector.GetValue(5)).ToString().Replace(',', '.');
                }
                catch
                {
                    gestacion = "0";

                }
                try
                {
                    peso = (lector.GetValue(6)).ToString().Replace(',', '.');
                }
                catch
                {
                    peso = "0";

                }
                try
                {
                    meses = (lector.GetValue(7)).ToString().Replace(',', '.');
                }
                catch
                {
                    meses = "0";

                }
                try
                {
                    talla = (lector.GetValue(8)).ToString().Replace(',', '.');
                }
                catch
                {
                    talla = "0";

                }
                try
                {
                    posicion = lector.GetString(9);
                }
                catch
                {
                    posicion = "";

                }
                try
                {
                    nombre = lector.GetString(10);
                }
                catch
                {
                    nombre = "";

                }
                try
                {
                    craneo = (lector.GetValue(11)).ToString().Replace(',', '.');
                }
                catch
                {
                    craneo = "0";

                }
                try
                {
                    diagnostico = lector.GetString(12);
                }
                catch
                {
                    diagnostico = "";

                }
                try
                {
                    crecimiento = lector.GetString(13);
                }
                catch
                {
                    crecimiento = "";

                }
                try
                {
                    // As in HistorialPacientes, sexo is bound as a parameter, so a null cell is
                    // copied as an empty string.
                    sexo = (lector.GetValue(14)).ToString().Replace(',', '.');
                }
                catch
                {
                    sexo = "0";

                }

                // The nine parameters are in ? order: rut, nacimiento, nacimiento2, evaluacion,
                // posicion, nombre, diagnostico, crecimiento, sexo.
                comando_nuevo = new OleDbCommand("INSERT INTO HistorialPrematuros (rut, nacimiento, nacimiento2, evaluacion, gestacion, peso, meses, talla, posicion, nombre, craneo, diagnostico, crecimiento, sexo) VALUES (?, ?, ?, ?, " + Num(gestacion) + ", " + Num(peso) + ", " + Num(meses) + ", " + Num(talla) + ", ?, ?, " + Num(craneo) + ", ?, ?, ?)", c2);
                comando_nuevo.Parameters.AddWithValue("?", rut);
                comando_nuevo.Parameters.AddWithValue("?", nacimiento);
                comando_nuevo.Parameters.AddWithValue("?", nacimiento2);
                comando_nuevo.Parameters.AddWithValue("?", evaluacion);
                comando_nuevo.Parameters.AddWithValue("?", posicion);
                comando_nuevo.Parameters.AddWithValue("?", nombre);
                comando_nuevo.Parameters.AddWithValue("?", diagnostico);
                comando_nuevo.Parameters.AddWithValue("?", crecimiento);
                comando_nuevo.Parameters.AddWithValue("?", sexo);
                comando_nuevo.ExecuteNonQuery();
                TOTAL_TRASPASADOS += 1;
            }
            // Fields are read from index 1 to 10. rut, nombre, nac and eva are bound as
            // parameters, and the rest go into the text.
            comando_viejo = new OleDbCommand("SELECT * FROM HistorialSindromeDown", c1);
            lector = comando_viejo.ExecuteReader();
            while (lector.Read())
            {

                
                
                String rut, nombre, sexo, nac, eva, meses, peso, talla, craneo, edad;
                try
                {
                    rut = lector.GetString(1);
                }
                catch
                {
                    rut = "";

                }
                try
                {
                    // nombre uses GetValue(...).ToString() instead of GetString, so a null or
                    // non-text cell gives its text, or "", without reaching the catch.
                    nombre = lector.GetValue(2).ToString();
                }
                catch
                {
                    nombre = "";

                }
                try
                {
                    sexo = (lector.GetValue(3)).ToString().Replace(',', '.');
                }
                catch
                {
                    sexo = "0";

                }
                try
                {
                    nac = (lector.GetValue(4)).ToString().Split(' ')[0];
                }
                catch
                {
                    nac = "";

                }
                try
                {
                    eva = (lector.GetValue(5)).ToString().Split(' ')[0];
                }
                catch
                {
                    eva = "";

                }
                try
                {
                    meses = (lector.GetValue(6)).ToString().Replace(',', '.');
                }
                catch
                {
                    meses = "0";

                }
                try
                {
                    peso = (lector.GetValue(7)).ToString().Replace(',', '.');
                }
                catch
                {
                    peso = "0";

                }

                try
                {
                    talla = (lector.GetValue(8)).ToString().Replace(',', '.');
                }
                catch
                {
                    talla = "0";

                }
                try
                {
                    craneo = (lector.GetValue(9)).ToString().Replace(',', '.');
                }
                catch
                {
                    craneo = "0";

                }
                try
                {
                    edad = (lector.GetValue(10)).ToString().Replace(',', '.');
                }
                catch
                {
                    edad = "0";

                }


                // The four ? slots bind as rut, nombre, nac, eva. sexo and the five measures go
                // into the text as numbers through Num.
                comando_nuevo = new OleDbCommand("INSERT INTO HistorialSindromeDown (rut, nombre, sexo, nac, eva, meses, peso, talla, craneo, edad) VALUES (?, ?, " + Num(sexo) + ", ?, ?, " + Num(meses) + ", " + Num(peso) + ", " + Num(talla) + ", " + Num(craneo) + ", " + Num(edad) + ")", c2);
                comando_nuevo.Parameters.AddWithValue("?", rut);
                comando_nuevo.Parameters.AddWithValue("?", nombre);
                comando_nuevo.Parameters.AddWithValue("?", nac);
                comando_nuevo.Parameters.AddWithValue("?", eva);
                comando_nuevo.ExecuteNonQuery();
                TOTAL_TRASPASADOS += 1;


            }

            String VER = Application.ProductVersion.Replace(".", "");
            // This inserts a new row into the target's Version table, which CrearDBActualizada
            // creates empty, so on a new file the row gets Id 1, the row obtenerVersion reads.
            comando_nuevo = new OleDbCommand("INSERT INTO Version (numero) VALUES (?)", c2);
            comando_nuevo.Parameters.AddWithValue("?", VER);
            comando_nuevo.ExecuteNonQuery();

            // These Close calls run only when every table was copied. When an insert throws, the
            // using declarations close both files instead.
            c1.Close();
            c2.Close();


        }

        /// <summary>
        /// Updates the user row whose code is UsuCod and returns "OK", or the exception message
        /// when the update fails. It returns "OK" even when no row has that code, because the count
        /// from ExecuteNonQuery is not checked. Open is outside the try, so a file that cannot be
        /// opened throws to the caller rather than returning a message.
        /// </summary>
        public string modificarusuario(Int32 UsuCod, string Nombre, string Membrete1, string Membrete2, string Profesion, string correo)
        {

            OleDbConnection conexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
            + ruta.Db);

            string comando = "UPDATE usuario set UsuNom=?,UsuMenbrete1=?,UsuMenbrete2=?,UsuProfesion=?, UsuLoginMail=? where UsuCod=?";
            OleDbCommand ObjCmd = new OleDbCommand(comando, conexion);
            ObjCmd.CommandType = CommandType.Text;
            ObjCmd.CommandText = comando;
            ObjCmd.Connection = conexion;
            // Each null argument is bound as an empty string, so the columns receive "" and never
            // a null parameter value.
            ObjCmd.Parameters.AddWithValue("?", Nombre ?? "");
            ObjCmd.Parameters.AddWithValue("?", Membrete1 ?? "");
            ObjCmd.Parameters.AddWithValue("?", Membrete2 ?? "");
            ObjCmd.Parameters.AddWithValue("?", Profesion ?? "");
            ObjCmd.Parameters.AddWithValue("?", correo ?? "");
            // UsuCod is added last because its ? sits in the WHERE clause after the five SET
            // slots. Moving it would shift every value onto the wrong column and match the wrong
            // row.
            ObjCmd.Parameters.AddWithValue("?", UsuCod);
            conexion.Open();

            try
            {
                ObjCmd.ExecuteNonQuery();
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            finally { conexion.Close(); }
        }
    }
}
