/*
 * Classifies arm measurements against percentile tables read through the Jet OLE DB provider,
 * keyed by sex and an age bracket. Sex and age come from the constructor or setters; GetColumna
 * turns the age into the EDAD row key, and each lookup method builds its table name from the sex,
 * reads the matching row into the public P05 to P95 fields and, except
 * CircunferenciaMuscularBraquial, stores a text band that a Get method returns. GetMedidas derives
 * three further values from two raw measurements without touching the database. The percentile
 * fields and band strings are shared state overwritten by each call.
 */
using System;
using System.Data.OleDb;

namespace EvaNu
{
    class clasePostrados
    {
        /// <summary>
        /// _sexo is appended to table names as a suffix, so it must match an existing table; _edad
        /// feeds GetColumna. Both stay 0 when the parameterless constructor is used and the setters
        /// are not called.
        /// </summary>
        int _sexo;
        int _edad;

        /// <summary>
        /// Percentiles of the last row read by any lookup method; each lookup overwrites all seven,
        /// and they keep their earlier values when a query returns no rows.
        /// </summary>
        public int P05;
        public int P10;
        public int P25;
        public int P50;
        public int P75;
        public int P90;
        public int P95;
        /// <summary>
        /// Its Db value is used as the Data Source of every connection this class opens.
        /// </summary>
        Rutas ruta = new Rutas();

        /// <summary>
        /// Band results written by the lookup methods and read through the Get methods; empty until
        /// the matching lookup runs, and reset to empty when it finds no row.
        /// </summary>
        string _estadoNutritivo = "";
        string _reservaEnergetica = "";
        string _reservaProteica = "";
        string _reservaEnergeticaGrasa = "";

