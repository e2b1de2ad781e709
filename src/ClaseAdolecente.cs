/*
 * Evaluates an adolescent's growth and blood pressure against reference tables, read from Jet OLE
 * DB databases, and stores and retrieves the evaluation history. A caller picks the sex-specific
 * BMI and height tables with definirtablas, sets Peso1 and Talla1, and calls CALCULAR_IMC and
 * ObtenerMeses. Only then should it run TABLA_IMC, GetZ_Score or TALLA_EDAD, which look up the row
 * for edadmeses and leave their results in instance fields. For blood pressure,
 * PercentilPresionArterial turns height into a percentile, the two Evaluar methods turn that
 * percentile and a reading into a category, and EvaluarPresionArterial keeps the higher-ranked
 * one. History goes to HistorialAdolecente at ruta.historial; reference tables come from ruta.Db.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;


namespace EvaNu
{
   public class ClaseAdolecente
    {
       /// <summary>
       /// Filled only by ObtenerDatosAntiguos with a single table of past evaluations; it stays
       /// null until that method reaches the point of creating a new DataSet.
       /// </summary>
       public DataSet ds;
        
        /// <summary>
        /// When non-empty, TABLA_IMC and GetZ_Score copy this into ruta.Db before connecting, and
        /// the copy stays in ruta.Db, so every later method that reads ruta.Db on this instance
        /// also uses this path.
        /// </summary>
        private string basededatosdinamica = "";

        public string Basededatosdinamica
        {
            get { return basededatosdinamica; }
            set { basededatosdinamica = value; }
        }

        /// <summary>
        /// Supplies the two database paths used throughout: historial for the patient history table
        /// and Db for the reference tables.
        /// </summary>
        Rutas ruta = new Rutas();



        /// <summary>
        /// Set by EvaluarPresionSistolica and EvaluarPresionDiastolica to the reading each was last
        /// given, before their queries run.
        /// </summary>
        public int sistolica;
        public int diastolica;

        /// <summary>
        /// Holds the label last returned by EvaluarPresionArterial; it stays empty until that
        /// method runs.
        /// </summary>
        public string presionArterial = "";




        public Dictionary<double, int> tags2 = new Dictionary<double, int>();


        private string Nombre = "";

        public string Nombre1
        {
            get { return Nombre; }
            set { Nombre = value; }
        }
        private string Sexo = "";

        public string Sexo1
        {
            get { return Sexo; }
            set { Sexo = value; }
        }

        private string Tabla = "";

          public string Tabla1
        {
            get { return Tabla; }
            set { Tabla = value; }
        }

        private string Tabla_TE = "";

        public string Tabla_TE1
        {
            get { return Tabla_TE; }
            set { Tabla_TE = value; }
        }

        /// <summary>
        /// Must run before any reference-table lookup, because Tabla and Tabla_TE start empty and
        /// the queries build their FROM clause from them. Only the exact string "Sr." selects the
        /// male tables; any other value, including null or "Sra.", selects the female ones.
        /// </summary>
        public void definirtablas(string sexo)
        {
            if (sexo == "Sr.")
            {
                Sexo = "Masculino";
                Tabla1 = "IMC_HOMBRES_2016";
                Tabla_TE1 = "TE_HOMBRES_2016";
              
         
              
            }
            else 
            {
                Sexo = "Femenino";
                Tabla1 = "IMC_MUJERES_2016";
                Tabla_TE1 = "TE_MUJERES_2016";
               
               

            }
  
        }

        private double Peso;

        public double Peso1
        {
            get { return Peso; }
            set { Peso = value; }
        }

        private double Talla;

        public double Talla1
        {
            get { return Talla; }
            set { Talla = value; }
        }

        /// <summary>
        /// Written by CALCULAR_IMC, and also by the history readers, which call it once per stored
        /// row, so after those calls it holds the BMI of the last row read.
        /// </summary>
        private double Imc;

        public double Imc1
        {
            get { return Imc; }
            set { Imc = value; }
        }



        /// <summary>
        /// The TE_ fields hold the height-for-age row that TALLA_EDAD last read: three columns
        /// before the cutoffs, then seven cutoffs from minus three to plus three deviations.
        /// </summary>
        private double TE_L;

        public double TE_L1
        {
            get { return TE_L; }
            set { TE_L = value; }
        }
        private double TE_M;

        public double TE_M1
        {
            get { return TE_M; }
            set { TE_M = value; }
        }
        private double TE_S;

        public double TE_S1
        {
            get { return TE_S; }
            set { TE_S = value; }
        }
        private double TE_ME3DET;

        public double TE_ME3DET1
        {
            get { return TE_ME3DET; }
            set { TE_ME3DET = value; }
        }
        private double TE_ME2DET;

        public double TE_ME2DET1
        {
            get { return TE_ME2DET; }
            set { TE_ME2DET = value; }
        }
        private double TE_ME1DET;

        public double TE_ME1DET1
        {
            get { return TE_ME1DET; }
            set { TE_ME1DET = value; }
        }
        private double TE_MEDIANA;

        public double TE_MEDIANA1
        {
            get { return TE_MEDIANA; }
            set { TE_MEDIANA = value; }
        }
        private double TE_MA1DET;

        public double TE_MA1DET1
        {
            get { return TE_MA1DET; }
            set { TE_MA1DET = value; }
        }
        private double TE_MA2DET;

        public double TE_MA2DET1
        {
            get { return TE_MA2DET; }
            set { TE_MA2DET = value; }
        }
        private double TE_MA3DET;

        public double TE_MA3DET1
        {
            get { return TE_MA3DET; }
            set { TE_MA3DET = value; }
        }

        /// <summary>
        /// Set to true by comprobarregistro when a matching history row exists; nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool existeregistro;
        public bool Existeregistro
        {
            get { return existeregistro; }
            set { existeregistro = value; }
        }


        /*VALORES MÁS DESVIACIONES ESTANDAR IMC*/
        private double vMAS3DS;

        /// <summary>
        /// These seven BMI cutoffs, from plus three to minus three deviations, are overwritten by
        /// each TABLA_IMC or GetZ_Score call that finds a row for edadmeses.
        /// </summary>
        public double VMAS3DS
        {
            get { return vMAS3DS; }
            set { vMAS3DS = value; }
        }
        private double vMAS2DS;

        public double VMAS2DS
        {
            get { return vMAS2DS; }
            set { vMAS2DS = value; }
        }
        private double vMAS1DS;

        public double VMAS1DS
        {
            get { return vMAS1DS; }
            set { vMAS1DS = value; }
        }
        private double vMEDIANA;
        public double VMEDIANA
        {
            get { return vMEDIANA; }
            set { vMEDIANA = value; }
        }

        private double VME1DS;
        public double VME1DS1
        {
            get { return VME1DS; }
            set { VME1DS = value; }
        }
        private double VME2DS;
        public double VME2DS1
        {
            get { return VME2DS; }
            set { VME2DS = value; }
        }
        private double VME3DS;
        public double VME3DS1
        {
            get { return VME3DS; }
            set { VME3DS = value; }
        }

        /*VALORES MENOS DESVIACIONES ESTANDAR TALLA/EDAD*/
        private double DIF_T_MEN_3DS;

        /// <summary>
        /// The DIF_T_ values are Talla minus each height cutoff, rounded to two decimals by
        /// TALLA_EDAD; a negative value means the height is below that cutoff.
        /// </summary>
        public double DIF_T_MEN_3DS1
        {
            get { return DIF_T_MEN_3DS; }
            set { DIF_T_MEN_3DS = value; }
        }
        private double DIF_T_MEN_2DS;

        public double DIF_T_MEN_2DS1
        {
            get { return DIF_T_MEN_2DS; }
            set { DIF_T_MEN_2DS = value; }
        }
        private double DIF_T_MEN_1DS;

        public double DIF_T_MEN_1DS1
        {
            get { return DIF_T_MEN_1DS; }
            set { DIF_T_MEN_1DS = value; }
        }
        private double DIF_T_PROM;

        public double DIF_T_PROM1
        {
            get { return DIF_T_PROM; }
            set { DIF_T_PROM = value; }
        }
        private double DIF_T_MAS_1DS;

        public double DIF_T_MAS_1DS1
        {
            get { return DIF_T_MAS_1DS; }
            set { DIF_T_MAS_1DS = value; }
        }
        private double DIF_T_MAS_2DS;

        public double DIF_T_MAS_2DS1
        {
            get { return DIF_T_MAS_2DS; }
            set { DIF_T_MAS_2DS = value; }
        }
        private double DIF_T_MAS_3DS;

        public double DIF_T_MAS_3DS1
        {
            get { return DIF_T_MAS_3DS; }
            set { DIF_T_MAS_3DS = value; }
        }
        /// <summary>
        /// The EQ_KG_ values are the weights that would give each BMI cutoff at the current height,
        /// computed by TABLA_IMC and GetZ_Score from preimc.
        /// </summary>
        private double EQ_KG_MEN_3DS;

        public double EQ_KG_MEN_3DS1
        {
            get { return EQ_KG_MEN_3DS; }
            set { EQ_KG_MEN_3DS = value; }
        }
        private double EQ_KG_MEN_2DS;

        public double EQ_KG_MEN_2DS1
        {
            get { return EQ_KG_MEN_2DS; }
            set { EQ_KG_MEN_2DS = value; }
        }
        private double EQ_KG_MEN_1DS;

        public double EQ_KG_MEN_1DS1
        {
            get { return EQ_KG_MEN_1DS; }
            set { EQ_KG_MEN_1DS = value; }
        }
        private double EQ_KG_PROM;

        public double EQ_KG_PROM1
        {
            get { return EQ_KG_PROM; }
            set { EQ_KG_PROM = value; }
        }
        private double EQ_KG_MAS_1DS;

        public double EQ_KG_MAS_1DS1
        {
            get { return EQ_KG_MAS_1DS; }
            set { EQ_KG_MAS_1DS = value; }
        }
        private double EQ_KG_MAS_2DS;

        public double EQ_KG_MAS_2DS1
        {
            get { return EQ_KG_MAS_2DS; }
            set { EQ_KG_MAS_2DS = value; }
        }
        private double EQ_KG_MAS_3DS;

        public double EQ_KG_MAS_3DS1
        {
            get { return EQ_KG_MAS_3DS; }
            set { EQ_KG_MAS_3DS = value; }
        }




        /// <summary>
        /// Set true or false by determinarsiexiste from the count of history rows for a rut.
        /// </summary>
        private bool existe;
        public bool Existe
        {
            get { return existe;}
            set { existe = value; }
        }










        /// <summary>
        /// Squared height left by CALCULAR_IMC; TABLA_IMC and GetZ_Score reuse it for the EQ_KG_
        /// weights, so CALCULAR_IMC must run first with the current Talla.
        /// </summary>
        private double preimc;

        public double Preimc
        {
            get { return preimc; }
            set { preimc = value; }
        }

        private double L;

        public double L1
        {
            get { return L; }
            set { L = value; }
        }
        private double Y;

        public double Y1
        {
            get { return Y; }
            set { Y = value; }
        }
        private double S;

        public double S1
        {
            get { return S; }
            set { S = value; }
        }
        private double M;

        public double M1
        {
            get { return M; }
            set { M = value; }
        }
        /// <summary>
        /// Receives every value returned by potencia, so it mirrors Pot after a z-score
        /// calculation.
        /// </summary>
        private double Resultado;

        public double Resultado1
        {
            get { return Resultado; }
            set { Resultado = value; }
        }
        private double Pot;

        public double Pot1
        {
            get { return Pot; }
            set { Pot = value; }
        }

        /// <summary>
        /// Rounded to two decimals; it keeps its previous value, 0 at first, when no table row
        /// matches edadmeses.
        /// </summary>
        private double ZSCORE;

        public double ZSCORE1
        {
            get { return ZSCORE; }
            set { ZSCORE = value; }
        }



        private double TL;

        public double TL1
        {
            get { return TL; }
            set { TL = value; }
        }
        private double TM;

        public double TM1
        {
            get { return TM; }
            set { TM = value; }
        }
        private double TS;

        public double TS1
        {
            get { return TS; }
            set { TS = value; }
        }



        /// <summary>
        /// Left unchanged, null at first, when TABLA_IMC finds no row for edadmeses or the row
        /// fails to read.
        /// </summary>
        private string Diagnostico_Nutricional;

        public string Diagnostico_Nutricional1
        {
            get { return Diagnostico_Nutricional; }
            set { Diagnostico_Nutricional = value; }
        }



        /// <summary>
        /// Left unchanged, null at first, when TALLA_EDAD finds no row for edadmeses.
        /// </summary>
        private string Estado_Crecimiento;

        public string Estado_Crecimiento1
        {
            get { return Estado_Crecimiento; }
            set { Estado_Crecimiento = value; }
        }





        private int i;

        /// <summary>
        /// year, month and day hold the last age breakdown computed by ObtenerMeses, always as
        /// non-negative parts of the span between the two dates.
        /// </summary>
        private int year;

        public int Year
        {
            get { return year; }
            set { year = value; }
        }
        private int month;

        public int Month
        {
            get { return month; }
            set { month = value; }
        }
        private int day;

        public int Day
        {
            get { return day; }
            set { day = value; }
        }


        /// <summary>
        /// Days in each month from January to December; the -1 for February tells ObtenerMeses to
        /// pick 28 or 29 from the leap-year rule.
        /// </summary>
        private int[] monthDay = new int[] { 31, -1, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };




        /// <summary>
        /// ObtenerMeses puts the earlier of its two dates in fromDate and the later in toDate, so
        /// the breakdown never goes negative.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;




        /// <summary>
        /// Reference curves keyed by the table's column 1, in month order, with values from columns
        /// 11 down to 5 for plus three to minus three deviations, the same columns TABLA_IMC reads.
        /// </summary>
        public Dictionary<double, double> Diccionario_IMC_MAS3DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_IMC_MAS2DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_IMC_MAS1DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_IMC_PROMEDIO = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_IMC_MENOS1DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_IMC_MENOS2DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_IMC_MENOS3DS = new Dictionary<double, double>();

        /// <summary>
        /// Height-for-age curves keyed by column 1, with values from columns 12 down to 6, the same
        /// columns TALLA_EDAD reads as cutoffs.
        /// </summary>
        public Dictionary<double, double> Diccionario_TallaEdad_MAS3DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_TallaEdad_MAS2DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_TallaEdad_MAS1DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_TallaEdad_PROMEDIO = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_TallaEdad_MENOS1DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_TallaEdad_MENOS2DS = new Dictionary<double, double>();
        public Dictionary<double, double> Diccionario_TallaEdad_MENOS3DS = new Dictionary<double, double>();


        /// <summary>
        /// Both dates and edadmeses are stored by ObtenerMeses; the table lookups filter on
        /// edadmeses, so they depend on ObtenerMeses having run.
        /// </summary>
        public DateTime fechaNacimiento;
        public DateTime fechaactual;
        public int edadmeses;

        /// <summary>
        /// Divides Peso by the square of Talla and scales the quotient by 10000 before rounding.
        /// For example, Peso 50 and Talla 160 give preimc 25600, then 50 / 25600 = 0.001953125,
        /// times 10000 = 19.53125, rounded to 19.53.
        /// </summary>
        public double CALCULAR_IMC()
        {
            // preimc is kept as a field because TABLA_IMC and GetZ_Score later multiply each BMI
            // cutoff by it.
            preimc = Talla * Talla; //altura al cuadrado
            Imc = Peso / preimc;  //imc
            // A Talla of 0 makes preimc 0, so the division yields Infinity, or NaN when Peso is
            // also 0, and Math.Round returns that value unchanged.
            Imc = Math.Round(Imc * 10000, 2); 
            return Imc;
        }



        /// <summary>
        /// Shared by both history readers and never cleared. Once a key is present, a later Add
        /// with that key throws and the row is skipped, so a second reader called on the same
        /// instance keeps the first reader's values.
        /// </summary>
        public Dictionary<double, double> Diccionario_DATOSADOLESCENTE = new Dictionary<double, double>();


        /// <summary>
        /// Builds an age-to-height series for one rut, in PacMesesdeVida order, as a side effect on
        /// Diccionario_DATOSADOLESCENTE. It overwrites Peso, Talla, preimc and Imc with each row,
        /// so afterwards they hold the last stored evaluation instead of any values set before the
        /// call.
        /// </summary>
        public void obtenerdatosadolescentetallaedad(string Rut)
        {

            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.historial + "'");
            co.Open();


            // The rut is passed as a positional ? parameter; a null rut is sent as an empty string
            // and matches no rows unless such a row exists.
            OleDbCommand cmd = new OleDbCommand(@"SELECT *FROM HistorialAdolecente where PacRut=?    ORDER BY PacMesesdeVida ", co);
            cmd.Parameters.Add("@rut", OleDbType.VarWChar).Value = Rut ?? string.Empty;



            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {
                        // Columns are read by ordinal position, so this depends on the table's
                        // column order. A DBNull or a non-double value throws inside the try, and
                        // that row is skipped.
                        Peso = data.GetDouble(3);
                        Talla1 = data.GetDouble(4);

                        CALCULAR_IMC();

                        // The key is column 7 parsed from its text form. Two evaluations stored
                        // with the same value there collide, and only the first is kept.
                        Diccionario_DATOSADOLESCENTE.Add(double.Parse(data.GetValue(7).ToString()), Talla1);
                        

                        


                    }
                    catch
                    {

                    }

                }

            }



            co.Close();



        }

        /// <summary>
        /// Same query and row handling as obtenerdatosadolescentetallaedad, but it stores the BMI
        /// computed from each row's weight and height instead of the height.
        /// </summary>
        public void Obtenerdatosadolescenteimcedad(string Rut)
        {

            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.historial + "'");
            co.Open();


            OleDbCommand cmd = new OleDbCommand(@"SELECT *FROM HistorialAdolecente where PacRut=?    ORDER BY PacMesesdeVida ", co);
            cmd.Parameters.Add("@rut", OleDbType.VarWChar).Value = Rut ?? string.Empty;



            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {
                        Peso = data.GetDouble(3);
                        Talla1 = data.GetDouble(4);

                        CALCULAR_IMC();

                         // The BMI comes from CALCULAR_IMC run on this row's Peso and Talla, so it
                         // is rounded to two decimals like any other BMI here.
                         Diccionario_DATOSADOLESCENTE.Add(double.Parse(data.GetValue(7).ToString()), Imc1);

                        i++;



                    }
                    catch
                    {

                    }

                }

            }



            co.Close();



        }


        /// <summary>
        /// Loads the whole BMI-for-age table chosen by definirtablas into the seven
        /// Diccionario_IMC_ dictionaries. Rows that fail, including repeated keys on a second call,
        /// are skipped, so calling this twice leaves the first load in place.
        /// </summary>
        public void obtenerdatostablaIMCPOREDAD()
        {

            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");
            co.Open();

            // Tabla1 is spliced into the SQL text; if it is still empty, the statement has no
            // table name and ExecuteReader throws.
            OleDbCommand cmd = new OleDbCommand(@"SELECT *FROM  " + Tabla1 + "  Order by Meses", co);

            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {
                        // All seven Adds use the same key from column 1. If a later Add throws,
                        // the earlier dictionaries in this row already hold the entry, so the
                        // dictionaries can differ in size.
                        Diccionario_IMC_MAS3DS.Add(data.GetDouble(1), data.GetDouble(11));
                        Diccionario_IMC_MAS2DS.Add(data.GetDouble(1), data.GetDouble(10));
                        Diccionario_IMC_MAS1DS.Add(data.GetDouble(1), data.GetDouble(9));
                        Diccionario_IMC_PROMEDIO.Add(data.GetDouble(1), data.GetDouble(8));
                        Diccionario_IMC_MENOS1DS.Add(data.GetDouble(1), data.GetDouble(7));
                        Diccionario_IMC_MENOS2DS.Add(data.GetDouble(1), data.GetDouble(6));
                        Diccionario_IMC_MENOS3DS.Add(data.GetDouble(1), data.GetDouble(5));
                    }
                    catch
                    {

                    }

                }

            }



            co.Close();





        }




        /// <summary>
        /// Loads the height-for-age table into the seven Diccionario_TallaEdad_ dictionaries.
        /// Unlike the BMI loader it has no try, so a repeated key, such as from a second call, or a
        /// DBNull cell throws out of the method.
        /// </summary>
        public void obtenerdatostablaTALLAPOREDAD()
        {

            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");
            co.Open();

            OleDbCommand cmd = new OleDbCommand(@"SELECT *FROM  " + Tabla_TE1 + "  Order by Meses", co);

            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    // Column 1 is the key for every curve, and columns 12 down to 6 are the
                    // plus-three to minus-three cutoffs.
                    Diccionario_TallaEdad_MAS3DS.Add(data.GetDouble(1), data.GetDouble(12));
                    Diccionario_TallaEdad_MAS2DS.Add(data.GetDouble(1), data.GetDouble(11));
                    Diccionario_TallaEdad_MAS1DS.Add(data.GetDouble(1), data.GetDouble(10));
                    Diccionario_TallaEdad_PROMEDIO.Add(data.GetDouble(1), data.GetDouble(9));
                    Diccionario_TallaEdad_MENOS1DS.Add(data.GetDouble(1), data.GetDouble(8));
                    Diccionario_TallaEdad_MENOS2DS.Add(data.GetDouble(1), data.GetDouble(7));
                    Diccionario_TallaEdad_MENOS3DS.Add(data.GetDouble(1), data.GetDouble(6));


                }

            }



            co.Close();





        }

        /// <summary>
        /// Finds the height band for an age and sex from the table PRESION_CMS_ followed by the
        /// sexo number. The result feeds the column suffix in EvaluarPresionSistolica and
        /// EvaluarPresionDiastolica. If several rows share the age, the last one read decides.
        /// </summary>
        public int PercentilPresionArterial(int edad, int sexo, double talla)
        {
            int percentil = 0;
            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");

            co.Open();

            // edad and sexo are ints, so the concatenated SQL always holds numbers there; a sexo
            // with no matching table makes ExecuteReader throw.
            OleDbCommand cmd = new OleDbCommand(@"SELECT * FROM PRESION_CMS_" + sexo + @" WHERE EDAD = " + edad + @"", co);

            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                // Each branch also tests the lower edge already ruled out by the branch before it,
                // so the first upper edge that talla stays under decides. A talla exactly equal to
                // an edge falls into the higher band: talla equal to p25 returns 50.
                while (data.Read())
                {
                    double edadd = data.GetDouble(0);
                    double p5 = data.GetDouble(2);
                    double p10 = data.GetDouble(3);
                    double p25 = data.GetDouble(4);
                    double p50 = data.GetDouble(5);
                    double p75 = data.GetDouble(6);
                    double p90 = data.GetDouble(7);

        

                    // The row is [EDAD, P5, P10, P25, P50, P75, P90, P95], as ClaseNiño reads it, so
                    // each variable above holds the upper edge of the band it names (p5 is P10 …
                    // p90 is P95): below P10 maps to 5, [P10, P25) to 10 … and from P95 up to 95,
                    // the same bands as ClaseNiño. With no row for that age the result is 0.
                    if (talla < p5)
                    {
                        percentil = 5;
                    }
                    else if (talla >= p5 && talla < p10)
                    {
                        percentil = 10;
                    }
                    else if (talla >= p10 && talla < p25)
                    {
                        percentil = 25;
                    }
                    else if (talla >= p25 && talla < p50)
                    {
                        percentil = 50;
                    }
                    else if (talla >= p50 && talla < p75)
                    {
                        percentil = 75;
                    }
                    else if (talla >= p75 && talla < p90)
                    {
                        percentil = 90;
                    }
                    else if (talla >= p90)
                    {
                        percentil = 95;
                    }

                }
            }
            co.Close();

            return percentil;
        }

        /// <summary>
        /// Classifies a systolic reading against the thresholds for one height band. The columns P,
        /// A and W followed by the percentile are the lower bounds of Pre-hipertensión, HTA Etapa 1
        /// and HTA Etapa 2. With no row for the age, it returns an empty string.
        /// </summary>
        public string EvaluarPresionSistolica(int edad, int sexo, int percentil_sistolica, int sistolica)
        {

            int n = 0, p = 0, a = 0, w = 0;
            this.sistolica = sistolica;
            String resultado = "";
            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");

            co.Open();

            // The percentile is spliced into the column names, so it must be a value that
            // PercentilPresionArterial can produce and that exists as a column suffix in the
            // table.
            OleDbCommand cmd = new OleDbCommand(@"SELECT 
                                                                N"+ percentil_sistolica +@", 
                                                                P"+ percentil_sistolica + @",
                                                                A"+ percentil_sistolica + @",
                                                                W"+ percentil_sistolica + @"
                                                                FROM 
                                                                SISTOLICA_" + sexo + @" WHERE EDAD = " + edad + @"", co);

            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {

                    // Each cell goes through ToString and int.Parse; a DBNull cell becomes an
                    // empty string, and int.Parse throws a FormatException that leaves the method.
                    n = int.Parse(data.GetValue(0).ToString());
                    p = int.Parse(data.GetValue(1).ToString());
                    a = int.Parse(data.GetValue(2).ToString());
                    w = int.Parse(data.GetValue(3).ToString());
                
             

                    // Example: with P = 120, A = 124 and W = 136, a reading of 130 is at least 124
                    // and below 136, so the result is HTA Etapa 1. A reading equal to a threshold
                    // always goes to the higher category.
                    if(sistolica < p)
                    {
                        resultado = "Normal";
                    }
                    else if(sistolica >= p && sistolica < a)
                    {
                        resultado = "Pre-hipertensión";
                    }
                    else if(sistolica >= a && sistolica < w)
                    {
                        resultado = "HTA Etapa 1";
                    }
                    else if(sistolica >= w)
                    {
                        resultado = "HTA Etapa 2";
                    }


                    
                }
            }
            co.Close();

            return resultado;
        }

        /// <summary>
        /// Mirrors EvaluarPresionSistolica on the DIASTOLICA_ table with the same threshold columns
        /// and categories; it returns an empty string when no row matches the age.
        /// </summary>
        public string EvaluarPresionDiastolica(int edad, int sexo, int percentil_diastolica, int diastolica)
        {
            int n = 0, p = 0, a = 0, w = 0;
            String resultado = "";
            this.diastolica = diastolica;
            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");

            co.Open();

            OleDbCommand cmd = new OleDbCommand(@"SELECT 
                                                                N" + percentil_diastolica + @", 
                                                                P" + percentil_diastolica + @",
                                                                A" + percentil_diastolica + @",
                                                                W" + percentil_diastolica + @"
                                                                FROM 
                                                                DIASTOLICA_" + sexo + @" WHERE EDAD = " + edad + @"", co);

            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {

                    n = int.Parse(data.GetValue(0).ToString());
                    p = int.Parse(data.GetValue(1).ToString());
                    a = int.Parse(data.GetValue(2).ToString());
                    w = int.Parse(data.GetValue(3).ToString());



                    // Same half-open bands as the systolic check: below P is Normal, and from W
                    // upward is HTA Etapa 2.
                    if (diastolica < p)
                    {
                        resultado = "Normal";
                    }
                    else if (diastolica >= p && diastolica < a)
                    {
                        resultado = "Pre-hipertensión";
                    }
                    else if (diastolica >= a && diastolica < w)
                    {
                        resultado = "HTA Etapa 1";
                    }
                    else if (diastolica >= w)
                    {
                        resultado = "HTA Etapa 2";
                    }



                }
            }
            co.Close();

            return resultado;
        }
        //RETORNA EL COSNTRUCTO CON EL VALOR MÁS ALTO
        public string EvaluarPresionArterial(string resultado_sistolica, string resultado_diastolica)
        {
            // Each label is ranked 1 to 4 in order of severity. Any other string, including the
            // empty result when an age has no row, ranks 0.
            string sistolica = resultado_sistolica;
            string diastolica = resultado_diastolica;
            int cons_sistolica=0;
            int cons_diastolica=0;
            if(sistolica == "Normal")
            {
                cons_sistolica = 1;
            }
            else if(sistolica == "Pre-hipertensión")
            {
                cons_sistolica = 2;
            }
            else if(sistolica == "HTA Etapa 1")
            {
                cons_sistolica = 3;
            }
            else if(sistolica == "HTA Etapa 2")
            {
                cons_sistolica = 4;
            }

            if(diastolica == "Normal")
            {
                cons_diastolica = 1;
            }
            else if(diastolica == "Pre-hipertensión")
            {
                cons_diastolica = 2;
            }
            else if(diastolica  == "HTA Etapa 1")
            {
                cons_diastolica = 3;
            }
            else if(diastolica == "HTA Etapa 2")
            {
                cons_diastolica = 4;
            }


            // The systolic label wins only when it ranks strictly higher. On a tie the diastolic
            // label is returned, so an empty systolic result paired with any known diastolic label
            // yields the diastolic one. Example: Pre-hipertensión (2) against Normal (1) returns
            // Pre-hipertensión.
            if(cons_sistolica > cons_diastolica)
            {
            
                presionArterial = sistolica;
                return sistolica;
            }
            else 
            {
                presionArterial = diastolica;
                return diastolica;
            }


        }

        //// Metodo OBTENER DIA MES Y AÑO
        public int ObtenerMeses(DateTime _fechanacimiento, DateTime _fechaactual)
        {
            //Fechas para utilizar publicamente
            this.fechaNacimiento = _fechanacimiento;
            // edadmeses first gets the raw calendar-month difference, which ignores days and is
            // negative when the current date's month falls before the birth month in calendar
            // terms; that sign is checked again at the end.
            this.fechaactual = _fechaactual;
         //metodo para calcular total de meses ***AÑO Y MES
            this.edadmeses = (fechaactual.Month - fechaNacimiento.Month) + 12 * (fechaactual.Year - fechaNacimiento.Year);

            // ajuste first holds the days borrowed from a month, then acts as a carry of 1 into
            // the month and year subtraction.
            int ajuste = 0;

            // Swapping means the year, month and day breakdown is always computed from the earlier
            // date to the later one, whatever order the arguments come in.
            if (_fechanacimiento > _fechaactual)
            {
                fromDate = _fechaactual;
                toDate = _fechanacimiento;
            }
            else
            {
                fromDate = _fechanacimiento;
                toDate = _fechaactual;
            }
            // When the start day is past the end day, one month's length is borrowed. It is the
            // length of fromDate's month, not of the month before toDate. Example: 31 Jan to 1 Mar
            // in a common year borrows 31, giving day = 1 + 31 - 31 = 1.
            if (fromDate.Day > toDate.Day)
            {
                ajuste = monthDay[fromDate.Month - 1];
            }
            // February's length depends on whether fromDate's year is a leap year, not toDate's.
            if (ajuste == -1)
            {
                if (DateTime.IsLeapYear(fromDate.Year))
                {
                    ajuste = 29;
                }
                else
                {
                    ajuste = 28;
                }
            }
            // After a borrow, ajuste becomes 1 so that one month is taken from the month
            // difference.
            if (ajuste != 0)
            {
                day = ((toDate.Day + ajuste) - fromDate.Day);
                ajuste = 1;
            }
            else
            {
                day = (toDate.Day - fromDate.Day);
            }
            // Continuing 31 Jan to 1 Mar: fromDate.Month + 1 = 2 is not greater than 3, so month =
            // 3 - 2 = 1 with no year carry, and year = 0. The result is 1 month and 1 day, and
            // edadmeses becomes 1.
            if ((fromDate.Month + ajuste) > toDate.Month)
            {
                month = (toDate.Month + 12) - (fromDate.Month + ajuste);
                ajuste = 1;
            }
            else
            {
                month = (toDate.Month - (fromDate.Month + ajuste));
                ajuste = 0;
            }
            // A carry from the month step takes one year away. Example: 15 Nov 2010 to 10 Feb 2012
            // borrows days, gives month = 2 + 12 - 12 = 2, then year = 2012 - 2011 = 1.
            year = toDate.Year - (fromDate.Year + ajuste);
            // Completed months, as in the year/month/day breakdown: 20 Jan to 5 Mar is 1, not 2.
            if (edadmeses >= 0) edadmeses = year * 12 + month;

            // A negative raw difference is returned as is, not the completed-month count, so a
            // birth date after the current date gives a negative result that matches no MESES row.
            return edadmeses;
        }

        /// <summary>
        /// Counts the history rows for a rut and sets Existe to whether any exist. If the count
        /// cannot be read as an Int32, the exception is swallowed and Existe keeps its previous
        /// value.
        /// </summary>
        public void determinarsiexiste(String rut)
        {
            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.historial + "'");
            co.Open();

            OleDbCommand cmd = new OleDbCommand(@"SELECT count(*) as contador FROM HistorialAdolecente where PacRut=?", co);
            cmd.Parameters.Add("@rut", OleDbType.VarWChar).Value = rut ?? string.Empty;


            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                {
                    if (data.GetInt32(0) > 0)
                    {

                        Existe = true;
                    }
                    else
                    {
                        Existe = false;
                    }


                }
                    catch { }
                    
                }

            }
            co.Close();
        }

        //CALCULO TALLA EDAD

        private double ZIMC;

        /// <summary>
        /// Scratch values for the z-score: SXL is S times L, and Base and Exponente are the
        /// arguments passed to potencia.
        /// </summary>
        private double SXL;

        private double ZIMC2;

        private double Base;

        private double Exponente;



   


          /// <summary>
          /// Raises Base to exponente as e^(ln Base × exponente), which needs a positive Base. A
          /// negative Base gives NaN from Math.Log, and so does the result; a Base of 0 gives 0 for
          /// a positive exponent. The value is also stored in Resultado.
          /// </summary>
          public double potencia(double Base, double exponente)
        {
             return Resultado=Math.Exp(Math.Log(Base) * exponente);

        }
        

        




        /// <summary>
        /// Looks up the height-for-age row for edadmeses, stores its cutoffs, the differences from
        /// Talla and the growth label. Unlike TABLA_IMC, it does not copy Basededatosdinamica into
        /// ruta.Db itself, but uses whatever ruta.Db holds at the time, including a value copied
        /// there by an earlier TABLA_IMC or GetZ_Score call.
        /// </summary>
        public void TALLA_EDAD()
        {

            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");
                        // Reads the Tabla_TE field directly, so definirtablas must have set it,
                        // and ObtenerMeses must have set edadmeses.
                        string cadena = @"SELECT * FROM "+Tabla_TE+ " WHERE MESES = "+edadmeses;
            co.Open();
            OleDbCommand cmd = new OleDbCommand(cadena, co);


            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {



                        // Columns 2 to 4 go to TE_L, TE_M and TE_S; column 5 is not read, and
                        // columns 6 to 12 are the seven cutoffs in rising order.
                        TE_L = data.GetDouble(2);
                        TE_M = data.GetDouble(3);
                        TE_S = data.GetDouble(4);
                        TE_ME3DET = data.GetDouble(6);
                        TE_ME2DET = data.GetDouble(7);
                        TE_ME1DET = data.GetDouble(8);
                        TE_MEDIANA = data.GetDouble(9);
                        TE_MA1DET = data.GetDouble(10);
                        TE_MA2DET = data.GetDouble(11);
                        TE_MA3DET = data.GetDouble(12);






                        // Example: with Talla 150.0 and a minus-one cutoff of 152.35,
                        // DIF_T_MEN_1DS is -2.35, showing how far the height is below that curve.
                        DIF_T_MEN_3DS = Math.Round(Talla - TE_ME3DET, 2);
                        DIF_T_MEN_2DS = Math.Round(Talla - TE_ME2DET, 2);
                        DIF_T_MEN_1DS = Math.Round(Talla - TE_ME1DET, 2);
                        DIF_T_PROM = Math.Round(Talla - TE_MEDIANA, 2);
                        DIF_T_MAS_1DS = Math.Round(Talla - TE_MA1DET, 2);
                        DIF_T_MAS_2DS = Math.Round(Talla - TE_MA2DET, 2);
                        DIF_T_MAS_3DS = Math.Round(Talla - TE_MA3DET, 2);



                       



                        // Heights from the plus-two cutoff upward are Talla Alta. Lower bands are
                        // half-open, so a height equal to a cutoff gets the higher label.
                        if (Talla >= TE_MA2DET)
                        {
                            Estado_Crecimiento = "Talla Alta";
                        }
                        else if (Talla >= TE_MA1DET && Talla < TE_MA2DET)
                        {
                            Estado_Crecimiento = "Talla Normal Alta";
                        }
                        else if (Talla >= TE_ME1DET && Talla < TE_MA1DET)
                        {
                            Estado_Crecimiento = "Talla Normal";
                        }
                        else if (Talla >= TE_ME2DET && Talla < TE_ME1DET)
                        {
                            Estado_Crecimiento = "Talla Normal Baja";
                        }
                        else if (Talla <= TE_ME2DET)
                        {
                            // Because the branch before it already takes Talla equal to TE_ME2DET
                            // as Talla Normal Baja, only heights strictly below that cutoff reach
                            // this label.
                            Estado_Crecimiento = "Talla Baja";
                        }

                    }
                    catch
                    {


                    }

                }

            }

            co.Close();

        }

        /// <summary>
        /// Uses the BMI-for-age row for edadmeses to set the seven BMI cutoffs, the weight
        /// equivalent of each, the z-score and the nutritional diagnosis. It needs definirtablas,
        /// CALCULAR_IMC and ObtenerMeses to have run first. When no row matches, every output keeps
        /// its previous value.
        /// </summary>
        public void TABLA_IMC()
        {

            // This assignment changes ruta.Db for the rest of the instance's life, so later table
            // and pressure lookups read the same database.
            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }


            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");

            // edadmeses goes into the SQL as a whole number of months, so the table needs a row
            // whose MESES equals it exactly.
            string cadena = @"SELECT * FROM " + Tabla1 + " WHERE MESES =" + edadmeses.ToString();
            
            co.Open();

            OleDbCommand cmd = new OleDbCommand(cadena, co);



            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {

                        // Columns 5 to 11 hold the minus-three to plus-three cutoffs, the same
                        // columns obtenerdatostablaIMCPOREDAD loads into its dictionaries.
                        vMAS3DS = data.GetDouble(11);
                        vMAS2DS = data.GetDouble(10);
                        vMAS1DS = data.GetDouble(9);
                        vMEDIANA = data.GetDouble(8);
                        VME1DS = data.GetDouble(7);
                        VME2DS = data.GetDouble(6);
                        VME3DS = data.GetDouble(5);





                        // preimc × cutoff / 10000 inverts CALCULAR_IMC, giving the weight that
                        // would reach each cutoff at this height. Example: preimc 25600 and a
                        // cutoff of 21.0 give 25600 × 21 / 10000 = 53.76, rounded to 53.8.
                        EQ_KG_MEN_3DS = Math.Round((preimc * VME3DS) / 10000,1);
                        EQ_KG_MEN_2DS = Math.Round((preimc * VME2DS) / 10000, 1);
                        EQ_KG_MEN_1DS = Math.Round((preimc * VME1DS) / 10000, 1);
                        EQ_KG_PROM = Math.Round((preimc * vMEDIANA) / 10000, 1);
                        EQ_KG_MAS_1DS = Math.Round((preimc * vMAS1DS) / 10000, 1);
                        EQ_KG_MAS_2DS = Math.Round((preimc * vMAS2DS) / 10000, 1);
                        EQ_KG_MAS_3DS = Math.Round((preimc * vMAS3DS) / 10000, 1);

                        // Columns 2, 3 and 4 are the L, M and S parameters used in the z-score
                        // below; Y takes the current BMI.
                        L =  data.GetDouble(2);
                        M  =  data.GetDouble(3);
                        S =  data.GetDouble(4);
                        Y = Imc;

                        // Computes ((Y / M)^L - 1) / (S × L). Example: Y 19.53, M 19.0, L -1.5, S
                        // 0.12 give (1.0279^-1.5 - 1) / -0.18 = (0.9596 - 1) / -0.18 ≈ 0.22. If L
                        // is 0, SXL is 0 and the division gives NaN.
                        ZIMC = Y / M;
                        SXL = S  * L;
                        ZIMC2 = L - 1;
                        Base = ZIMC;
                        Exponente = L;
                        Pot = potencia(Base, Exponente);
                        // The z-score is only computed and stored here; the diagnosis below uses
                        // the cutoff bands, not this value.
                        ZSCORE = Math.Round((Pot - 1) / SXL,2);

                        // The bands go from the plus-three cutoff down, each half-open, so a BMI
                        // equal to a cutoff takes the higher category.
                        if (Imc >= VMAS3DS)
                        {
                            Diagnostico_Nutricional = "OBESIDAD SEVERA";
                        }
                        else if (Imc >= VMAS2DS && Imc < VMAS3DS)
                        {
                            Diagnostico_Nutricional = "OBESIDAD";

                        }
                        else if (Imc >= VMAS1DS && Imc < VMAS2DS)
                        {
                            Diagnostico_Nutricional = "SOBREPESO";

                        }
                        else if (Imc >= VME1DS && Imc < VMAS1DS)
                        {
                            Diagnostico_Nutricional = "NORMAL";

                        }
                        else if (Imc >= VME2DS && Imc < VME1DS)
                        {
                            Diagnostico_Nutricional = "RIESGO DESNUTRICIÓN";

                        }
                        else if (Imc <= VME2DS)
                        {
                            // A BMI exactly equal to VME2DS is already taken by RIESGO
                            // DESNUTRICIÓN above, so only values strictly below it reach this
                            // label.
                            Diagnostico_Nutricional = "DESNUTRICIÓN";
                        }



                    }
                    catch
                    {


                    }

                }

            }


            co.Close();
        }

        /// <summary>
        /// Repeats TABLA_IMC's lookup and calculations, overwriting the same cutoff, weight and
        /// z-score fields, but sets no diagnosis and returns ZSCORE.
        /// </summary>
        public double GetZ_Score()
        {

            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }


            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");

            string cadena = @"SELECT * FROM " + Tabla1 + " WHERE MESES =" + edadmeses.ToString();
            
            co.Open();

            OleDbCommand cmd = new OleDbCommand(cadena, co);



            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {

                        vMAS3DS = data.GetDouble(11);
                        vMAS2DS = data.GetDouble(10);
                        vMAS1DS = data.GetDouble(9);
                        vMEDIANA = data.GetDouble(8);
                        VME1DS = data.GetDouble(7);
                        VME2DS = data.GetDouble(6);
                        VME3DS = data.GetDouble(5);





                        EQ_KG_MEN_3DS = Math.Round((preimc * VME3DS) / 10000,1);
                        EQ_KG_MEN_2DS = Math.Round((preimc * VME2DS) / 10000, 1);
                        EQ_KG_MEN_1DS = Math.Round((preimc * VME1DS) / 10000, 1);
                        EQ_KG_PROM = Math.Round((preimc * vMEDIANA) / 10000, 1);
                        EQ_KG_MAS_1DS = Math.Round((preimc * vMAS1DS) / 10000, 1);
                        EQ_KG_MAS_2DS = Math.Round((preimc * vMAS2DS) / 10000, 1);
                        EQ_KG_MAS_3DS = Math.Round((preimc * vMAS3DS) / 10000, 1);

                        L =  data.GetDouble(2);
                        M =  data.GetDouble(3);
                        S =  data.GetDouble(4);
                        Y = Imc;

                        ZIMC = Y / M;
                        SXL = S * L;
                        ZIMC2 = L - 1;
                        Base = ZIMC;
                        Exponente = L;
                        Pot = potencia(Base, Exponente);
                        ZSCORE = Math.Round((Pot - 1) / SXL,2);


                    }
                    catch
                    {


                    }

                }

            }


            co.Close();


            // When no row matches edadmeses, this returns whatever ZSCORE held before the call,
            // which is 0 on a new instance.
            return ZSCORE;
        }

        /// <summary>
        /// Plain subtraction: a positive result means x is larger than y.
        /// </summary>
        public double diferenciapesoreal(double x, double y)
        {
            return x - y;
        }

        /// <summary>
        /// Expresses x as a percentage of y to one decimal. Example: x 52 and y 48.5 give 5200 /
        /// 48.5 = 107.216, rounded to 107.2. A y of 0 gives Infinity, or NaN when x is also 0.
        /// </summary>
        public double PorcentajeAdecuacionalamediana(double x, double y)
        {
            return Math.Round((x * 100) / y, 1);
         
        }

        private int result;

        /// <summary>
        /// Appends one evaluation to HistorialAdolecente and reports whether a row was written. It
        /// does not check for an existing row; comprobarregistro answers that for the same rut and
        /// evaluation date. A failed insert throws out of the method, and the using blocks dispose
        /// the command and connection.
        /// </summary>
        public string InsertarAdolecente(string PacRut, string PacNom, double PacPeso, double PacEstatura, DateTime PacFechaNac, DateTime PacFechaEv, int PacMesesdevida, string EvaNom, double PorcentajeTalla, double PorcentajePeso, String Diag, String Estado, string sexo, double pmin, double pmax, double pulso, double hgt, double cintura)
        {

            // There are 18 columns and 18 placeholders, matched by position only.
            string query = @"INSERT INTO HistorialAdolecente (PacRut,PacNom,PacPeso,PacEstatura,PacFechana,PacFechaev,PacMesesdevida,EvalNombre,PorcentajeTalla,PorcentajePeso,DiagnosticoNutricional,EstadoCrecimiento, sexo, pmin, pmax, pulso, hgt, cintura) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

            using (OleDbConnection cn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.historial + "'"))
            {




                using (OleDbCommand cmd = new OleDbCommand(query, cn))
                {
                    cn.Open();
                    // OLE DB ignores the parameter names, so the order of the Add calls must
                    // follow the column list exactly; the skipped @p11 name does not matter
                    // because there are still 18 parameters in order.
                    cmd.Parameters.Add("@p1", OleDbType.VarWChar).Value = PacRut;
                    cmd.Parameters.Add("@p2", OleDbType.VarWChar).Value = PacNom;
                    cmd.Parameters.Add("@p3", OleDbType.Double).Value = PacPeso;
                    cmd.Parameters.Add("@p4", OleDbType.Double).Value = PacEstatura;
                    cmd.Parameters.Add("@p5", OleDbType.Date).Value = PacFechaNac;
                    cmd.Parameters.Add("@p6", OleDbType.Date).Value = PacFechaEv;
                    cmd.Parameters.Add("@p7", OleDbType.Integer).Value = PacMesesdevida;
                    cmd.Parameters.Add("@p8", OleDbType.VarWChar).Value = EvaNom;
                    cmd.Parameters.Add("@p9", OleDbType.Double).Value = PorcentajeTalla;
                    cmd.Parameters.Add("@p10", OleDbType.Double).Value = PorcentajePeso;

                    cmd.Parameters.Add("@p12", OleDbType.VarWChar).Value = Diag;
                    cmd.Parameters.Add("@p13", OleDbType.VarWChar).Value = Estado;

                    cmd.Parameters.Add("@p14", OleDbType.VarWChar).Value = sexo;
                    cmd.Parameters.Add("@p15", OleDbType.Double).Value = pmin;
                    cmd.Parameters.Add("@p16", OleDbType.Double).Value = pmax;
                    cmd.Parameters.Add("@p17", OleDbType.Double).Value = pulso;
                    cmd.Parameters.Add("@p18", OleDbType.Double).Value = hgt;
                    cmd.Parameters.Add("@p19", OleDbType.Double).Value = cintura;


                    // ExecuteNonQuery returns the number of rows inserted, so 1 gives the success
                    // message.
                    result = cmd.ExecuteNonQuery();
                    cn.Close();
                    if (result > 0)
                    {

                        return "Datos Historial Grabados.";
                    }
                    else
                    {
                        return "Datos Historial No Grabados.";
                    }

                }

            }

        }



        /// <summary>
        /// Checks whether a history row exists for this rut on this evaluation date. The two
        /// positional parameters must stay in the order of the ? marks: rut first, then the date.
        /// </summary>
        public void comprobarregistro(String rut, DateTime dtev)
        {
            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.historial + "'");
            co.Open();


            // PacFechaEv is compared for equality with the full DateTime passed in, including its
            // time part.
            OleDbCommand cmd = new OleDbCommand(@"select  count (*) from HistorialAdolecente where PacRut=? and PacFechaEv=?", co);
            cmd.Parameters.Add("@rut", OleDbType.VarWChar).Value = rut ?? string.Empty;
            cmd.Parameters.Add("@fecha", OleDbType.Date).Value = dtev;



            OleDbDataReader data = cmd.ExecuteReader();

            if (data.HasRows)
            {
                while (data.Read())
                {
                    try
                    {
                        // A count above zero sets Existeregistro; a zero count leaves it as it
                        // was.
                        if (data.GetInt32(0) > 0)
                        {
                           
                            
                            Existeregistro = true;
                        }

                    }
                    catch { }

                }

            }
            co.Close();




        }


        /// <summary>
        /// The ruta parameter hides the ruta field, so this reads from the path given by the
        /// caller, not from ruta.historial.
        /// </summary>
        public void ObtenerDatosAntiguos(string ruta, string rut)
        {
            // The caller's path is placed between single quotes in the connection string.
            string connString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta + "'";


            try
            {





                using (OleDbConnection cn = new OleDbConnection(connString))
                {
                    cn.Open();
                    // Columns are renamed for display and sorted newest evaluation first.
                    OleDbCommand cmd = new OleDbCommand("SELECT Id, PacRut AS RUT,PacNom as Nombre,PacFechana AS NACIMIENTO,PacFechaEv AS EVALUACIÓN,PacPeso AS PESO,PacMesesdeVida AS MESES,PacEstatura AS TALLA,DiagnosticoNutricional,EstadoCrecimiento,PorcentajeTalla,PorcentajePeso, sexo, pmin, pmax, pulso, hgt, cintura FROM HistorialAdolecente where PacRut=?" + " ORDER BY PacFechaEv DESC", cn);
                    cmd.Parameters.Add("@rut", OleDbType.VarWChar).Value = rut ?? string.Empty;

                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    // If Open or the query fails before this line, the exception is swallowed and
                    // ds keeps its previous value; if Fill fails, ds is left as a new, empty
                    // DataSet.
                    ds = new DataSet();
                    da.Fill(ds);
                   


                    cn.Close();





                }



            }

            catch
            {


            }
        }


        //CALCULAR CC
        public string CalcularCintura(int edad, int sexo, double cintura)
        {
            // Builds the table name from CINTURA and the sexo number with no separator; a
            // combination with no table makes ExecuteReader throw.
            string sql = @"SELECT * FROM CINTURA"+sexo+@" WHERE EDAD = "+edad;
            double p = 0;
            double a = 0;
            String cdc = "";

            OleDbConnection co = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ruta.Db + "'");
            co.Open();
            OleDbCommand cmd = new OleDbCommand(sql, co);
            OleDbDataReader data = cmd.ExecuteReader();
            if (data.HasRows)
            {
                while (data.Read())
                {

                    double edadd = data.GetDouble(1);
                    double ntercilo = data.GetDouble(2);
                    double pmediana = data.GetDouble(3);
                    // Columns 4 and 5 are the two thresholds for waist size; columns 1 to 3 are
                    // read but do not affect the result.
                    p = data.GetDouble(4);
                    a = data.GetDouble(5);


                    // A waist at or above a is Obesidad abdominal, strictly between p and a is
                    // Riesgo obesidad abdominal, and at or below p is Normal. Example: p 80 and a
                    // 88 put 85 at risk and 80 at Normal. With no row for the age, the result
                    // stays empty.
                    if (cintura >= a)
                    {
                        cdc = "Obesidad abdominal";
                    }
                    else if (cintura < a && cintura > p)
                    {
                        cdc = "Riesgo obesidad abdominal";
                    }
                    else if (cintura <= p)
                    {
                        cdc = "Normal";
                    }



                }
            }
            co.Close();


            return cdc;
        }
    }
}
