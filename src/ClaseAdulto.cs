/*
 * Computes an adult's nutritional assessment from weight, height, age, sex and activity level, and
 * stores evaluations in an Access history table through the Jet OLE DB provider. Callers set
 * inputs through the wrapper properties, then call the determinar methods, each of which reads
 * fields written by earlier ones. Square height comes first, then BMI, weight range and average
 * weight, then the diagnosis. Basal metabolism and activity factor come before total energy, and
 * total energy comes before both macronutrient splits. Results stay in instance fields that are
 * read back through the properties, while separate methods query or insert HistorialAdulto rows
 * keyed by PacRut.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace EvaNu
{
    public class ClaseAdulto
    {
        /// <summary>
        /// Supplies the database path through its historial member for comprobarRegistro,
        /// determinarsiexiste and InsertarAdulto. ObtenerDatosAntiguos takes its path as an
        /// argument instead.
        /// </summary>
        private Rutas ruta = new Rutas();

        private string Mensaje_Ponderal;
        private string auodes;
        private string Numerodeficha;
        private string Nombre;
        private int Edad;
        private double Peso;
        private double Talla;
        private string Sexo;
        private string Actividad;
        /// <summary>
        /// Height squared in square metres, written by determinarTallaCua and used by the BMI,
        /// weight range and average weight methods. It stays 0 until that method runs.
        /// </summary>
        private double Tallacua;
        private double PesInf;
        private double PesSup;
        private double Imc;
        private double Peso_Promedio;
        private double Diff_Peso;
        private string Mensaje_Diff_Peso;
        private string Diagnostico_Nut;
        private double MetBas;
        private double FacAct;
        private double GasEneTot;
        private double Proteinas;
        private double Lipidos;
        private double Hidratos;
        /// <summary>
        /// Adjusted energy target, written only by determinarCalculodeDescuentoPonderal as total
        /// energy minus or plus DesCal. Proteinas2, Lipidos2 and Hidratos2 are derived from it.
        /// </summary>
        private double GasEneTot2;
        private double DesCal;
        private double Proteinas2;
        private double Lipidos2;
        private double Hidratos2;
        private int result;
        /// <summary>
        /// Filled by ObtenerDatosAntiguos with the patient's past evaluations, and null until that
        /// method gets past opening the connection.
        /// </summary>
        public DataSet ds;
        /// <summary>
        /// Set by determinarsiexiste to whether any HistorialAdulto row has the given PacRut.
        /// </summary>
        private bool existe;
        public double cintura;
        public double cadera;

        public string Numerodeficha1
        {
            get
            {
                return Numerodeficha;
            }
            set
            {
                Numerodeficha = value;
            }
        }

        public string Nombre1
        {
            get
            {
                return Nombre;
            }
            set
            {
                Nombre = value;
            }
        }

        public int Edad1
        {
            get
            {
                return Edad;
            }
            set
            {
                Edad = value;
            }
        }

        public double Peso1
        {
            get
            {
                return Peso;
            }
            set
            {
                Peso = value;
            }
        }

        public double Talla1
        {
            get
            {
                return Talla;
            }
            set
            {
                Talla = value;
            }
        }

        public string Sexo1
        {
            get
            {
                return Sexo;
            }
            set
            {
                Sexo = value;
            }
        }

        public string Actividad1
        {
            get
            {
                return Actividad;
            }
            set
            {
                Actividad = value;
            }
        }

        public double Tallacua1
        {
            get
            {
                return Tallacua;
            }
            set
            {
                Tallacua = value;
            }
        }

        public double PesInf1
        {
            get
            {
                return PesInf;
            }
            set
            {
                PesInf = value;
            }
        }

        public double PesSup1
        {
            get
            {
                return PesSup;
            }
            set
            {
                PesSup = value;
            }
        }

        public double Imc1
        {
            get
            {
                return Imc;
            }
            set
            {
                Imc = value;
            }
        }

        public double Peso_Promedio1
        {
            get
            {
                return Peso_Promedio;
            }
            set
            {
                Peso_Promedio = value;
            }
        }

        public string Mensaje_Diff_Peso1
        {
            get
            {
                return Mensaje_Diff_Peso;
            }
            set
            {
                Mensaje_Diff_Peso = value;
            }
        }

        public string Diagnostico_Nut1
        {
            get
            {
                return Diagnostico_Nut;
            }
            set
            {
                Diagnostico_Nut = value;
            }
        }

        public double MetBas1
        {
            get
            {
                return MetBas;
            }
            set
            {
                MetBas = value;
            }
        }

        public double FacAct1
        {
            get
            {
                return FacAct;
            }
            set
            {
                FacAct = value;
            }
        }

        public double Proteinas1
        {
            get
            {
                return Proteinas;
            }
            set
            {
                Proteinas = value;
            }
        }

        public double Lipidos1
        {
            get
            {
                return Lipidos;
            }
            set
            {
                Lipidos = value;
            }
        }

        public double Hidratos1
        {
            get
            {
                return Hidratos;
            }
            set
            {
                Hidratos = value;
            }
        }

        public double DesCal1
        {
            get
            {
                return DesCal;
            }
            set
            {
                DesCal = value;
            }
        }

        public double Proteinas21
        {
            get
            {
                return Proteinas2;
            }
            set
            {
                Proteinas2 = value;
            }
        }

        public double Lipidos21
        {
            get
            {
                return Lipidos2;
            }
            set
            {
                Lipidos2 = value;
            }
        }

        public double Hidratos21
        {
            get
            {
                return Hidratos2;
            }
            set
            {
                Hidratos2 = value;
            }
        }

        public double GasEneTot1
        {
            get
            {
                return GasEneTot;
            }
            set
            {
                GasEneTot = value;
            }
        }

        public double GasEneTot21
        {
            get
            {
                return GasEneTot2;
            }
            set
            {
                GasEneTot2 = value;
            }
        }

        /// <summary>
        /// Reads and writes the same GasEneTot2 field as GasEneTot21, so a value set through either
        /// one is seen through both.
        /// </summary>
        public double GasEneTot22
        {
            get
            {
                return GasEneTot2;
            }
            set
            {
                GasEneTot2 = value;
            }
        }

        public string Auodes
        {
            get
            {
                return auodes;
            }
            set
            {
                auodes = value;
            }
        }

        public string Mensaje_Ponderal1
        {
            get
            {
                return Mensaje_Ponderal;
            }
            set
            {
                Mensaje_Ponderal = value;
            }
        }

        private string basededatosdinamica = "";
        public string Basededatosdinamica
        {
            get
            {
                return basededatosdinamica;
            }
            set
            {
                basededatosdinamica = value;
            }
        }

        public bool Existe
        {
            get
            {
                return existe;
            }
            set
            {
                existe = value;
            }
        }

        /// <summary>
        /// Set to true by comprobarRegistro when a row matches both the RUT and the evaluation
        /// date. Nothing here sets it back to false, so an instance keeps true after a later call
        /// finds no row.
        /// </summary>
        public bool Existeregistro { get; private set; }

        /// <summary>
        /// Divides waist by hip, rounds to two decimals and appends a label using sex-specific
        /// cut-offs, with both ends counted as normal. Anything other than "Masculino" uses 0.71
        /// and 0.84, and "Masculino" uses 0.78 and 0.94. For example, 80 / 100 gives "0.8 (normal)"
        /// for either sex.
        /// </summary>
        public string IndiceCinturaCadera(double cintura, double cadera)
        {
            // A zero hip measure with a positive waist gives Infinity, which the androide branch
            // labels. 0/0 gives NaN, which fails every comparison and falls through to the bare
            // number.
            double icc = Math.Round((cintura / cadera), 2);

            int IndCC = 0;
            if (Sexo1 == "Masculino")
            {
                IndCC = 1;
            }
            if (IndCC == 0)
            {
                if (icc < 0.71)
                    return icc + " (Síndrome ginecoide)";
                else if (icc >= 0.71 && icc <= 0.84)
                    return icc + " (normal)";
                else if (icc > 0.84)
                    return icc + " (Síndrome androide)";
                else
                    return icc + "";

            }
            else
            {
                if (icc < 0.78)
                    return icc + " (Síndrome ginecoide)";
                else if (icc >= 0.78 && icc <= 0.94)
                    return icc + " (normal)";
                else if (icc > 0.94)
                    return icc + " (Síndrome androide)";
                else
                    return icc + "";

            }
        }

        /// <summary>
        /// Records which weight fed the last basal metabolism: true after
        /// determinarMetabolismoBasal and false after determinarMetabolismoBasalPromedio.
        /// </summary>
        public bool usandoPesoReal = true;

        /// <summary>
        /// Derives a healthy weight range from square height: BMI 18.5 to 25 for ages 18 to 65,
        /// rounded to two decimals, and 23 to 28 above 65, left unrounded. With Tallacua 3.0625 the
        /// younger range is 56.66 to 76.56 and the older one is 70.4375 to 85.75. Below 18 both
        /// fields keep their previous values.
        /// </summary>
        public void determinarpesinf_pessup()
        {
            if (Edad >= 18 && Edad <= 65)
            {
                PesInf = Math.Round((Tallacua * 18.5), 2);
                PesSup = Math.Round((Tallacua * 25), 2);
            }
            else if (Edad > 65)
            {
                PesInf = Tallacua * 23;
                PesSup = Tallacua * 28;
            }

        }

        /// <summary>
        /// Loads every HistorialAdulto row for the given RUT into ds from the database file named
        /// by the ruta argument, which hides the ruta field inside this method. Several columns are
        /// renamed, such as PacRut to RUT and PacNom to Nombre.
        /// </summary>
        public void ObtenerDatosAntiguos(string ruta, string rut)
        {
            string SourceConstr = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                   "Data Source=" + ruta +
                   "";


            {
                try
                {

                    using (OleDbConnection con = new OleDbConnection(SourceConstr))
                    {

                        con.Open();
                        OleDbCommand cmd = new OleDbCommand("SELECT " +
                            " Id, PacRut AS RUT,PacNom as Nombre,PacPeso AS Peso,PacEstatura AS Estatura,PacEdad AS Edad,PacActividad AS Actividad,PacFactoractividad,PacFechaev AS fechaev,EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, cintura, cadera, PacFechana" +
                            " FROM HistorialAdulto where PacRut=?", con);
                        // OleDb binds ? placeholders by position, so the parameter name plays no
                        // part. A null RUT is sent as an empty string rather than DBNull.
                        cmd.Parameters.Add("@p1", OleDbType.VarWChar).Value = rut ?? "";
                        OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                        // ds is replaced only after the connection has opened, so a failure at
                        // Open leaves the previous DataSet or null. The empty catch below keeps
                        // every error from reaching the caller.
                        ds = new DataSet();
                        // Fill puts the rows in a single table with the DataSet default name,
                        // Table.
                        adapter.Fill(ds);

                        con.Close();
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Treats Talla as centimetres: 175 becomes 175*175/10000 = 3.0625 square metres, kept to
        /// four decimals. Every BMI-based method uses this value, so this method must run first.
        /// </summary>
        public void determinarTallaCua()
        {
            Tallacua = Math.Round(((Talla * Talla) / 10000), 4);

        }

        /// <summary>
        /// Divides weight by square height, so 70 kg at 3.0625 gives 22.86. If this runs before
        /// determinarTallaCua, Tallacua is 0 and the result is Infinity, or NaN for zero weight.
        /// </summary>
        public void determinarImc()
        {
            Imc = Math.Round((Peso / Tallacua), 2);

        }

        /// <summary>
        /// Targets the midpoint BMI of each age band's range, 21.75 for ages 18 to 65 and 25.5
        /// above 65. Tallacua 3.0625 gives 66.61 for a younger adult. Under 18 the field is left
        /// unchanged, and determinarDiferenciaPeso reads whatever it holds.
        /// </summary>
        public void determinarPesoPromedio()
        {
            if (Edad <= 65 && Edad >= 18)
            {
                Peso_Promedio = Math.Round((Tallacua * 21.75), 2);
            }
            else if (Edad > 65)
            {
                Peso_Promedio = Math.Round((Tallacua * 25.5), 2);
            }
        }

        /// <summary>
        /// Returns the signed difference text from determinarDiferenciaPeso and adds a prefix for
        /// PDF output. Before that method runs, the text is empty, or only the prefix.
        /// </summary>
        public string getMensajeDif(bool isPDF = false)
        {
            if (isPDF)
            {
                return "Diferencia con promedio: " + mensajeDif;
            }
            else
            {
                return mensajeDif;
            }
        }

        public string comboHGT = "";
        /// <summary>
        /// Holds the difference without the excess or deficit label and keeps its sign, for
        /// getMensajeDif.
        /// </summary>
        public string mensajeDif = "";
        /// <summary>
        /// Compares actual weight with Peso_Promedio, so determinarPesoPromedio must run first.
        /// </summary>
        public void determinarDiferenciaPeso()
        {
            Diff_Peso = Peso - Peso_Promedio;

            // Anything above 0.1 kg counts as excess and anything below as deficit. 70 against
            // 66.61 gives "Exceso de Peso: 3.4 kilos", while 60 gives "Déficit de Peso: -6.6
            // kilos" with the minus sign kept. A difference of exactly 0.1 leaves both messages as
            // they were.
            if (Diff_Peso > 0.1)
            {
                Mensaje_Diff_Peso = "Exceso de Peso: " + (Math.Round((Diff_Peso), 1)) + " kilos";
                mensajeDif = (Math.Round((Diff_Peso), 1)) + " kilos";

            }
            else if (Diff_Peso < 0.1)
            {
                Mensaje_Diff_Peso = "Déficit de Peso: " + (Math.Round((Diff_Peso), 1)) + " kilos";
                mensajeDif = (Math.Round((Diff_Peso), 1)) + " kilos";
            }
        }


        /// <summary>
        /// Counts the rows that match both the RUT and the evaluation date in the historial
        /// database. The using declaration disposes the connection when the method ends, even if
        /// Open or the query throws, and those errors reach the caller.
        /// </summary>
        public void comprobarRegistro(string rut, DateTime dtev)
        {
            using OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
        "Data Source=" + ruta.historial);

            con.Open();
            OleDbCommand sql = new OleDbCommand("select  count (*) from HistorialAdulto where PacRut=? and PacFechaEv=?", con);
            sql.Parameters.Add("@p1", OleDbType.VarWChar).Value = rut ?? "";
            sql.Parameters.Add("@p2", OleDbType.Date).Value = dtev;
            OleDbDataReader dr = sql.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {

                        // GetInt32 needs the count to come back as a 32-bit integer. Any exception
                        // it throws is swallowed, which leaves Existeregistro as it was.
                        if (dr.GetInt32(0) > 0)
                        {

                            Existeregistro = true;
                        }

                    }
                    catch
                    {
                    }


                }
            }
            con.Close();
        }

        /// <summary>
        /// Sets Existe from the number of HistorialAdulto rows for the RUT, with no date filter.
        /// Errors from Open or the query reach the caller, while a failed count read leaves Existe
        /// unchanged.
        /// </summary>
        public void determinarsiexiste(string rut)
        {

            using OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
        "Data Source=" + ruta.historial);

            con.Open();
            OleDbCommand sql = new OleDbCommand("SELECT count(*) as contador FROM HistorialAdulto where PacRut=?", con);
            sql.Parameters.Add("@p1", OleDbType.VarWChar).Value = rut ?? "";
            OleDbDataReader dr = sql.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {

                        if (dr.GetInt32(0) == 0)
                        {

                            Existe = false;
                        }
                        else
                        {

                            Existe = true;
                        }

                    }
                    catch
                    {
                    }


                }
            }
            con.Close();

        }

        /// <summary>
        /// Classifies Imc with two sets of bands: up to age 65, with no lower age bound, the
        /// cut-offs are 18.5, 25 and 30, and above 65 they are 23, 28 and 32. Each upper cut-off
        /// belongs to the band below it, except 18.5, which counts as NORMAL. So for a younger
        /// adult, Imc 25 is NORMAL and 30 is SOBREPESO. A NaN Imc matches nothing and leaves the
        /// previous diagnosis.
        /// </summary>
        public void determinarDiagnosticoNutricional()
        {

            if (Edad <= 65)
            {
                if (Imc < 18.5)
                {
                    Diagnostico_Nut = "DEFICIT DE PESO";
                }
                else if (Imc >= 18.5 && Imc <= 25)
                {
                    Diagnostico_Nut = "NORMAL";
                }
                else if (Imc > 25 && Imc <= 30)
                {
                    Diagnostico_Nut = "SOBREPESO";
                }
                else if (Imc > 30)
                {
                    Diagnostico_Nut = "OBESIDAD";
                }
            }
            else
            {
                if (Imc <= 23)
                {
                    Diagnostico_Nut = "DEFICIT DE PESO";
                }
                else if (Imc > 23 && Imc <= 28)
                {
                    Diagnostico_Nut = "NORMAL";
                }
                else if (Imc > 28 && Imc <= 32)
                {
                    Diagnostico_Nut = "SOBREPESO";
                }
                else if (Imc > 32)
                {
                    Diagnostico_Nut = "OBESIDAD";
                }
            }

        }

        /// <summary>
        /// Computes basal metabolism as a linear function of actual weight, with constants chosen
        /// by age band (18 to 30, 31 to 60, over 60) and by Sexo, which must be exactly "Femenino"
        /// or "Masculino". A 25-year-old woman at 60 kg gets 496 + 14.7*60 = 1378. An age under 18
        /// or any other Sexo string leaves MetBas unchanged.
        /// </summary>
        public void determinarMetabolismoBasal()
        {
            usandoPesoReal = true;
            if (Edad >= 18 && Edad <= 30)
            {
                if (Sexo == "Femenino")
                {
                    MetBas = Math.Round((496 + (14.7 * Peso)), 2);
                }
                else if (Sexo == "Masculino")
                {
                    MetBas = Math.Round((679 + (15.3 * Peso)), 2);
                }
            }
            else if (Edad > 30 && Edad <= 60)
            {
                if (Sexo == "Femenino")
                {
                    MetBas = Math.Round((829 + (8.7 * Peso)), 2);
                }
                else if (Sexo == "Masculino")
                {
                    MetBas = Math.Round((879 + (11.6 * Peso)), 2);
                }
            }
            else if (Edad > 60)
            {
                if (Sexo == "Femenino")
                {
                    MetBas = Math.Round((596 + (10.5 * Peso)), 2);
                }
                else if (Sexo == "Masculino")
                {
                    MetBas = Math.Round((487 + (13.5 * Peso)), 2);
                }
            }


        }

        /// <summary>
        /// Uses the same formulas as determinarMetabolismoBasal but with a weight supplied by the
        /// caller, and never reads Peso. Clearing usandoPesoReal lets later code tell which weight
        /// was used.
        /// </summary>
        public void determinarMetabolismoBasalPromedio(double peso_promedio)
        {
            usandoPesoReal = false;
            if (Edad >= 18 && Edad <= 30)
            {
                if (Sexo == "Femenino")
                {
                    MetBas = Math.Round((496 + (14.7 * peso_promedio)), 2);
                }
                else if (Sexo == "Masculino")
                {
                    MetBas = Math.Round((679 + (15.3 * peso_promedio)), 2);
                }
            }
            else if (Edad > 30 && Edad <= 60)
            {
                if (Sexo == "Femenino")
                {
                    MetBas = Math.Round((829 + (8.7 * peso_promedio)), 2);
                }
                else if (Sexo == "Masculino")
                {
                    MetBas = Math.Round((879 + (11.6 * peso_promedio)), 2);
                }
            }
            else if (Edad > 60)
            {
                if (Sexo == "Femenino")
                {
                    MetBas = Math.Round((596 + (10.5 * peso_promedio)), 2);
                }
                else if (Sexo == "Masculino")
                {
                    MetBas = Math.Round((487 + (13.5 * peso_promedio)), 2);
                }
            }
        }

        /// <summary>
        /// Maps the activity label to a multiplier. An unmatched label leaves FacAct as it was,
        /// which is 0 on a fresh instance, and that then makes total energy 0.
        /// </summary>
        public void determinarFactorActividad()
        {
            if (Actividad == "Baja")
            {
                FacAct = 1.3;
            }
            else if (Actividad == "Intermedia")
            {
                FacAct = 1.5;
            }
            else if (Actividad == "Alta")
            {
                FacAct = 1.7;
            }

        }

        /// <summary>
        /// Multiplies basal metabolism by the activity factor, so both must be set first. 1378 at
        /// 1.5 gives 2067.
        /// </summary>
        public void determinarCalculodeGastoEnergeticoTotal()
        {
            GasEneTot1 = Math.Round((MetBas * FacAct), 2);
        }

        /// <summary>
        /// Splits total energy into 15% protein, 25% fat and 60% carbohydrate, then converts
        /// calories to grams at 4, 9 and 4 kcal per gram. From 2067 this gives 77.51 g, 57.42 g and
        /// 310.05 g.
        /// </summary>
        public void determinarCalculodeMacronutrientes()
        {
            Proteinas = Math.Round(((GasEneTot1 * 0.15) / 4), 2);
            Lipidos = Math.Round(((GasEneTot1 * 0.25) / 9), 2);
            Hidratos = Math.Round(((GasEneTot1 * 0.6) / 4), 2);
        }

        /// <summary>
        /// fraccionProteinas and fraccionLipidos are the protein and fat fractions, and carbohydrate
        /// takes the remainder. For example, 0.2 and 0.3 leave 0.5. If the two fractions sum above
        /// 1, the carbohydrate grams come out negative.
        /// </summary>
        public void determinarCalculodeMacronutrientes(double fraccionProteinas, double fraccionLipidos)
        {
            double fraccionHidratos = 1 - (fraccionProteinas + fraccionLipidos);
            // GasEneTot1 must already be computed, or every gram value comes out as 0.
            Proteinas = Math.Round(((GasEneTot1 * fraccionProteinas) / 4), 2);
            Lipidos = Math.Round(((GasEneTot1 * fraccionLipidos) / 9), 2);
            Hidratos = Math.Round(((GasEneTot1 * fraccionHidratos) / 4), 2);
        }


        /// <summary>
        /// For SOBREPESO or OBESIDAD it subtracts 500 kcal, and for DEFICIT DE PESO it adds 500,
        /// then repeats the 15/25/60 split on the adjusted total. For example, 2067 becomes 1567,
        /// which gives 58.76 g of protein. A NORMAL or unset diagnosis writes nothing, so the
        /// adjusted fields keep any earlier values. Diagnostico_Nut and GasEneTot1 must both be
        /// computed first.
        /// </summary>
        public void determinarCalculodeDescuentoPonderal()
        {
            if (Diagnostico_Nut == "OBESIDAD" || Diagnostico_Nut == "SOBREPESO")
            {
                Mensaje_Ponderal = "RECOMENDACIONES NUTRICIONALES SUGERIDAS PARA REDUCCION PONDERAL";
                auodes = "Descuento calórico";
                GasEneTot2 = Math.Round((GasEneTot1 - 500), 2);
                DesCal = 500;
                Proteinas2 = Math.Round(((GasEneTot2 * 0.15) / 4), 2);
                Lipidos2 = Math.Round(((GasEneTot2 * 0.25) / 9), 2);
                Hidratos2 = Math.Round(((GasEneTot2 * 0.6) / 4), 2);
            }
            else if (Diagnostico_Nut == "DEFICIT DE PESO")
            {
                Mensaje_Ponderal = "RECOMENDACIONES NUTRICIONALES SUGERIDAS PARA AUMENTO PONDERAL";
                auodes = "Aumento calórico";
                GasEneTot2 = Math.Round((GasEneTot1 + 500), 2);
                DesCal = 500;
                Proteinas2 = Math.Round(((GasEneTot2 * 0.15) / 4), 2);
                Lipidos2 = Math.Round(((GasEneTot2 * 0.25) / 9), 2);
                Hidratos2 = Math.Round(((GasEneTot2 * 0.6) / 4), 2);
            }


        }

        public void determinarCalculodeDescuentoPonderal(double fraccionProteinas, double fraccionLipidos)
        {
            // Carbohydrate takes whatever the two given fractions leave. The fraction is computed
            // even when neither diagnosis branch runs.
            double fraccionHidratos = 1 - (fraccionProteinas + fraccionLipidos);
            if (Diagnostico_Nut == "OBESIDAD" || Diagnostico_Nut == "SOBREPESO")
            {
                Mensaje_Ponderal = "RECOMENDACIONES NUTRICIONALES SUGERIDAS PARA REDUCCION PONDERAL";
                auodes = "Descuento calórico";
                GasEneTot2 = Math.Round((GasEneTot1 - 500), 2);
                DesCal = 500;
                Proteinas2 = Math.Round(((GasEneTot2 * fraccionProteinas) / 4), 2);
                Lipidos2 = Math.Round(((GasEneTot2 * fraccionLipidos) / 9), 2);
                Hidratos2 = Math.Round(((GasEneTot2 * fraccionHidratos) / 4), 2);
            }
            else if (Diagnostico_Nut == "DEFICIT DE PESO")
            {
                Mensaje_Ponderal = "RECOMENDACIONES NUTRICIONALES SUGERIDAS PARA AUMENTO PONDERAL";
                auodes = "Aumento calórico";
                GasEneTot2 = Math.Round((GasEneTot1 + 500), 2);
                DesCal = 500;
                Proteinas2 = Math.Round(((GasEneTot2 * fraccionProteinas) / 4), 2);
                Lipidos2 = Math.Round(((GasEneTot2 * fraccionLipidos) / 9), 2);
                Hidratos2 = Math.Round(((GasEneTot2 * fraccionHidratos) / 4), 2);
            }


        }

        /// <summary>
        /// Writes one evaluation row to HistorialAdulto in the historial database and reports the
        /// outcome as message text. Errors from Open or ExecuteNonQuery are not caught and reach
        /// the caller.
        /// </summary>
        public string InsertarAdulto(String PacRut, String PacNom, double PacPeso, double PacEstatura, int PacEdad, string PacActividad, double PacFactoractividad, DateTime PacFechaev, string Nutri, string sexo, double pmin, double pmax, double pulso, double hgt, double cintura, double cadera, DateTime PacFechana)
        {
            string sql = "INSERT INTO HistorialAdulto (PacRut,PacNom,PacPeso,PacEstatura,PacEdad,PacActividad,PacFactoractividad,PacFechaev, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, cintura, cadera, PacFechana) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?, ?)";
            using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
        "Data Source=" + ruta.historial))
            {
                using (OleDbCommand cmd = new OleDbCommand(sql, con))
                {
                    con.Open();
                    // The 17 parameters bind to the ? placeholders by position, not by name, so
                    // they must stay in the same order as the column list. Adding a column needs
                    // both a placeholder and a parameter at the same place.
                    cmd.Parameters.Add("@p1", OleDbType.VarWChar).Value = PacRut;
                    cmd.Parameters.Add("@p2", OleDbType.VarWChar).Value = PacNom;
                    cmd.Parameters.Add("@p3", OleDbType.Double).Value = PacPeso;
                    cmd.Parameters.Add("@p4", OleDbType.Double).Value = PacEstatura;
                    cmd.Parameters.Add("@p5", OleDbType.Numeric).Value = PacEdad;
                    cmd.Parameters.Add("@p6", OleDbType.VarWChar).Value = PacActividad;
                    cmd.Parameters.Add("@p7", OleDbType.Double).Value = PacFactoractividad;
                    cmd.Parameters.Add("@p8", OleDbType.Date).Value = PacFechaev;
                    cmd.Parameters.Add("@p9", OleDbType.VarWChar).Value = Nutri;
                    cmd.Parameters.Add("@p10", OleDbType.VarWChar).Value = sexo;
                    cmd.Parameters.Add("@p11", OleDbType.Double).Value = pmin;
                    cmd.Parameters.Add("@p12", OleDbType.Double).Value = pmax;
                    cmd.Parameters.Add("@p13", OleDbType.Double).Value = pulso;
                    cmd.Parameters.Add("@p14", OleDbType.Double).Value = hgt;
                    cmd.Parameters.Add("@p15", OleDbType.Double).Value = cintura;
                    cmd.Parameters.Add("@p16", OleDbType.Double).Value = cadera;
                    cmd.Parameters.Add("@p17", OleDbType.Date).Value = PacFechana;
                    // Keeps the affected row count in result, where 1 means the row was stored and
                    // 0 produces the not-saved message.
                    result = cmd.ExecuteNonQuery();
                    con.Close();
                    if (result > 0)
                    {
                        return "Datos Historial Grabados.";
                    }


                    return "Datos Historial No Grabados.";

                }
            }
        }
    }
}