        public clasePostrados()
        {
            
        }
        public clasePostrados(int sexo, int edad)
        {
            this._sexo = sexo;
            this._edad = edad;
        }
        public void SetSexo(int sexo)
        {
            this._sexo = sexo;
        }
        public void SetEdad(int edad)
        {
            this._edad = edad;
        }
        public string GetEstadoNutritivo()
        {
            return this._estadoNutritivo;
        }
        public string GetReserveEnergetica()
        {
            return this._reservaEnergetica;
        }
        public string GetReservaProteica()
        {
            return this._reservaProteica;
        }
        public string GetReservaEnergeticaGrasa()
        {
            return this._reservaEnergeticaGrasa;
        }
        /// <summary>
        /// Maps _edad to the EDAD value of a table row: ages up to 18 are used as is, older ages go
        /// to the upper bound of their bracket, and 65 or more maps to 75. Example: 40 falls in 35
        /// to 44 and returns 45; 19 returns 25; 0 or a negative age is returned unchanged.
        /// </summary>
        int GetColumna()
        {
            if (_edad <= 18)
                return _edad;
            else
            if (_edad >= 19 && _edad < 25)
                return 25;
            else
            if (_edad >= 25 && _edad < 35)
                return 35;
            else
            if (_edad >= 35 && _edad < 45)
                return 45;
            else
            if (_edad >= 45 && _edad < 55)
                return 55;
            else
            if (_edad >= 55 && _edad < 65)
                return 65;
            else
            if (_edad >= 65)
                return 75;
            // The branches above already cover every int; this return only satisfies the compiler
            // rule that all paths return a value.
            return 75;

        }
        /// <summary>
        /// Returns {cmb, amb, abg}: cmb is braquial minus tricipital times pi, rounded to one
        /// decimal; amb is cmb squared over 4 pi, rounded to a whole number; abg is braquial
        /// squared over 4 pi minus the already rounded amb, then rounded. Example: braquial 30,
        /// tricipital 1 gives cmb 26.9, amb 723.61 / 12.566 = 57.58 to 58, abg 71.62 minus 58 =
        /// 13.62 to 14.
        /// </summary>
        public double[] GetMedidas(double tricipital, double braquial)
        {
            double pi = Math.PI;
            double cmb = braquial - (tricipital * pi);
            cmb = Math.Round(cmb,1);
            double amb = Math.Pow(cmb,2) / (4 * pi);
            // Math.Round with no mode rounds halves to the nearest even number, so 57.5 becomes 58
            // but 56.5 becomes 56.
            amb = Math.Round(amb);
            double abg = Math.Pow(braquial, 2) / (4 * pi) - amb;
            abg = Math.Round(abg);
            return new double[] { cmb, amb, abg };
        }
        /// <summary>
        /// Reads the PLIEGUE_TRICIPITAL table for the current sex and age bracket and sets the band
        /// returned by GetReserveEnergetica. With sexo 1 and edad 40 the query is SELECT * FROM
        /// PLIEGUE_TRICIPITAL_1 WHERE EDAD = 45.
        /// </summary>
        public void PliegueTricipital(double tricipital)
        {
            
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // The table suffix and EDAD value are concatenated into the SQL text, so _sexo and
            // GetColumna alone decide which table and row are read.
            OleDbCommand command = new OleDbCommand("SELECT * FROM PLIEGUE_TRICIPITAL_" + _sexo + " WHERE EDAD = " + GetColumna(), connection);
            OleDbDataReader datareader = command.ExecuteReader();
            // Cleared first so that a missing row leaves an empty band rather than the result of
            // an earlier call.
            this._reservaEnergetica = "";
            if (datareader.HasRows)
            {
                // If several rows share the EDAD key, each overwrites the fields and the band, so
                // the last row read wins.
                while (datareader.Read())
                {
                    // Columns 1 to 7 are taken as P05 to P95 in order. Column 0 is the EDAD key. A
                    // null or non-integer cell makes int.Parse throw.
                    this.P05 = int.Parse(datareader.GetValue(1).ToString());
                    this.P10 = int.Parse(datareader.GetValue(2).ToString());
                    this.P25 = int.Parse(datareader.GetValue(3).ToString());
                    this.P50 = int.Parse(datareader.GetValue(4).ToString());
                    this.P75 = int.Parse(datareader.GetValue(5).ToString());
                    this.P90 = int.Parse(datareader.GetValue(6).ToString());
                    this.P95 = int.Parse(datareader.GetValue(7).ToString());

                    // Bands consult only P05, P10, P90 and P95, each upper bound inclusive: with
                    // P05 = 6 and P10 = 8, a value of exactly 6 is Muy baja and 7 is Baja. A NaN
                    // input matches no branch and leaves the band empty.
                    if (tricipital <= this.P05)
                    { this._reservaEnergetica =  "Muy baja"; }
                    else
                    if (tricipital > this.P05 && tricipital <= this.P10)
                    { this._reservaEnergetica = "Baja"; }
                    else
                    if (tricipital > this.P10 && tricipital <= this.P90)
                    { this._reservaEnergetica = "Normal"; }
                    else
                    if (tricipital > this.P90 && tricipital <= this.P95)
                    { this._reservaEnergetica = "Alta"; }
                    else
                    if (tricipital > this.P95)
                    { this._reservaEnergetica = "Muy alta"; }

                }
            }
            // The using declaration also disposes the connection when the method exits, including
            // when int.Parse throws before this line.
            connection.Close();
        }
        /// <summary>
        /// Same lookup pattern on CIRC_BRAQUIAL_ plus the sex suffix, but the band goes to
        /// _estadoNutritivo with its own set of labels.
        /// </summary>
        public void CircunferenciaBraquial(double braquial)
        {

            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            string cadenaQuery = "SELECT * FROM CIRC_BRAQUIAL_" + _sexo + " WHERE EDAD = " + GetColumna(); 
            // Writes the full query text to the console before it runs.
            Console.WriteLine(cadenaQuery);

            OleDbCommand command = new OleDbCommand(cadenaQuery, connection);
            OleDbDataReader datareader = command.ExecuteReader();
            this._estadoNutritivo = "";
            if (datareader.HasRows)
            {
                while (datareader.Read())
                {
                    // Same column layout as in PliegueTricipital: column 0 is EDAD, columns 1 to 7
                    // are P05 to P95.
                    this.P05 = int.Parse(datareader.GetValue(1).ToString());
                    this.P10 = int.Parse(datareader.GetValue(2).ToString());
                    this.P25 = int.Parse(datareader.GetValue(3).ToString());
                    this.P50 = int.Parse(datareader.GetValue(4).ToString());
                    this.P75 = int.Parse(datareader.GetValue(5).ToString());
                    this.P90 = int.Parse(datareader.GetValue(6).ToString());
                    this.P95 = int.Parse(datareader.GetValue(7).ToString());
                    // Same inclusive upper bounds as the triceps bands; a value above P10 and up
                    // to P90 is Normal.
                    if (braquial <= this.P05)
                    { this._estadoNutritivo = "Desnutrición"; }
                    else
                    if (braquial > this.P05 && braquial <= this.P10)
                    { this._estadoNutritivo = "Riesgo de desnutrición"; }
                    else
                    if (braquial > this.P10 && braquial <= this.P90)
                    { this._estadoNutritivo = "Normal"; }
                    else
                    if (braquial > this.P90 && braquial <= this.P95)
                    { this._estadoNutritivo = "Sobrepeso"; }
                    else
                    if (braquial > this.P95)
                    { this._estadoNutritivo = "Obesidad"; }
                }
            }
            connection.Close();
        }
        /// <summary>
        /// Reads CIRC_MUSC_BRAQUIAL_ plus the sex suffix and leaves its result only in the public
        /// P05 to P95 fields; no band string is set or cleared here.
        /// </summary>
        public void CircunferenciaMuscularBraquial(double cmb)
        {

            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand command = new OleDbCommand("SELECT * FROM CIRC_MUSC_BRAQUIAL_" + _sexo + " WHERE EDAD = " + GetColumna(), connection);
            OleDbDataReader datareader = command.ExecuteReader();
            if (datareader.HasRows)
            {
                while (datareader.Read())
                {
                    this.P05 = int.Parse(datareader.GetValue(1).ToString());
                    this.P10 = int.Parse(datareader.GetValue(2).ToString());
                    this.P25 = int.Parse(datareader.GetValue(3).ToString());
                    this.P50 = int.Parse(datareader.GetValue(4).ToString());
                    this.P75 = int.Parse(datareader.GetValue(5).ToString());
                    this.P90 = int.Parse(datareader.GetValue(6).ToString());
                    this.P95 = int.Parse(datareader.GetValue(7).ToString());

                }
            }
            connection.Close();
        }
        /// <summary>
        /// Classifies agb against AREA_GRASA_BRAQUIAL_ plus the sex suffix into
        /// _reservaEnergeticaGrasa, with the same labels and bounds as PliegueTricipital.
        /// </summary>
        public void AreaGrasaBraquial(double agb)
        {

            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand command = new OleDbCommand("SELECT * FROM AREA_GRASA_BRAQUIAL_" + _sexo + " WHERE EDAD = " + GetColumna(), connection);
            OleDbDataReader datareader = command.ExecuteReader();
            this._reservaEnergeticaGrasa = "";

            if (datareader.HasRows)
            {
                while (datareader.Read())
                {
                    this.P05 = int.Parse(datareader.GetValue(1).ToString());
                    this.P10 = int.Parse(datareader.GetValue(2).ToString());
                    this.P25 = int.Parse(datareader.GetValue(3).ToString());
                    this.P50 = int.Parse(datareader.GetValue(4).ToString());
                    this.P75 = int.Parse(datareader.GetValue(5).ToString());
                    this.P90 = int.Parse(datareader.GetValue(6).ToString());
                    this.P95 = int.Parse(datareader.GetValue(7).ToString());

                    if (agb <= this.P05)
                    { this._reservaEnergeticaGrasa = "Muy baja"; }
                    else
                    if (agb > this.P05 && agb <= this.P10)
                    { this._reservaEnergeticaGrasa = "Baja"; }
                    else
                    if (agb > this.P10 && agb <= this.P90)
                    { this._reservaEnergeticaGrasa = "Normal"; }
                    else
                    if (agb > this.P90 && agb <= this.P95)
                    { this._reservaEnergeticaGrasa = "Alta"; }
                    else
                    if (agb > this.P95)
                    { this._reservaEnergeticaGrasa = "Muy alta"; }

                }
            }
            connection.Close();
        }
        /// <summary>
        /// Classifies amb against AREA_MUSC_BRAQUIAL_ plus the sex suffix; the band goes to
        /// _reservaProteica, read through GetReservaProteica.
        /// </summary>
        public void AreaMuscularBraqueal(double amb)
        {

            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand command = new OleDbCommand("SELECT * FROM AREA_MUSC_BRAQUIAL_" + _sexo + " WHERE EDAD = " + GetColumna(), connection);
            OleDbDataReader datareader = command.ExecuteReader();
            // Reset for the same reason as in PliegueTricipital, so a missing row yields an empty
            // band.
            this._reservaProteica = "";

            if (datareader.HasRows)
            {
                while (datareader.Read())
                {
                    this.P05 = int.Parse(datareader.GetValue(1).ToString());
                    this.P10 = int.Parse(datareader.GetValue(2).ToString());
                    this.P25 = int.Parse(datareader.GetValue(3).ToString());
                    this.P50 = int.Parse(datareader.GetValue(4).ToString());
                    this.P75 = int.Parse(datareader.GetValue(5).ToString());
                    this.P90 = int.Parse(datareader.GetValue(6).ToString());
                    this.P95 = int.Parse(datareader.GetValue(7).ToString());
                    if (amb <= this.P05)
                    { this._reservaProteica = "Muy baja"; }
                    else
                    if (amb > this.P05 && amb <= this.P10)
                    { this._reservaProteica = "Baja"; }
                    else
                    if (amb > this.P10 && amb <= this.P90)
                    { this._reservaProteica = "Normal"; }
                    else
                    if (amb > this.P90 && amb <= this.P95)
                    { this._reservaProteica = "Alta"; }
                    else
                    if (amb > this.P95)
                    { this._reservaProteica = "Muy alta"; }

                }
            }
            connection.Close();
        }
        /// <summary>
        /// Returns {MET, MESCLAD} from linear formulas chosen by sexo 0 or 1 and by edad in 19 to
        /// 59 or 60 to 80; any other sexo, or an age outside both ranges, matches no branch and
        /// returns {0, 0}. It takes sex and age as arguments rather than reading the fields.
        /// </summary>
        double[] Estimar_Must(int edad, int sexo, double AR, double CB)
        {
            double MET = 0;
            double MESCLAD = 0;
            if(sexo == 0)
            {
                if(edad >= 19 && edad <= 59)
                {
                    MET = 1.01 * AR + 2.81 * CB - 66.04;
                    // For sexo 0 the MESCLAD formula also subtracts a term in edad; the sexo 1
                    // formulas depend on AR alone.
                    MESCLAD = 70.25 + 1.87 * AR - 0.06 * edad;
                }
                if (edad >= 60 && edad <= 80)
                {
                    MET = 1.09 * AR + 2.68 * CB - 65.51;
                    MESCLAD = 75.00 + 1.91 * AR - 0.17 * edad;
                }
            }
            if (sexo == 1)
            {
                if (edad >= 19 && edad <= 59)
                {
                    MET = 1.19 * AR + 3.21 * CB - 86.82;
                    MESCLAD = 71.85 + 1.88 * AR;
                }
                if (edad >= 60 && edad <= 80)
                {
                    MET = 1.10* AR + 3.07 * CB - 75.81;
                    MESCLAD = 59.01 + 2.08 * AR;
                }
            }
            return new double[2] { MET, MESCLAD };
        }
        /// <summary>
        /// Returns {MET, 0}: MET is a linear combination of CB, CP, PSC and AR with coefficients
        /// chosen by sexo 0 or 1, and MESCLAD stays 0; any other sexo gives {0, 0}.
        /// </summary>
        double[] Estimar_Chumlea(int E, int sexo, double CB, double CP, double PSC, double AR)
        {
            double MET = 0;
            double MESCLAD = 0;

            if(sexo == 0)
            {
                MET = 0.98 * CB + 1.27 * CP + 0.40 * PSC + 0.87 * AR - 62.35;
                MESCLAD = 0;
            }
            if (sexo == 1)
            {
                MET = 1.73 * CB + 0.98 * CP + 0.37 * PSC + 1.16 * AR - 81.69;
                MESCLAD = 0;
            }
            return new double[2] { MET, MESCLAD };
        }

    }
}
