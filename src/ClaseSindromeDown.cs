/*
 * Classifies a child's height, weight and head circumference against percentile tables for each
 * sex in one Jet database, and keeps a measurement history for each patient in a second one,
 * opening a new OLE DB connection on each call. Evaluar looks up the single row for an exact month
 * index, usually one produced by GetIndex, and leaves its cut-offs, status text and percentile
 * band in public properties. The Datos* methods load whole percentile curves into dictionaries
 * keyed by age for charting. GraficoHistorial loads the patient's own points into matching
 * dictionaries, and GetEdad gives both sides the same age scale. GuardarHistorial, the
 * DeterminarSiExiste overloads and ObtenerDatosAntiguos write to, test and read the
 * HistorialSindromeDown table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Results live in public instance state, so callers read the properties or dictionaries after
    /// calling the method that fills them.
    /// </summary>
    class ClaseSindromeDown
    {
        #region Propiedades Lectura

        /// <summary>
        /// Supplies the two database paths used below: Db for the percentile tables and historial
        /// for the HistorialSindromeDown table.
        /// </summary>
        Rutas ruta = new Rutas();

        #endregion

        #region Propiedades
        /// <summary>
        /// Set only by ObtenerDatosAntiguos, and null until that method first reaches its
        /// assignment.
        /// </summary>
        public DataSet ds;

        /// <summary>
        /// Weight percentile curves (P3, P10, P25, median, P75, P90, P97) filled by DatosPesoEdad;
        /// keys are ages on the GetEdad scale and values are the table cut-offs at that age.
        /// </summary>
        public Dictionary<double, double> D_P_03 = new Dictionary<double, double>();
        public Dictionary<double, double> D_P_10 = new Dictionary<double, double>();
        public Dictionary<double, double> D_P_25 = new Dictionary<double, double>();
        public Dictionary<double, double> D_PMED = new Dictionary<double, double>();
        public Dictionary<double, double> D_P_75 = new Dictionary<double, double>();
        public Dictionary<double, double> D_P_90 = new Dictionary<double, double>();
        public Dictionary<double, double> D_P_97 = new Dictionary<double, double>();
        /// <summary>
        /// The patient's own weights by age, filled by GraficoHistorial on the same key scale as
        /// the curves so both can be plotted together.
        /// </summary>
        public Dictionary<double, double> PesoPac = new Dictionary<double, double>();

        /// <summary>
        /// Height curves with the same layout as the weight ones, filled by DatosTallaEdad.
        /// </summary>
        public Dictionary<double, double> D_T_03 = new Dictionary<double, double>();
        public Dictionary<double, double> D_T_10 = new Dictionary<double, double>();
        public Dictionary<double, double> D_T_25 = new Dictionary<double, double>();
        public Dictionary<double, double> D_TMED = new Dictionary<double, double>();
        public Dictionary<double, double> D_T_75 = new Dictionary<double, double>();
        public Dictionary<double, double> D_T_90 = new Dictionary<double, double>();
        public Dictionary<double, double> D_T_97 = new Dictionary<double, double>();
        /// <summary>
        /// The patient's heights by age, filled by GraficoHistorial.
        /// </summary>
        public Dictionary<double, double> TallaPac = new Dictionary<double, double>();

        /// <summary>
        /// Head-circumference curves with the same layout, filled by DatosCraneoEdad.
        /// </summary>
        public Dictionary<double, double> D_C_03 = new Dictionary<double, double>();
        public Dictionary<double, double> D_C_10 = new Dictionary<double, double>();
        public Dictionary<double, double> D_C_25 = new Dictionary<double, double>();
        public Dictionary<double, double> D_CMED = new Dictionary<double, double>();
        public Dictionary<double, double> D_C_75 = new Dictionary<double, double>();
        public Dictionary<double, double> D_C_90 = new Dictionary<double, double>();
        public Dictionary<double, double> D_C_97 = new Dictionary<double, double>();
        /// <summary>
        /// The patient's head circumferences by age, filled by GraficoHistorial.
        /// </summary>
        public Dictionary<double, double> CraneoPac = new Dictionary<double, double>();
        #endregion

        #region Talla Propiedades

        /// <summary>
        /// Height cut-offs of the row Evaluar matched; each call resets them to 0, and they stay 0
        /// when no row has the requested index.
        /// </summary>
        public double T_P03 { get; set; }
        public double T_P10 { get; set; }
        public double T_P25 { get; set; }
        public double T_MED { get; set; }
        public double T_P75 { get; set; }
        public double T_P90 { get; set; }
        public double T_P97 { get; set; }
        /// <summary>
        /// Height status set by Evaluar: deficit below P10, normal from P10 up to P90, excess from
        /// P90 on; empty when no row matched.
        /// </summary>
        public String Estado_Talla { get; set; }
        /// <summary>
        /// Height band label, named after the upper cut-off of the band the value falls in, with P3
        /// meaning below P3 and P99 meaning at or above P97.
        /// </summary>
        public String Canal_TE { get; set; }
        #endregion

        #region Peso

        /// <summary>
        /// Weight cut-offs of the row Evaluar matched, reset to 0 on each call like the height
        /// ones.
        /// </summary>
        public double P_P03 { get; set; }
        public double P_P10 { get; set; }
        public double P_P25 { get; set; }
        public double P_MED { get; set; }
        public double P_P75 { get; set; }
        public double P_P90 { get; set; }
        public double P_P97 { get; set; }
        /// <summary>
        /// Weight status: deficit below P10, normal from P10 up to P90, overweight from P90 up to
        /// P97, obesity at or above P97.
        /// </summary>
        public String Estado_Peso { get; set; }
        /// <summary>
        /// Weight band label, using the same naming as Canal_TE.
        /// </summary>
        public String Canal_PE { get; set; }

        #endregion

        #region Craneo

        /// <summary>
        /// Head-circumference cut-offs of the matched row, reset to 0 on each call.
        /// </summary>
        public double C_P03 { get; set; }
        public double C_P10 { get; set; }
        public double C_P25 { get; set; }
        public double C_MED { get; set; }
        public double C_P75 { get; set; }
        public double C_P90 { get; set; }
        public double C_P97 { get; set; }
        /// <summary>
        /// Head status: suspected microcephaly below P10, normal from P10 up to P90, suspected
        /// macrocephaly from P90 on.
        /// </summary>
        public String Estado_Craneo { get; set; }
        public String Canal_CR { get; set; }
        #endregion

        /// <summary>
        /// Turns an age in years and months into the month index used as the MESES key of the
        /// percentile tables. With at least one year only whole years count, except that a months
        /// value of exactly 13 or 18 replaces the result outright: años 2, meses 5 gives 24; años
        /// 1, meses 18 gives 18. With años 0 or less the months pass through unchanged: años 0,
        /// meses 7 gives 7.
        /// </summary>
        public int GetIndex(int años, int meses)
        {
            int indice = 0;

            if (años > 0)
            {
                indice = años * 12;
                
                // These two checks run after the multiplication, so they override años*12 whatever
                // años is.
                if (meses == 13) {
                    indice = 13;
                }
                if (meses == 18) {
                    indice = 18;
                }
            }
            else {
                indice = meses;
            }
            return indice;
        }

        /// <summary>
        /// Maps a month index to the age key used in the chart dictionaries. The multiples of 12
        /// from 36 to 180 become whole years (48 gives 4, 180 gives 15). Any other value comes back
        /// unchanged as months, so 30 stays 30 and 42 stays 42.
        /// </summary>
        private int GetEdad(int indice, bool menor=false) {

            // 36 is the boundary shared by both chart ranges. With menor set it stays 36, landing
            // at the end of the months axis of the under-36 chart; otherwise it becomes 3, at the
            // start of the years axis.
            if (indice == 36) {                
                if(menor){                    
                    return 36;
                }              

                return 3;
            }
            if (indice == 48)
            {
                return 4;
            }
            if (indice == 60)
            {
                return 5;
            }
            if (indice == 72)
            {
                return 6;
            }
            if (indice == 84)
            {
                return 7;
            }
            if (indice == 96)
            {
                return 8;
            }
            if (indice == 108)
            {
                return 9;
            }
            if (indice == 120)
            {
                return 10;
            }
            if (indice == 132)
            {
                return 11;
            }
            if (indice == 144)
            {
                return 12;
            }
            if (indice == 156)
            {
                return 13;
            }
            if (indice == 168)
            {
                return 14;
            }
            if (indice == 180)
            {
                return 15;
            }

            return indice;
        }

        /// <summary>
        /// Looks up the percentile row whose MESES equals indice in each of the three tables for
        /// the given sex, and classifies talla, peso and craneo against it, leaving the results in
        /// the T_, P_ and C_ properties. indice must match a stored month exactly; a missing row
        /// leaves that measure's cut-offs at 0 and its status and band empty. The three blocks run
        /// in order on one connection, which is disposed when the method returns.
        /// </summary>
        public void Evaluar(int sexo, int indice, double talla, double peso, double craneo) 
        {
            // The sex code is appended to the table name, so each sex has its own table; sexo 1
            // reads down_talla_1.
            String db_talla = "down_talla_" + sexo;
            String db_peso = "down_peso_" + sexo;
            String db_craneo = "down_craneo_" + sexo;

            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db;
            using OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();

            #region TALLA

            // indice is an int, so concatenating it puts a plain number into the WHERE clause.
            OleDbCommand cmd_talla = new OleDbCommand("SELECT * FROM " + db_talla + " WHERE MESES = " + indice, conn);
            OleDbDataReader da_talla = cmd_talla.ExecuteReader();
            // Reset first, so values from an earlier call never survive when this index has no
            // row.
            T_P03 = 0;
            T_P10 = 0;
            T_P25 = 0;
            T_MED = 0;
            T_P75 = 0;
            T_P90 = 0;
            T_P97 = 0;
            Estado_Talla = "";
            Canal_TE = "";

            if (da_talla.HasRows)
            {
                // If several rows share the index, each one overwrites the previous one and the
                // last row read decides the result.
                while (da_talla.Read())
                {
                    // Column 0 is the month index; columns 1 to 7 hold P3, P10, P25, median, P75,
                    // P90 and P97 in that order. Values go through ToString and Double.Parse with
                    // the current culture, and one that does not parse throws out of Evaluar.
                    T_P03 = Double.Parse(da_talla.GetValue(1).ToString());
                    T_P10 = Double.Parse(da_talla.GetValue(2).ToString());
                    T_P25 = Double.Parse(da_talla.GetValue(3).ToString());
                    T_MED = Double.Parse(da_talla.GetValue(4).ToString());
                    T_P75 = Double.Parse(da_talla.GetValue(5).ToString());
                    T_P90 = Double.Parse(da_talla.GetValue(6).ToString());
                    T_P97 = Double.Parse(da_talla.GetValue(7).ToString());

                    // Bands are half-open, with the lower cut-off included. With P3 80, P10 83 and
                    // P25 86, a height of 85 falls in [83, 86) and gives Normal with band P25, and
                    // exactly 83 gives the same result.
                    if (talla < T_P03)
                    {
                        Estado_Talla = "Deficit de Talla";
                        Canal_TE = "P3";
                    }
                    else if (talla >= T_P03 && talla < T_P10)
                    {
                        Estado_Talla = "Deficit de Talla";
                        Canal_TE = "P10";
                    }
                    else if (talla >= T_P10 && talla < T_P25)
                    {
                        Estado_Talla = "Normal";
                        Canal_TE = "P25";
                    }
                    else if (talla >= T_P25 && talla < T_MED)
                    {
                        Estado_Talla = "Normal";
                        Canal_TE = "Mediana";
                    }
                    else if (talla >= T_MED && talla < T_P75)
                    {
                        Estado_Talla = "Normal";
                        Canal_TE = "P75";
                    }
                    else if (talla >= T_P75 && talla < T_P90)
                    {
                        Estado_Talla = "Normal";
                        Canal_TE = "P90";
                    }
                    else if (talla >= T_P90 && talla < T_P97)
                    {
                        Estado_Talla = "Exceso de Talla";
                        Canal_TE = "P97";
                    }
                    else if (talla >= T_P97)
                    {
                        Estado_Talla = "Exceso de Talla";
                        Canal_TE = "P99";
                    }
                }
            }

            #endregion

            #region Peso

            // Weight block, with the same query shape, reset and row handling as the height block,
            // on the down_peso table.
            OleDbCommand cmd_peso = new OleDbCommand("SELECT * FROM " + db_peso + " WHERE MESES = " + indice, conn);
            OleDbDataReader da_peso = cmd_peso.ExecuteReader();
            P_P03 = 0;
            P_P10 = 0;
            P_P25 = 0;
            P_MED = 0;
            P_P75 = 0;
            P_P90 = 0;
            P_P97 = 0;
            Estado_Peso = "";
            Canal_PE = "";

            if (da_peso.HasRows)
            {
                while (da_peso.Read())
                {
                    P_P03 = Double.Parse(da_peso.GetValue(1).ToString());
                    P_P10 = Double.Parse(da_peso.GetValue(2).ToString());
                    P_P25 = Double.Parse(da_peso.GetValue(3).ToString());
                    P_MED = Double.Parse(da_peso.GetValue(4).ToString());
                    P_P75 = Double.Parse(da_peso.GetValue(5).ToString());
                    P_P90 = Double.Parse(da_peso.GetValue(6).ToString());
                    P_P97 = Double.Parse(da_peso.GetValue(7).ToString());

                    // Same half-open bands as height, but the two top bands get separate statuses:
                    // Sobrepeso from P90 up to P97 and Obesidad at or above P97.
                    if (peso < P_P03)
                    {
                        Estado_Peso = "Deficit de Peso";
                        Canal_PE = "P3";
                    }
                    else if (peso >= P_P03 && peso < P_P10)
                    {
                        Estado_Peso = "Deficit de Peso";
                        Canal_PE = "P10";
                    }
                    else if (peso >= P_P10 && peso < P_P25)
                    {
                        Estado_Peso = "Normal";
                        Canal_PE = "P25";
                    }
                    else if (peso >= P_P25 && peso < P_MED)
                    {
                        Estado_Peso = "Normal";
                        Canal_PE = "Mediana";
                    }
                    else if (peso >= P_MED && peso < P_P75)
                    {
                        Estado_Peso = "Normal";
                        Canal_PE = "P75";
                    }
                    else if (peso >= P_P75 && peso < P_P90)
                    {
                        Estado_Peso = "Normal";
                        Canal_PE = "P90";
                    }
                    else if (peso >= P_P90 && peso < P_P97)
                    {
                        Estado_Peso = "Sobrepeso";
                        Canal_PE = "P97";
                    }
                    else if (peso >= P_P97)
                    {
                        Estado_Peso = "Obesidad";
                        Canal_PE = "P99";
                    }
                }
            }

            #endregion

            #region Craneo

            // Head block, on the down_craneo table, following the same pattern.
            OleDbCommand cmd_craneo = new OleDbCommand("SELECT * FROM " + db_craneo + " WHERE MESES = " + indice, conn);
            OleDbDataReader da_craneo = cmd_craneo.ExecuteReader();
            C_P03 = 0;
            C_P10 = 0;
            C_P25 = 0;
            C_MED = 0;
            C_P75 = 0;
            C_P90 = 0;
            C_P97 = 0;
            Estado_Craneo = "";
            Canal_CR = "";

            if (da_craneo.HasRows)
            {
                while (da_craneo.Read())
                {
                    C_P03 = Double.Parse(da_craneo.GetValue(1).ToString());
                    C_P10 = Double.Parse(da_craneo.GetValue(2).ToString());
                    C_P25 = Double.Parse(da_craneo.GetValue(3).ToString());
                    C_MED = Double.Parse(da_craneo.GetValue(4).ToString());
                    C_P75 = Double.Parse(da_craneo.GetValue(5).ToString());
                    C_P90 = Double.Parse(da_craneo.GetValue(6).ToString());
                    C_P97 = Double.Parse(da_craneo.GetValue(7).ToString());

                    // Below P10 both bands read as suspected microcephaly, and from P90 up both
                    // read as suspected macrocephaly; only the band label tells P3 from P10 and
                    // P97 from P99.
                    if (craneo < C_P03)
                    {
                        Estado_Craneo = "Sospecha de Microcefalia";
                        Canal_CR = "P3";
                    }
                    else if (craneo >= C_P03 && craneo < C_P10)
                    {
                        Estado_Craneo = "Sospecha de Microcefalia";
                        Canal_CR = "P10";
                    }
                    else if (craneo >= C_P10 && craneo < C_P25)
                    {
                        Estado_Craneo = "Normal";
                        Canal_CR = "P25";
                    }
                    else if (craneo >= C_P25 && craneo < C_MED)
                    {
                        Estado_Craneo = "Normal";
                        Canal_CR = "Mediana";
                    }
                    else if (craneo >= C_MED && craneo < C_P75)
                    {
                        Estado_Craneo = "Normal";
                        Canal_CR = "P75";
                    }
                    else if (craneo >= C_P75 && craneo < C_P90)
                    {
                        Estado_Craneo = "Normal";
                        Canal_CR = "P90";
                    }
                    else if (craneo >= C_P90 && craneo < C_P97)
                    {
                        Estado_Craneo = "Sospecha de Macrocefalia";
                        Canal_CR = "P97";
                    }
                    else if (craneo >= C_P97)
                    {
                        Estado_Craneo = "Sospecha de Macrocefalia";
                        Canal_CR = "P99";
                    }
                }
            }

            #endregion
        }

        #region Creacion de Graficos
        /// <summary>
        /// Loads the whole weight curve for one sex into the D_P_ dictionaries for charting. indice
        /// only chooses the chart range: below 36 it reads rows up to 36 with month keys, otherwise
        /// rows from 36 on with year keys through GetEdad.
        /// </summary>
        public void DatosPesoEdad(int indice, int sexo)
        {
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db;
            OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();
            string tabla = "";
            bool menor = false;

            // Both ranges include the 36 row, which GetEdad keys as 36 in the first case and as 3
            // in the second.
            if (indice < 36)
            {
                tabla = "SELECT * FROM down_peso_" + sexo + " WHERE MESES <= 36";
                menor = true;
            }
            else
            {
                tabla = "SELECT * FROM down_peso_" + sexo + " WHERE MESES >= 36";
            }

            OleDbCommand cmd = new OleDbCommand(tabla, conn);
            OleDbDataReader da = cmd.ExecuteReader();
            // Cleared before reading, so each call replaces the previous curve instead of adding
            // to it.
            D_P_03.Clear();
            D_P_10.Clear();
            D_P_25.Clear();
            D_PMED.Clear();
            D_P_75.Clear();
            D_P_90.Clear();
            D_P_97.Clear();            

            if (da.HasRows)
            {
                while (da.Read())
                {
                    // Each row is handled on its own. A month that does not parse, a column
                    // GetDouble cannot read as a double, or an age key already present shows a
                    // message box with the exception. That row then adds nothing, and reading
                    // continues with the next one.
                    try
                    {
                        int meses = int.Parse(da.GetValue(0).ToString());
                        int edad = GetEdad(meses, menor);

                        double P3 = da.GetDouble(1);
                        double P10 = da.GetDouble(2);
                        double P25 = da.GetDouble(3);
                        double P50 = da.GetDouble(4);
                        double P75 = da.GetDouble(5);
                        double P90 = da.GetDouble(6);
                        double P97 = da.GetDouble(7);

                        D_P_03.Add(edad, P3);
                        D_P_10.Add(edad, P10);
                        D_P_25.Add(edad, P25);
                        D_PMED.Add(edad, P50);
                        D_P_75.Add(edad, P75);
                        D_P_90.Add(edad, P90);
                        D_P_97.Add(edad, P97);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.StackTrace, ex.Message);
                    }
                }
            }

            conn.Close();
        }

        /// <summary>
        /// Height counterpart of DatosPesoEdad, with the same ranges, keys and per-row error
        /// handling, filling the D_T_ dictionaries from down_talla.
        /// </summary>
        public void DatosTallaEdad(int indice, int sexo)
        {
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db;
            OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();
            string tabla = "";
            bool menor = false;

            if (indice < 36)
            {
                tabla = "SELECT * FROM down_talla_" + sexo + " WHERE MESES <= 36";
                menor = true;
            }
            else
            {
                tabla = "SELECT * FROM down_talla_" + sexo + " WHERE MESES >= 36";
            }

            OleDbCommand cmd = new OleDbCommand(tabla, conn);
            OleDbDataReader da = cmd.ExecuteReader();
            D_T_03.Clear();
            D_T_10.Clear();
            D_T_25.Clear();
            D_TMED.Clear();
            D_T_75.Clear();
            D_T_90.Clear();
            D_T_97.Clear();            

            if (da.HasRows)
            {
                while (da.Read())
                {
                    try
                    {
                        int meses = int.Parse(da.GetValue(0).ToString());
                        int edad = GetEdad(meses, menor);

                        double P3 = da.GetDouble(1);
                        double P10 = da.GetDouble(2);
                        double P25 = da.GetDouble(3);
                        double P50 = da.GetDouble(4);
                        double P75 = da.GetDouble(5);
                        double P90 = da.GetDouble(6);
                        double P97 = da.GetDouble(7);

                        D_T_03.Add(edad, P3);
                        D_T_10.Add(edad, P10);
                        D_T_25.Add(edad, P25);
                        D_TMED.Add(edad, P50);
                        D_T_75.Add(edad, P75);
                        D_T_90.Add(edad, P90);
                        D_T_97.Add(edad, P97);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.StackTrace, ex.Message);
                    }
                }
            }

            conn.Close();
        }

        /// <summary>
        /// Head-circumference counterpart, filling the D_C_ dictionaries from down_craneo.
        /// </summary>
        public void DatosCraneoEdad(int indice, int sexo)
        {
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db;
            OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();
            string tabla = "";
            bool menor = false;

            if (indice < 36)
            {
                tabla = "SELECT * FROM down_craneo_" + sexo + " WHERE MESES <= 36";
                menor = true;
            }
            else
            {
                tabla = "SELECT * FROM down_craneo_" + sexo + " WHERE MESES >= 36";
                 
            }

            OleDbCommand cmd = new OleDbCommand(tabla, conn);
            OleDbDataReader da = cmd.ExecuteReader();
            D_C_03.Clear();
            D_C_10.Clear();
            D_C_25.Clear();
            D_CMED.Clear();
            D_C_75.Clear();
            D_C_90.Clear();
            D_C_97.Clear();            

            if (da.HasRows)
            {
                while (da.Read())
                {
                    try
                    {
                        int meses = int.Parse(da.GetValue(0).ToString());
                        int edad = GetEdad(meses, menor);

                        double P3 = da.GetDouble(1);
                        double P10 = da.GetDouble(2);
                        double P25 = da.GetDouble(3);
                        double P50 = da.GetDouble(4);
                        double P75 = da.GetDouble(5);
                        double P90 = da.GetDouble(6);
                        double P97 = da.GetDouble(7);

                        D_C_03.Add(edad, P3);
                        D_C_10.Add(edad, P10);
                        D_C_25.Add(edad, P25);
                        D_CMED.Add(edad, P50);
                        D_C_75.Add(edad, P75);
                        D_C_90.Add(edad, P90);
                        D_C_97.Add(edad, P97);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.StackTrace, ex.Message);
                    }
                }
            }

            conn.Close();
        }
        #endregion

        #region Historial

        /// <summary>
        /// Loads every stored measurement for one rut into PesoPac, TallaPac and CraneoPac, keyed
        /// on the same age scale as the curves. A row whose age key is already present, or whose
        /// values cannot be read, is dropped silently by the empty catch, so for a repeated age the
        /// first row read is kept.
        /// </summary>
        public void GraficoHistorial(string rut)
        {
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial;
            OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();
            // The first selected column, edad, is read as a month count, and rows come sorted by
            // meses descending. rut is bound as a positional parameter, and a null rut is sent as
            // an empty string.
            OleDbCommand cmd = new OleDbCommand("SELECT edad, peso, talla, craneo FROM HistorialSindromeDown WHERE rut = ? ORDER BY meses DESC", conn);
            cmd.Parameters.AddWithValue("?", rut ?? "");
            OleDbDataReader dr = cmd.ExecuteReader();
            PesoPac.Clear();
            TallaPac.Clear();
            CraneoPac.Clear();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        //Obtener Variables
                        int meses_edad = int.Parse(dr.GetValue(0).ToString());
                        double peso = dr.GetDouble(1);
                        double talla = dr.GetDouble(2);
                        double craneo = dr.GetDouble(3);

                        //Convertir meses a edad
                        int edad = 0;
                        // Under 36 the value passes through GetEdad unchanged as months. From 36
                        // on, 36 and the later multiples of 12 become years, as in the reference
                        // series of the 3-15 year chart.
                        if (meses_edad < 36)
                        {
                            edad = GetEdad(meses_edad);
                        }
                        else {
                            edad = GetEdad(meses_edad);
                        }

                        PesoPac.Add(edad, peso);
                        TallaPac.Add(edad, talla);
                        CraneoPac.Add(edad, craneo);
                    }
                    catch { }
                }
            }

            conn.Close();
        }

        #endregion

        #region Buscar Sindrome Down

        //Busqueda por rut y fecha
        public bool DeterminarSiExiste(string rut, DateTime eva)
        {
            // Counts the history rows for this rut whose eva equals the given day and returns true
            // when there is at least one; getting no row back also gives false.
            bool existe = false;

            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial;
            OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();

            // The date is formatted as dd-MM-yyyy and split on the dashes, so the parts can be put
            // back together as a #yyyy-MM-dd# literal, the date form Jet SQL accepts; the time of
            // day in eva is left out.
            String[] fecha = eva.ToString("dd-MM-yyyy").Split(new char[] { '-' });

            String año = fecha[2];
            String mes = fecha[1];
            String dia = fecha[0];

            // Only rut is a parameter; the date is written into the SQL text, and the ?
            // placeholder is matched by position.
            String count = "SELECT COUNT(*) FROM HistorialSindromeDown WHERE rut = ? AND eva = #" + año + "-" + mes + "-" + dia + "#";

            OleDbCommand cmd = new OleDbCommand(count, conn);
            cmd.Parameters.AddWithValue("?", rut ?? "");
            OleDbDataReader dr = cmd.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    int cuenta = dr.GetInt32(0);

                    if (cuenta > 0)
                    {
                        existe = true;
                    }
                    else {
                        existe = false;
                    }
                }
            }

            conn.Close();

            return existe;
        }

        //Busqueda por rut            
        public bool DeterminarSiExiste(string rut)
        {
            // Reports whether any history row exists for this rut. Every exception, such as a
            // database that cannot be opened, is swallowed and gives false.
            bool existe = false;
            try {
                String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial;
                OleDbConnection conn = new OleDbConnection(strCon);
                conn.Open(); 
                String count = "SELECT COUNT(*) FROM HistorialSindromeDown WHERE rut = ?";
                OleDbCommand cmd = new OleDbCommand(count, conn);
                cmd.Parameters.AddWithValue("?", rut ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        int cuenta = dr.GetInt32(0);
                        conn.Close();
                        if (cuenta > 0)
                        {
                            existe = true;
                        }
                        else {
                            existe = false;
                        }
                    }
                }
            }catch{}
                return existe;
        }
        #endregion

        #region Guardar
        /// <summary>
        /// Inserts one history row and returns true when the insert affected at least one row. The
        /// integer fields are written into the SQL text and the rest go through positional ?
        /// parameters, so the Add calls must stay in the column order of the INSERT.
        /// </summary>
        public bool GuardarHistorial(string rut, string nombre, int sexo, DateTime nac, DateTime eva, int meses, string peso, string talla, string craneo,int edad)
        {
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial;
            using OleDbConnection conn = new OleDbConnection(strCon);
            conn.Open();

            string insert = "INSERT INTO HistorialSindromeDown (rut, nombre, sexo, nac, eva, meses, peso, talla, craneo, edad) VALUES (?, ?, " + sexo + ", ?, ?, " + meses + ", ?, ?, ?, " + edad + ")";
           
            OleDbCommand cmd = new OleDbCommand(insert, conn);
            cmd.Parameters.AddWithValue("?", rut ?? "");
            cmd.Parameters.AddWithValue("?", nombre ?? "");
            // Dates are bound with OleDbType.Date, so the provider converts them rather than
            // relying on a text format.
            cmd.Parameters.Add("?", OleDbType.Date).Value = nac;
            cmd.Parameters.Add("?", OleDbType.Date).Value = eva;
            // Either decimal separator is accepted: a comma becomes a point and the text is parsed
            // with the invariant culture, so "12,5" and "12.5" both store 12.5. Text that still
            // fails to parse, such as "1.234,5" with both separators, throws before anything is
            // written.
            cmd.Parameters.AddWithValue("?", double.Parse(peso.Replace(',', '.'), CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("?", double.Parse(talla.Replace(',', '.'), CultureInfo.InvariantCulture));
            cmd.Parameters.AddWithValue("?", double.Parse(craneo.Replace(',', '.'), CultureInfo.InvariantCulture));
            int guardado = cmd.ExecuteNonQuery();
            conn.Close();

            if (guardado > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Lectura de datos antiguos
        /// <summary>
        /// Replaces ds with a new DataSet holding all history rows for the rut, newest evaluation
        /// first. Errors are swallowed; if the connection cannot be opened, ds keeps its previous
        /// value, because the new DataSet is only assigned after Open succeeds.
        /// </summary>
        public void ObtenerDatosAntiguos(string rut)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial))
                {
                    conn.Open();

                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM HistorialSindromeDown WHERE rut=? ORDER BY eva DESC", conn);
                    cmd.Parameters.AddWithValue("?", rut ?? "");
                    OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                    ds = new DataSet();

                    // Fill puts the rows in a single table of the new DataSet, reachable as
                    // ds.Tables[0].
                    adapter.Fill(ds);

                    conn.Close();
                }
            }
            catch { }
        }
        #endregion
    }
}
