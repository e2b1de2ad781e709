/*
 * Formats and checks ID numbers and runs database work against two Jet (.mdb) files. Rut turns a
 * raw RUT into dotted form, validates its modulo-11 check digit, and Revisar applies either that
 * check or a Panama DNI check to a TextBox. Rutas holds file names for the two databases and the
 * images, and its methods open a fresh connection per call, choosing db or historial. esChile
 * reads the country setting, UpdateDeleteHistorial runs a non-query, and the DEBUG methods return
 * a column's non-null count or -1 on any failure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EvaNu
{
    public class Rut
    {
        /// <summary>
        /// Holds the result of the most recent validarRut call on this instance; each call resets
        /// it to false first.
        /// </summary>
        public bool Validacion { get => validacion; set => validacion = value; }
        private bool validacion;
        /// <summary>
        /// Rebuilds the RUT from right to left so dots fall every three body digits; for example
        /// "123456785" becomes "-5", then ".678-5", then ".345.678-5", then "12.345.678-5".
        /// </summary>
        public string formatear(string rut)
        {
            int cont = 0;
            if (rut.Length == 0)
            {
                return "";
            }
            else
            {
                rut = rut.Replace(".", "");
                rut = rut.Replace("-", "");
                // Input made only of dots and dashes is empty after stripping, so it returns ""
                // rather than failing on Substring.
                if (rut.Length > 0)
                {
                    string aux = "-" + rut.Substring(rut.Length - 1);
                    for (int i = rut.Length - 2; i >= 0; i--)
                    {
                        aux = rut.Substring(i, 1) + aux;
                        cont++;
                        // The i != 0 test keeps a dot from being put before the first digit, so
                        // "1234567" gives "123.456-7" and not ".123.456-7".
                        if (cont == 3 && i != 0)
                        {
                            aux = "." + aux;
                            cont = 0;
                        }
                    }
                    return aux;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Any parse failure, such as letters in the body or input too short to split, is caught
        /// and leaves the result false.
        /// </summary>
        public bool validarRut(string rut) {
            Validacion = false;
            try {
                // Upper-casing lets a lowercase check digit k match the 'K' computed below.
                rut = rut.ToUpper();
                rut = rut.Replace(".", "");
                rut = rut.Replace("-", "");
                int rutAux = int.Parse(rut.Substring(0, rut.Length - 1));

                char dv = char.Parse(rut.Substring(rut.Length - 1, 1));

                int m = 0, s = 1;
                // Walks the body digits from the right with weights 9, 8, 7, 6, 5, 4 repeating; s
                // starts at 1 so that the final s maps straight to a character.
                for (; rutAux != 0; rutAux /= 10)
                {
                    s = (s + rutAux % 10 * (9 - m++ % 6)) % 11;
                }
                // s from 1 to 10 gives '0' to '9' (s + 47) and s of 0 gives 'K' (75); for 11111111
                // the loop ends with s = 2, so the expected digit is '1'.
                if (dv == (char)(s != 0 ? s + 47 : 75))
                {
                    Validacion = true;
                }
                else
                {
                    rut = "";
                }
            }
            catch (Exception) { }
            return Validacion;
        }

        /// <summary>
        /// The ID check of SindromeDown.txtrut_Leave, for the other modules. With esChileno a valid
        /// RUT replaces the box text with its formatted form; otherwise the text is checked as a
        /// Panama DNI. An invalid ID shows the warning, keeps the focus in the box and gives false.
        /// </summary>
        public static bool Revisar(TextBox caja, bool esChileno)
        {
            if (esChileno)
            {
                Rut rut = new Rut();
                // validarRut strips the dots and dash again, so validating the formatted text
                // gives the same answer as the raw text.
                string valor = rut.formatear(caja.Text);
                if (rut.validarRut(valor))
                {
                    caja.Text = valor;
                    return true;
                }
                MessageBox.Show("El RUT ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (new DNI_PANAMA().validar_dni_panama(caja.Text))
                return true;
            else
                MessageBox.Show("El DNI ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            caja.Focus();
            return false;
        }
    }

    class Rutas
    {
        /// <summary>
        /// db holds the usuario table and is the target when UpdateDeleteHistorial gets otratabla;
        /// historial holds the history tables.
        /// </summary>
        private string db = "data.mdb";
        public string Db { get => db; set => db = value; }
        public string historial = "datos.mdb";
        private string imagenmasculino = "niño1.png";
        public string Imagenmasculino { get => imagenmasculino; set => imagenmasculino = value; }
        private string imagefemenino = "niño2.png";
        public string Imagefemenino { get => imagefemenino; set => imagefemenino = value; }
        private string imageadultomas = "hombreadulto3.png";
        private string imageadultofem = "mujeradulta2.png";
        private string fondoprincipal = "Fondo_EvaNutry.bmp";
        private string carpetaenprograma = @"\";
        private string imageadomas = "adolescente2.png";
        private string imageadofem = "adolescente1.png";
        private string imagenembarazada = "embarazada8.png";

        public string Fondoprincipal { get => fondoprincipal; set => fondoprincipal = value; }
        public string Carpetaenprograma { get => carpetaenprograma; set => carpetaenprograma = value; }
        public string Imageadultomas { get => imageadultomas; set => imageadultomas = value; }
        public string Imageadultofem { get => imageadultofem; set => imageadultofem = value; }
        public string Imageadomas { get => imageadomas; set => imageadomas = value; }
        public string Imageadofem { get => imageadofem; set => imageadofem = value; }
        public string Imagenembarazada { get => imagenembarazada; set => imagenembarazada = value; }

        public int Datos;
        public int Errores;
        /// <summary>
        /// Holds the exception message when InsertarHistorial's command fails; it is not cleared on
        /// success.
        /// </summary>
        public string Mensaje = "";

        /// <summary>
        /// The connection is opened outside the try, so a failure to open propagates to the caller;
        /// only a command that changes at least one row gives true.
        /// </summary>
        private bool InsertarHistorial(string consulta)
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + historial);
            conn.Open();
            int rows = 0;
            try
            {
                rows = new OleDbCommand(consulta, conn).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Mensaje = ex.Message;
            }
            conn.Close();
            if (rows > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Gives true unless some usuario row with UsuCod above zero has pais exactly "panama"; the
        /// comparison is case-sensitive, and an empty table or null pais also yields true.
        /// </summary>
        public bool esChile() {
            bool cond = true;
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db);
            conn.Open();
            OleDbCommand cmd = new OleDbCommand("SELECT pais FROM usuario WHERE UsuCod > 0", conn);
            OleDbDataReader rd = cmd.ExecuteReader();
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    if (rd.GetValue(0).ToString() == "panama")
                        cond = false;
                }
            }
            conn.Close();
            return cond;
        }


        /// <summary>
        /// Returns true only when the statement changes at least one row; a zero-row update or
        /// delete gives false without any message.
        /// </summary>
        public bool UpdateDeleteHistorial(string query, bool otratabla = false)
        {
            OleDbConnection conn = null;
            try
            {
                if (otratabla)
                {
                    conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db);
                }
                else
                {
                    conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + historial);
                }
                conn.Open();
                if (new OleDbCommand(query, conn).ExecuteNonQuery() > 0)
                {
                    conn.Close();
                    return true;
                }
                else
                {
                    conn.Close();
                    return false;
                }
                
            }
            catch (Exception ex)
            {
                // The null check covers a failure before the connection object exists, so the
                // error box still shows.
                conn?.Close();
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// COUNT(PacFechana) counts only non-null birth dates, and the single result row leaves val
        /// as that count; -1 means the query failed, for example when the table or column is
        /// absent.
        /// </summary>
        public int DEBUG_COLUMNA_FECHANAC_EMB()
        {
            int val = 0;
            try {
                using OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + historial);
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT COUNT(PacFechana) FROM HistorialEmbarazada WHERE Id > 0", conn);
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.HasRows)
                {
                    while (rd.Read())
                    {
                        val = rd.GetInt32(0);
                    }
                }
                conn.Close();
                return val;
            }
            catch { return -1; }
        }

        /// <summary>
        /// Same count as the pregnancy check but on HistorialAdulto; the using declaration disposes
        /// the connection on every exit, including the catch.
        /// </summary>
        public int DEBUG_COLUMNA_FECHANAC_ADUL()
        {
            int val = 0;
            try
            {
                using OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + historial);
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT COUNT(PacFechana) FROM HistorialAdulto WHERE Id > 0", conn);
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.HasRows)
                {
                    while (rd.Read())
                    {
                        val = rd.GetInt32(0);
                    }
                }
                conn.Close();
                return val;
            }
            catch { return -1; }
        }

        /// <summary>
        /// Counts non-null pais values in usuario on the db file, with -1 when the query cannot
        /// run.
        /// </summary>
        public int DEBUG_COLUMNA_DNI_PAIS()
        {
            int val = 0;
            try
            {
                using OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db);
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT COUNT(pais) FROM usuario WHERE UsuCod > 0", conn);
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.HasRows)
                {
                    while (rd.Read())
                    {
                        val = rd.GetInt32(0);
                    }
                }
                conn.Close();
                return val;
            }
            catch { return -1; }
        }
    }
}
