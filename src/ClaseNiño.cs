/*
 * Evaluates a child's measurements against reference tables read through the Jet OLE DB provider,
 * and keeps inputs, cut-offs and verdict texts in the public fields of one ClaseNiño instance.
 * AsignarTablas picks the sex-specific table names and ObtenerMeses fills edadmeses; both must run
 * before the EVALUAR_NINO methods, which splice those values into their weight-for-age,
 * weight-for-height and height-for-age SQL. INSERTAR_NINO then saves edadmeses and
 * Estado_Crecimiento from the same fields. Newborn, head-circumference and blood-pressure
 * evaluations work the same way from their own tables, and return or store text labels. A second
 * database, ruta.historial, holds the patient, premature and increment histories that the INSERTAR
 * methods write and the ObtenerDatosAntiguos, comprobarregistro and determinarsiexiste methods
 * read back, while the obtener loaders copy reference curves and past points into the dictionaries
 * and lists used for charts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Drawing.Layout;
using System.Diagnostics;


namespace EvaNu
{
    /// <summary>
    /// No constructor is declared, so every instance starts from the field initializers below.
    /// Almost every field is public and is overwritten in place by the evaluation and loading
    /// methods, so a result from one call stays visible until a later call replaces it. Each
    /// database method builds its own connection from ruta.Db, ruta.historial or a path passed in,
    /// so methods can be called in any order as far as connections go; only the shared fields
    /// impose an order.
    /// </summary>
    public class ClaseNiño
    {
        /// <summary>
        /// Holds the more severe of the systolic and diastolic texts once EvaluarPresionArterial
        /// has run, and stays empty until then.
        /// </summary>
        public string presionArterial = "";
        /// <summary>
        /// sistolica and diastolica are written by the two band evaluations before their queries
        /// run, so they keep the last reading passed in even when the table has no row for the age
        /// and the returned text is empty.
        /// </summary>
        public int sistolica;
        public int diastolica;
        public int PesoEsperado;
        /// <summary>
        /// MA1DS, MA2DS, ME_1DS and ME_2DS take columns 5, 6, 3 and 2 of the PE_OMS row matched by
        /// the EVALUAR_NINO methods, and keep the values of the last row read, including those from
        /// an earlier call when a new query finds nothing.
        /// </summary>
        public double MA1DS;
        public double MA2DS;
        public double ME_1DS;
        public double MA_1DS;
        public double MA_2DS;
        public double ME_2DS;
        /// <summary>
        /// Replaced by a new DataSet in the ObtenerDatosAntiguos methods once their connection has
        /// opened. If opening throws, the error is swallowed and ds keeps what an earlier call
        /// left, or stays null; if Fill throws, ds is the new, possibly empty, set.
        /// </summary>
        public DataSet ds;
        public double ME2DS;
        /// <summary>
        /// Medians stored next to the band cut-offs: prom_PE and prom_TE come from column 4 of
        /// their rows and prom_PT from column 3 of the weight-for-height row.
        /// </summary>
        public double prom_PE;
        public double prom_PT;
        public double prom_TE;
        /// <summary>
        /// Height-for-age cut-offs from columns 2, 3, 5 and 6 of the TE_OMS row matched on
        /// edadmeses; the band chains compare talla against them.
        /// </summary>
        public double ME_2DSM_TE;
        public double ME_1DSM_TE;
        public double MA_1DSM_TE;
        public double MA_2DSM_TE;
        /// <summary>
        /// Weight-for-height cut-offs taken from columns 5, 1, 4 and 2 of the matched PT row.
        /// Column 0 holds the CMS height key, so the five bands sit in columns 1 to 5 from lowest
        /// to highest, with the median in column 3.
        /// </summary>
        public double MA_M2DS_PT;
        public double ME_M2DS_PT;
        public double MA_M1DS_PT;
        public double ME_M1DS_PT;
        public double ME_1DS_PE;
        public double MA_1DS_PE;
        public double MA_2DS_PE;
        public double ME_2DS_PE;
        public double PEsperado_PT;
        public bool DecimalCorrecto;
        /// <summary>
        /// fechaNacimiento, fechaactual and edadmeses are written by ObtenerMeses. edadmeses then
        /// drives every height-for-age lookup and is the month value INSERTAR_NINO stores, so it
        /// must be refreshed for each child before those run.
        /// </summary>
        public DateTime fechaNacimiento;
        public DateTime fechaactual;
        public int edadmeses;
        /// <summary>
        /// peso and talla are parsed from text by the EVALUAR_NINO methods with the current
        /// culture. talla is a float, and its ToString text, with any comma turned into a point,
        /// becomes the CMS key of the weight-for-height query.
        /// </summary>
        public double peso;
        public float talla;
        /// <summary>
        /// The verdict texts are not reset at the start of an evaluation, so when no row is found
        /// or no band test passes they keep the text from the previous call on this instance.
        /// </summary>
        public string veredicto;
        public string Estado_Crecimiento;
        public string estadoObesidad;
        /// <summary>
        /// Copy of peso taken when a weight-for-height row is read (and, in the standing
        /// evaluation, also when a height-for-age row is read), so it keeps an older value when
        /// those tables have no match.
        /// </summary>
        public double pruebapeso;
        private int[] monthDay = new int[] { 31, -1, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        /// <summary>
        /// pc1 holds the head-circumference verdict and pc2 its band label; the seven doubles below
        /// take columns 1 to 7 of the matched CRANEO row, from the -3DE cut-off up to +3DE.
        /// </summary>
        public string pc1;
        public string pc2;
        public double me_3_pc;
        public double me_2_pc;
        public double me_1_pc;
        public double media_pc;
        public double ma_1_pc;
        public double ma_2_pc;
        public double ma_3_pc;
        /// <summary>
        /// Row count from the latest determinarsiexiste call. All three variants write it, so it
        /// describes whichever history table was counted last.
        /// </summary>
        public int contador;
        /// <summary>
        /// Written by CreaGraficoPT and by both comprobarregistro methods, each overwriting the
        /// others, so it must be read straight after the call whose answer is wanted.
        /// </summary>
        private bool existeregistro;
        private int year;
        /// <summary>
        /// Year, Month and Day expose the parts ObtenerMeses computes; setting them by hand changes
        /// no other field and does not touch edadmeses.
        /// </summary>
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
        /// Working copies of the date parts for ObtenerMeses. The evaluation month and year are
        /// decremented while borrowing, so after a call they need not equal the real evaluation
        /// date.
        /// </summary>
        private int añonacimiento;
        private int añoevaluacion;
        private int mesnacimiento;
        private int mesevaluacion;
        private int dianacimiento;
        private int diaevaluacion;
        private string basededatosdinamica="";
        /// <summary>
        /// When non-empty, the evaluation methods copy this path into ruta.Db. The change is not
        /// undone, so every later reference-table read on this instance, including the chart
        /// loaders and the blood-pressure methods, uses the same path.
        /// </summary>
        public string Basededatosdinamica { get { return basededatosdinamica; } set { basededatosdinamica = value; } }
        /// <summary>
        /// Chart series of cut-off values in row order. obtenerdatosninosmenores2años and
        /// obtenerdatosninosmayores2_6años append to them without clearing, so calling both gives
        /// one list running from the first table's rows into the second's.
        /// </summary>
        public IList<double> Columna_ME_1DS = new List<double>();
        public IList<double> Columna_ME_2DS = new List<double>();

        public bool Existeregistro { get { return existeregistro; } set { existeregistro = value; } }
        private bool existe;

        public bool Existe { get { return existe; } set { existe = value; } }

        public IList<double> Columna_ME_3DS = new List<double>();
        public IList<double> Columna_PRO_PE = new List<double>();
        public IList<double> Columna_MA_1DS = new List<double>();
        public IList<double> Columna_MA_2DS = new List<double>();
        public IList<double> Columna_MA_3DS = new List<double>();
        /// <summary>
        /// Weights gathered by Nino, one value at most per call; nothing here clears the list.
        /// </summary>
        public IList<double> Columna_Pac_Peso = new List<double>();
        /// <summary>
        /// ninio and mesesdeninio are filled in step with tags2, in ascending month order, by the
        /// patient loaders. Nothing here clears them, so each load appends to the last one.
        /// </summary>
        public IList<double> ninio = new List<double>();
        public IList<int> mesesdeninio = new List<int>();
        /// <summary>
        /// Percentile series for the premature charts. Each premature loader clears all six lists
        /// and then fills only the ones its table supplies, so only the last loaded table remains.
        /// </summary>
        public IList<double> COL_P3 = new List<double>();
        public IList<double> COL_P10 = new List<double>();
        public IList<double> COL_P25 = new List<double>();
        public IList<double> COL_P50 = new List<double>();
        public IList<double> COL_P75 = new List<double>();

        /// <summary>
        /// Weight-to-height pairs from CreaGraficoPT, keyed by weight, so two visits with the same
        /// weight keep only the first height read.
        /// </summary>
        public Dictionary<double, double> datospt = new Dictionary<double, double>();

        public IList<double> COL_P90 = new List<double>();
        /// <summary>
        /// Month-to-value points for the patient charts; a repeated month throws on Add and that
        /// row is left out.
        /// </summary>
        public Dictionary<int, double> tags2 = new Dictionary<int, double>();
        /// <summary>
        /// Month-to-height points taken from column 6 of the history rows by the two longitud
        /// loaders.
        /// </summary>
        public Dictionary<int, double> tallaedad = new Dictionary<int, double>();
        /// <summary>
        /// Seeded with a point at key 0. obtenerDatosPesoTalla and obtenerpesoprimermes clear the
        /// ME_2DS, ME_1DS, PRO_PE, MA_1DS and MA_2DS dictionaries but never this one or MA_3DS, so
        /// these two keep their seed through any load.
        /// </summary>
        public Dictionary<double, double> Diccionario_Columna_ME_3DS = new Dictionary<double, double>() {

    {0, 1.8}

                 };

        public Dictionary<double, double> Diccionario_Columna_ME_2DS = new Dictionary<double, double>()
            {

    {0, 2.4}

                 };

        /// <summary>
        /// Week-keyed percentile curves for the premature charts, cleared and rebuilt by each
        /// premature loader; weeks are parsed from the row text, so a duplicate week makes that row
        /// be skipped.
        /// </summary>
        public Dictionary<double, double> DICC_COL_P3 = new Dictionary<double, double>();
        public Dictionary<double, double> DICC_COL_P10 = new Dictionary<double, double>();
        public Dictionary<double, double> DICC_COL_P25 = new Dictionary<double, double>();
        public Dictionary<double, double> DICC_COL_P50 = new Dictionary<double, double>();
        public Dictionary<double, double> DICC_COL_P75 = new Dictionary<double, double>();
        public Dictionary<double, double> DICC_COL_P90 = new Dictionary<double, double>();

        public Dictionary<double, double> Diccionario_Columna_ME_1DS = new Dictionary<double, double>()
            {

    {0, 2.8}

                 };

        public Dictionary<double, double> Diccionario_Columna_PRO_PE = new Dictionary<double, double>()
            {

    {0, 3.2}

                 };

        public Dictionary<double, double> Diccionario_Columna_MA_3DS = new Dictionary<double, double>()
            {

    {0, 4.3}

                 };

        public Dictionary<double, double> Diccionario_Columna_MA_2DS = new Dictionary<double, double>()
            {

    {0, 4.2}

                 };

        public Dictionary<double, double> Diccionario_Columna_MA_1DS = new Dictionary<double, double>()
            {

    {0, 3.7}

                 };


        //Diccionario para el PE para los niños mayores de 2 años
        public Dictionary<double, double> DiccionarioMa2_Columna_ME_3DS = new Dictionary<double, double>();

        /// <summary>
        /// These start empty and are filled only by obtenerdatosninosmayores2_6años with months 23
        /// to 72. A second call finds every month already present, so the first Add of each row
        /// throws and nothing more is added.
        /// </summary>
        public Dictionary<double, double> DiccionarioMa2_Columna_ME_2DS = new Dictionary<double, double>();
        public Dictionary<double, double> DiccionarioMa2_Columna_ME_1DS = new Dictionary<double, double>();
        public Dictionary<double, double> DiccionarioMa2_Columna_PRO_PE = new Dictionary<double, double>();
        public Dictionary<double, double> DiccionarioMa2_Columna_MA_3DS = new Dictionary<double, double>();
        public Dictionary<double, double> DiccionarioMa2_Columna_MA_2DS = new Dictionary<double, double>();
        public Dictionary<double, double> DiccionarioMa2_Columna_MA_1DS = new Dictionary<double, double>();

        /// <summary>
        /// Height-for-age curves seeded at month 0. Both talla-edad loaders add into these same
        /// dictionaries, so the table's month 0 row is skipped in favour of the seed and, when both
        /// loaders run, month 24 comes from whichever ran first.
        /// </summary>
        public Dictionary<double, double> Diccionario_Columna_ME_3DSM_TE = new Dictionary<double, double>()
            {

    {0, 43.4}

                 };

        public Dictionary<double, double> Diccionario_Columna_ME_2DSM_TE = new Dictionary<double, double>()
            {

    {0, 45.4}

                 };

        public Dictionary<double, double> Diccionario_Columna_ME_1DSM_TE = new Dictionary<double, double>()
            {

    {0, 47.3}

                 };

        public Dictionary<double, double> Diccionario_Columna_XMTE = new Dictionary<double, double>()
            {

    {0, 49.1}

                 };

        public Dictionary<double, double> Diccionario_Columna_MA_1DSM_TE = new Dictionary<double, double>()
            {

    {0, 51}

                 };

        public Dictionary<double, double> Diccionario_Columna_MA_2DSM_TE = new Dictionary<double, double>()
            {

    {0, 52.9}

                 };

        public Dictionary<double, double> Diccionario_Columna_MA_3DSM_TE = new Dictionary<double, double>()
            {

    {0, 56.4}

                 };

        /// <summary>
        /// Month-24 seeds for the over-two height curves. No method in this class adds to these
        /// dictionaries, so each keeps only its seed, and ma2MA_1DSM_TE starts with no point at
        /// all.
        /// </summary>
        public Dictionary<double, double> Diccionario_Columna_ma2ME_3DSM_TE = new Dictionary<double, double>()
            {

    {24, 76.6}

                 };

        public Dictionary<double, double> Diccionario_Columna_ma2ME_2DSM_TE = new Dictionary<double, double>()
            {

    {24, 80}

                 };

        public Dictionary<double, double> Diccionario_Columna_ma2ME_1DSM_TE = new Dictionary<double, double>()
            {

    {24, 83.2}

                 };

        public Dictionary<double, double> Diccionario_Columna_ma2XMTE = new Dictionary<double, double>()
            {

    {24, 86.4}

                 };

        public Dictionary<double, double> Diccionario_Columna_ma2MA_1DSM_TE = new Dictionary<double, double>()
            {

                 };

        public Dictionary<double, double> Diccionario_Columna_ma2MA_2DSM_TE = new Dictionary<double, double>()
            {

    {24, 93.1}

                 };

        public Dictionary<double, double> Diccionario_Columna_ma2MA_3DSM_TE = new Dictionary<double, double>()
            {

    {24, 95.1}

                 };

        /// <summary>
        /// Table names set by AsignarTablas and spliced into the SQL of the evaluations and the
        /// chart loaders; while they are empty those queries name no table, so AsignarTablas must
        /// run first.
        /// </summary>
        public string PE_OMS = "";
        public string PT_50_100_OMS = "";
        public string PT_80_130_OMS = "";
        public string TE_OMS = "";

        /// <summary>
        /// Supplies the two paths used here: Db for the reference tables and historial for the
        /// patient, premature and increment records. The evaluation methods may overwrite Db with
        /// Basededatosdinamica.
        /// </summary>
        private Rutas ruta = new Rutas();
        /// <summary>
        /// Drawn beside the name label by pdf; INSERTAR_NINO has a parameter of the same name that
        /// hides this field inside that method.
        /// </summary>
        public string Nombre = "Sin Nombre";

        /// <summary>
        /// Band labels for weight-for-age, weight-for-height and height-for-age. EVALUAR_NO_NACIDO
        /// resets canal_pt and canal_te to "n/a" but leaves canal_pe alone.
        /// </summary>
        public string canal_pe = "";
        public string canal_pt = "";
        public string canal_te = "";

        /// <summary>
        /// Cut-off arrays filled by EVALUAR_NO_NACIDO. The weight, head and length arrays put p10
        /// last, while the ponderal array is p10, p50, p90. Each stays null, or keeps an earlier
        /// call's values, when its table has no row for the weeks.
        /// </summary>
        public double[] datos_pe_prematuros;
        public double[] datos_pt_prematuros;
        public double[] datos_te_prematuros;
        public double[] datos_pc_prematuros;
        /// <summary>
        /// Weight, ponderal and length channels from the last EVALUAR_NO_NACIDO call, in that
        /// order.
        /// </summary>
        public string[] canales_prematuros;

        /// <summary>
        /// Places the height into the percentile band of the PRESION_CMS table for the given sex
        /// and age. Returns 0 when no row matches.
        /// </summary>
        public int PercentilPresionArterial(int edad, int sexo, double talla)
        {
            int percentil_talla = 0;
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // sexo and edad are spliced into the SQL as integers, so sexo picks which PRESION_CMS
            // table is read and edad must equal a value in its EDAD column.
            OleDbCommand de = new OleDbCommand("SELECT * FROM PRESION_CMS_" + sexo + " WHERE EDAD = " + edad, connection);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    double p5 = dr.GetDouble(1);
                    double p10 = dr.GetDouble(2);
                    double p25 = dr.GetDouble(3);
                    double p50 = dr.GetDouble(4);
                    double p75 = dr.GetDouble(5);
                    double p90 = dr.GetDouble(6);
                    double p95 = dr.GetDouble(7);

                    // Bands are half-open with the lower bound inclusive: with p25 = 120 and p50 =
                    // 126, a talla of 120 gives 25 and a talla of 126 gives 50. When several rows
                    // match the age, the last one read decides.
                    if (talla < p10)
                    {
                        percentil_talla = 5;
                    }
                    else
                    {
                        if (talla >= p10 && talla < p25)
                        {
                            percentil_talla = 10;
                        }
                        else
                        {
                            if (talla >= p25 && talla < p50)
                            {
                                percentil_talla = 25;
                            }
                            else
                            {
                                if (talla >= p50 && talla < p75)
                                {
                                    percentil_talla = 50;
                                }
                                else
                                {
                                    if (talla >= p75 && talla < p90)
                                    {
                                        percentil_talla = 75;
                                    }
                                    else
                                    {
                                        if (talla >= p90 && talla < p95)
                                        {
                                            percentil_talla = 90;
                                        }
                                        else
                                        {
                                            if (talla >= p95)
                                            {
                                                percentil_talla = 95;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The result stays 0 when the table has no row for the age, which is not a column
            // suffix the band methods can use.
            connection.Close();

            return percentil_talla;
        }

        /// <summary>
        /// The column names are built from the percentile, so percentil_sistolica must be one of
        /// the table's column suffixes, such as the value returned by PercentilPresionArterial.
        /// Returns an empty string when no row exists for the age.
        /// </summary>
        public string EvaluarPresionSistolica(int edad, int sexo, int percentil_sistolica, int sistolica)
        {
            int n = 0;
            int p = 0;
            int a = 0;
            // Stored before the query, so the field holds this reading even when no row is found
            // and an empty text is returned.
            this.sistolica = sistolica;

            string resultado = "";

            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // Example: percentil_sistolica 90, sexo 1 and edad 8 build SELECT N90, P90, A90, W90
            // FROM SISTOLICA_1 WHERE EDAD = 8.
            string consulta = "SELECT N" + percentil_sistolica + ", P" + percentil_sistolica + ", A" + percentil_sistolica + ", W" +
                        percentil_sistolica + " FROM SISTOLICA_" + sexo + " WHERE EDAD = " + edad;
           

            OleDbCommand de = new OleDbCommand(consulta, connection);

            

            OleDbDataReader dr = de.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Each value goes through ToString and Int32.Parse, so a column holding a
                    // decimal or an empty value throws here, and nothing in the method catches it.
                    int pn = Int32.Parse(dr.GetValue(0).ToString());
                    int pp = Int32.Parse(dr.GetValue(1).ToString());
                    int pa = Int32.Parse(dr.GetValue(2).ToString());
                    int pw = Int32.Parse(dr.GetValue(3).ToString());
                    n = pn;
                    p = pp;
                    a = pa;

                    // Below P is normal, from P up to A is pre-hypertension, from A up to W is
                    // stage 1, and W or more is stage 2.
                    if (this.sistolica < p)
                    {
                        resultado = "normal";
                    }
                    else
                    {
                        if (this.sistolica >= p && this.sistolica < a)
                        {
                            resultado = "pre-hipertensión";
                        }
                        else
                        {
                            // Worked case: with P = 110, A = 115 and W = 127, a reading of 120
                            // fails the first two tests and lands in stage 1, while a reading of
                            // 127 reaches stage 2.
                            if (this.sistolica >= a && this.sistolica < pw)
                            {
                                resultado = "HTA Etapa 1";
                            }
                            else
                            {
                                if (this.sistolica >= pw)
                                {
                                    resultado = "HTA Etapa 2";
                                }
                            }
                        }
                    }
                }
            }

            connection.Close();

            return resultado;
        }

        /// <summary>
        /// Same band logic as the systolic evaluation, applied to the DIASTOLICA table.
        /// </summary>
        public string EvaluarPresionDiastolica(int edad, int sexo, int percentil_diastolica, int diastolica)
        {
            int n = 0;
            int p = 0;
            int a = 0;

            string resultado = "";
            // Same storage rule as the systolic method: the field is written before the lookup.
            this.diastolica = diastolica;
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();

            // Columns come from the percentile the same way; for example 50 gives N50, P50, A50
            // and W50 from the DIASTOLICA table for the sex.
            string consulta = "SELECT N" + percentil_diastolica + ", P" + percentil_diastolica + ", A" + percentil_diastolica + ", W" +
                        percentil_diastolica + " FROM DIASTOLICA_" + sexo + " WHERE EDAD = " + edad;

            OleDbCommand de = new OleDbCommand(consulta, connection);

            OleDbDataReader dr = de.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    int pn = Int32.Parse(dr.GetValue(0).ToString());
                    int pp = Int32.Parse(dr.GetValue(1).ToString());
                    int pa = Int32.Parse(dr.GetValue(2).ToString());
                    int pw = Int32.Parse(dr.GetValue(3).ToString());

                    n = pn;
                    p = pp;
                    a = pa;

                    // Worked case: with P = 70, A = 75 and W = 83, a reading of 70 is not below P
                    // and reads pre-hypertension, while 69 reads normal.
                    if (this.diastolica < p)
                    {
                        resultado = "normal";
                    }
                    else
                    {
                        if (this.diastolica >= p && this.diastolica < a)
                        {
                            resultado = "pre-hipertensión";
                        }
                        else
                        {
                            if (this.diastolica >= a && this.diastolica < pw)
                            {
                                resultado = "HTA Etapa 1";
                            }
                            else
                            {
                                if (this.diastolica >= pw)
                                {
                                    resultado = "HTA Etapa 2";
                                }
                            }
                        }
                    }
                }
            }

            connection.Close();

            return resultado;
        }

        /// <summary>
        /// Keeps the more severe of the two results by rank: normal 1, pre-hypertension 2, stage 1
        /// is 3, stage 2 is 4. Ties, and unrecognised texts that rank 0, return the diastolic
        /// value.
        /// </summary>
        public string EvaluarPresionArterial(string resultado_sistolica, string resultado_diastolica)
        {
            string sis = resultado_sistolica;
            string dia = resultado_diastolica;

            int valor_sis = 0;
            int valor_dia = 0;

            // Each text is ranked by exact string comparison, so spelling, accents and case must
            // match what the band methods return.
            if (sis == "normal")
            {
                valor_sis = 1;
            }
            else
            {
                if (sis == "pre-hipertensión")
                {
                    valor_sis = 2;
                }
                else
                {
                    if (sis == "HTA Etapa 1")
                    {
                        valor_sis = 3;
                    }
                    else
                    {
                        if (sis == "HTA Etapa 2")
                        {
                            valor_sis = 4;
                        }
                    }
                }
            }

            if (dia == "normal")
            {
                valor_dia = 1;
            }
            else
            {
                if (dia == "pre-hipertensión")
                {
                    valor_dia = 2;
                }
                else
                {
                    if (dia == "HTA Etapa 1")
                    {
                        valor_dia = 3;
                    }
                    else
                    {
                        if (dia == "HTA Etapa 2")
                        {
                            valor_dia = 4;
                        }
                    }
                }
            }

            // Example: systolic "pre-hipertensión" (rank 2) against diastolic "normal" (rank 1)
            // returns the systolic text; an empty systolic text (rank 0) against "normal" returns
            // "normal".
            if (valor_sis > valor_dia)
            {
                presionArterial = sis;
                return sis;
            }
            else
            {
                presionArterial = dia;
                return dia;
            }
        }

        /// <summary>
        /// Returns the 28 values after the first column of the SISTOLICA table for the sex, parsed
        /// as integers. The table must have at least 29 columns, and when several rows match the
        /// age, the last one read is returned.
        /// </summary>
        public int[] DatosPresionArterialSistolica(int edad, int sexo)
        {

            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM SISTOLICA_" + sexo + " WHERE EDAD = " + edad, connection);
            OleDbDataReader dr = de.ExecuteReader();

            // When no row exists for the age, 28 zeros are returned.
            int[] datos = new int[28];

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Copies columns 1 to 28, skipping column 0.
                    datos = new int[]
                    {
                        Int32.Parse(dr.GetValue(1).ToString()),
                        Int32.Parse(dr.GetValue(2).ToString()),
                        Int32.Parse(dr.GetValue(3).ToString()),
                        Int32.Parse(dr.GetValue(4).ToString()),
                        Int32.Parse(dr.GetValue(5).ToString()),
                        Int32.Parse(dr.GetValue(6).ToString()),
                        Int32.Parse(dr.GetValue(7).ToString()),
                        Int32.Parse(dr.GetValue(8).ToString()),
                        Int32.Parse(dr.GetValue(9).ToString()),
                        Int32.Parse(dr.GetValue(10).ToString()),
                        Int32.Parse(dr.GetValue(11).ToString()),
                        Int32.Parse(dr.GetValue(12).ToString()),
                        Int32.Parse(dr.GetValue(13).ToString()),
                        Int32.Parse(dr.GetValue(14).ToString()),
                        Int32.Parse(dr.GetValue(15).ToString()),
                        Int32.Parse(dr.GetValue(16).ToString()),
                        Int32.Parse(dr.GetValue(17).ToString()),
                        Int32.Parse(dr.GetValue(18).ToString()),
                        Int32.Parse(dr.GetValue(19).ToString()),
                        Int32.Parse(dr.GetValue(20).ToString()),
                        Int32.Parse(dr.GetValue(21).ToString()),
                        Int32.Parse(dr.GetValue(22).ToString()),
                        Int32.Parse(dr.GetValue(23).ToString()),
                        Int32.Parse(dr.GetValue(24).ToString()),
                        Int32.Parse(dr.GetValue(25).ToString()),
                        Int32.Parse(dr.GetValue(26).ToString()),
                        Int32.Parse(dr.GetValue(27).ToString()),
                        Int32.Parse(dr.GetValue(28).ToString()),
                    };
                }
            }

            connection.Close();

            return datos;
        }

        /// <summary>
        /// Diastolic counterpart of the method above, with the same 28-value layout and the same
        /// zero-filled result when the age has no row.
        /// </summary>
        public int[] DatosPresionArterialDiastolica(int edad, int sexo)
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM DIASTOLICA_" + sexo + " WHERE EDAD = " + edad, connection);
            OleDbDataReader dr = de.ExecuteReader();

            int[] datos = new int[28];

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    datos = new int[]
                    {
                        Int32.Parse(dr.GetValue(1).ToString()),
                        Int32.Parse(dr.GetValue(2).ToString()),
                        Int32.Parse(dr.GetValue(3).ToString()),
                        Int32.Parse(dr.GetValue(4).ToString()),
                        Int32.Parse(dr.GetValue(5).ToString()),
                        Int32.Parse(dr.GetValue(6).ToString()),
                        Int32.Parse(dr.GetValue(7).ToString()),
                        Int32.Parse(dr.GetValue(8).ToString()),
                        Int32.Parse(dr.GetValue(9).ToString()),
                        Int32.Parse(dr.GetValue(10).ToString()),
                        Int32.Parse(dr.GetValue(11).ToString()),
                        Int32.Parse(dr.GetValue(12).ToString()),
                        Int32.Parse(dr.GetValue(13).ToString()),
                        Int32.Parse(dr.GetValue(14).ToString()),
                        Int32.Parse(dr.GetValue(15).ToString()),
                        Int32.Parse(dr.GetValue(16).ToString()),
                        Int32.Parse(dr.GetValue(17).ToString()),
                        Int32.Parse(dr.GetValue(18).ToString()),
                        Int32.Parse(dr.GetValue(19).ToString()),
                        Int32.Parse(dr.GetValue(20).ToString()),
                        Int32.Parse(dr.GetValue(21).ToString()),
                        Int32.Parse(dr.GetValue(22).ToString()),
                        Int32.Parse(dr.GetValue(23).ToString()),
                        Int32.Parse(dr.GetValue(24).ToString()),
                        Int32.Parse(dr.GetValue(25).ToString()),
                        Int32.Parse(dr.GetValue(26).ToString()),
                        Int32.Parse(dr.GetValue(27).ToString()),
                        Int32.Parse(dr.GetValue(28).ToString()),
                    };
                }
            }

            connection.Close();

            return datos;
        }

        /// <summary>
        /// Returns columns 1 to 7 of the PRESION_CMS row as doubles, the same seven cut-offs
        /// PercentilPresionArterial compares talla against. GetDouble needs those columns stored as
        /// doubles, and seven zeros come back when no row exists.
        /// </summary>
        public double[] DatosCMSPresionArterial(int edad, int sexo)
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM PRESION_CMS_" + sexo + " WHERE EDAD = " + edad, connection);
            OleDbDataReader dr = de.ExecuteReader();

            double[] datos = new double[7];

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    datos = new double[]
                    {
                    dr.GetDouble(1),
                    dr.GetDouble(2),
                    dr.GetDouble(3),
                    dr.GetDouble(4),
                    dr.GetDouble(5),
                    dr.GetDouble(6),
                    dr.GetDouble(7),
                    };
                }
            }

            connection.Close();

            return datos;
        }

        /// <summary>
        /// Collects every history row for the rut as weight-to-height pairs in datospt. Nothing
        /// here clears datospt, so a call for a second rut adds to the first one's points.
        /// existeregistro ends up describing the last row whose Add succeeded: true when its weight
        /// is above zero.
        /// </summary>
        internal void CreaGraficoPT(string rut)
        {
            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            cn.Open();
            OleDbCommand pt = new OleDbCommand("SELECT PacPeso, PacTalla From HistorialPacientes WHERE PacRut = ?", cn);
            pt.Parameters.AddWithValue("@rut", rut ?? "");
            OleDbDataReader grafpt = pt.ExecuteReader();



            if (grafpt.HasRows)
            {
                while (grafpt.Read())
                {
                    try
                    {
                        // The weight is the key, so a repeated weight throws; the catch then skips
                        // that row.
                        datospt.Add(grafpt.GetDouble(0), grafpt.GetDouble(1));
                        if (grafpt.GetDouble(0) > 0)
                        {
                            existeregistro = true;
                        }
                        else
                        {
                            existeregistro = false;
                        }
                    }
                    catch
                    {

                    }
                }
            }
            cn.Close();
        }


        /// <summary>
        /// Sets existeregistro from a count of history rows matching both the rut and the exact
        /// evaluation date. INSERTAR_NINO stores only the date part, so a dtev carrying a time of
        /// day counts zero rows. When the count cannot be read as Int32, the exception is swallowed
        /// and existeregistro keeps its previous value.
        /// </summary>
        public void comprobarregistro(string rut, DateTime dtev)
        {
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();
            OleDbCommand de = new OleDbCommand("select  count (*) from HistorialPacientes where PacRut=? and PacFechaEv=?", connection);
            de.Parameters.AddWithValue("@rut", rut ?? "");
            de.Parameters.Add("@eva", OleDbType.Date).Value = dtev;
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        if (dr.GetInt32(0) > 0)
                        {
                            existeregistro = true;
                        }
                        else
                        {
                            existeregistro = false;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Same check against HistorialPrematuros. INSERTAR_PREMATURO stores evaluacion as passed,
        /// time of day included, so eva must match that stored value exactly.
        /// </summary>
        public void comprobarregistro_prematuro(string rut, DateTime eva)
        {
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();
            OleDbCommand de = new OleDbCommand("select count (*) from HistorialPrematuros where rut = ? and evaluacion = ?", connection);
            de.Parameters.AddWithValue("@rut", rut ?? "");
            de.Parameters.Add("@eva", OleDbType.Date).Value = eva;
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        if (dr.GetInt32(0) > 0)
                        {
                            existeregistro = true;
                        }
                        else
                        {
                            existeregistro = false;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Any value other than "Masculino" or "Sr." selects the girls' tables.
        /// </summary>
        public void AsignarTablas(string Sexo)
        {
            if (Sexo == "Masculino" || Sexo == "Sr.")
            {
                // All four names switch together, so one call before any evaluation or chart
                // loader is enough to keep every table on the same sex.
                PE_OMS = "NINO_PE_OMS";
                PT_50_100_OMS = "NINO_PT_50_100_OMS";
                PT_80_130_OMS = "NINO_PT_80_130_OMS";
                TE_OMS = "NINO_TE_OMS";
            }
            else
            {
                PE_OMS = "NINA_PE_OMS";
                PT_50_100_OMS = "NINA_PT_50_100_OMS";
                PT_80_130_OMS = "NINA_PT_80_130_OMS";
                TE_OMS = "NINA_TE_OMS";
            }
        }

        /// <summary>
        /// Age in whole months from two dates, also keeping the year, month and day parts in Year,
        /// Month and Day. A day shortfall borrows a flat 30 days rather than the real month length,
        /// and more than 15 leftover days rounds up one month. Example: born 1 Jan 2020, evaluated
        /// 20 Mar 2021 gives 1 year, 2 months, 19 days, so 15 months.
        /// </summary>
        public int ObtenerMeses(DateTime _fechanacimiento, DateTime _fechaactual)
        {
            fechaNacimiento = _fechanacimiento;
            fechaactual = _fechaactual;
            añonacimiento = _fechanacimiento.Year;
            añoevaluacion = _fechaactual.Year;
            mesnacimiento = _fechanacimiento.Month;
            mesevaluacion = _fechaactual.Month;
            dianacimiento = _fechanacimiento.Day;
            diaevaluacion = _fechaactual.Day;
            // Borrowing lowers the evaluation month first, so the month comparison below sees the
            // borrowed month.
            if (diaevaluacion < dianacimiento)
            {
                // Worked borrow: born 31 Jan and evaluated 1 Mar of the same year gives 1 < 31, so
                // the month drops to 2 and the day becomes 31 - 31 = 0, for 1 month in total.
                mesevaluacion--;
                diaevaluacion = diaevaluacion + 30;
                day = diaevaluacion - dianacimiento;
            }
            else
            {
                day = diaevaluacion - dianacimiento;
            }
            if (mesevaluacion < mesnacimiento)
            {
                // Year borrow: born 10 Nov 2020 and evaluated 5 Feb 2021 first borrows days (day
                // 25, month 1), then 1 < 11 borrows a year, giving month 13 - 11 = 2 and year 0.
                // The 25 leftover days then round this up to 3 months.
                añoevaluacion--;
                mesevaluacion = mesevaluacion + 12;
                month = mesevaluacion - mesnacimiento;
            }
            else
            {

                month = mesevaluacion - mesnacimiento;
            }
            // year goes negative when the evaluation date precedes birth, and edadmeses is then
            // negative as well.
            year = añoevaluacion - añonacimiento;
            // Exactly 15 leftover days does not round up: born 10 Jan, evaluated 25 Mar gives 2
            // months. A date still in the future (negative months) is not rounded up to 0.
            if(day>15 && year * 12 + month >= 0)
            {
                edadmeses = year * 12 + month+1;
            }
            else
            {
                edadmeses = year * 12 + month;
            }
            
            return edadmeses;

        }
        public void obtenerdatosparagrilla(string rut)
        {
            string var = "select PacRut,PacPeso,PacMesesdeVida,PacTalla,TipoMedicion *from HistorialPacientes where PacRut=" + "'" + rut + "'";
        }
        /// <summary>
        /// The ruta parameter hides the ruta field, so this reads from the path passed in, not from
        /// ruta.historial. The result lands in ds as one table with renamed columns such as RUT,
        /// PESO and MESES, newest evaluation first, and any error is swallowed.
        /// </summary>
        public void ObtenerDatosAntiguos( string ruta, string rut)
        {
            string conexion = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta;
            try
            {
                
                using (OleDbConnection connection = new OleDbConnection(conexion))
                {
                    connection.Open();
                    // Aliases containing spaces are bracketed; callers reading ds by column name
                    // must use these aliases, such as [PORCENTAJE PESO], not the table's own
                    // column names.
                    OleDbCommand comando = new OleDbCommand("SELECT Id, PacRut AS RUT,Nombre,PacFechaNac AS NACIMIENTO,PacFechaEv AS EVALUACIÓN,PacPeso AS PESO,PacMesesdeVida AS MESES,PacTalla AS TALLA,TipoMedicion AS TIPO,PerimetroCraneano,PorcentajePeso AS [PORCENTAJE PESO],PorcentajeTalla AS [PORCENTAJE TALLA],DiagnosticoNutricional,EstadoCrecimiento, sexo, presion " +
                        " FROM HistorialPacientes where PacRut=? ORDER BY PacFechaEv DESC", connection);
                    comando.Parameters.AddWithValue("@rut", rut ?? "");
                    OleDbDataAdapter adapter = new OleDbDataAdapter(comando);
                    ds = new DataSet();
                    
                    
                    adapter.Fill(ds);

                }
            }
            catch { }
        }

       
        /// <summary>
        /// Same as ObtenerDatosAntiguos but for HistorialPrematuros, with every column under its
        /// own name and the newest evaluacion first; the ruta parameter again hides the field.
        /// </summary>
        public void ObtenerDatosAntiguos_prematuro(string ruta, string rut)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta))
                {
                    connection.Open();
                    OleDbCommand comando = new OleDbCommand("SELECT * FROM HistorialPrematuros where rut=? ORDER BY evaluacion DESC", connection);
                    comando.Parameters.AddWithValue("@rut", rut ?? "");
                    OleDbDataAdapter adapter = new OleDbDataAdapter(comando);
                    ds = new DataSet();
                    adapter.Fill(ds);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern for HistorialIncrementos, ordered by the hoy column, newest first.
        /// </summary>
        public void ObtenerDatosAntiguos_incrementos( string ruta, string rut)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta))
                {
                    connection.Open();
                    OleDbCommand comando = new OleDbCommand("SELECT * FROM HistorialIncrementos where rut=? ORDER BY hoy DESC", connection);
                    comando.Parameters.AddWithValue("@rut", rut ?? "");
                    OleDbDataAdapter adapter = new OleDbDataAdapter(comando);
                    ds = new DataSet();
                    adapter.Fill(ds);
                }
            }
            catch { }
        }
        //cuadrilla de perimetro cefalico donde entra el perimetro cefalico y los meses  
        public void EvaluarPerimetro(string perimetro, int meses, string sexo)
        {
            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }
            // Parsed with the current culture, so the decimal separator must match the system
            // settings.
            float pc = Single.Parse(perimetro);
            // If perimetro is not a number, Single.Parse above has already thrown and no query
            // runs; nothing in this method catches that.
            string sql;
            // "niño" also selects the boys' table here, unlike AsignarTablas.
            if (sexo == "Masculino" || sexo == "Sr." || sexo== "niño")
            {
                // meses is spliced as an integer. A month with no CRANEO row leaves pc1, pc2 and
                // the seven cut-offs as an earlier call left them.
                sql = "SELECT * FROM CRANEO1 WHERE meses = " + meses;
            }
            else
            {
                sql = "SELECT * FROM CRANEO0 WHERE meses = " + meses;
            }
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand(sql, connection);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        me_3_pc = dr.GetDouble(1);
                        me_2_pc = dr.GetDouble(2);
                        me_1_pc = dr.GetDouble(3);
                        media_pc = dr.GetDouble(4);
                        ma_1_pc = dr.GetDouble(5);
                        ma_2_pc = dr.GetDouble(6);
                        ma_3_pc = dr.GetDouble(7);
                        // At or below -2DE suggests microcephaly, and at or above +2DE suggests
                        // macrocephaly. Every band in between reads as Normal.
                        if (pc <= me_2_pc)
                        {

                            pc1 = "Sospecha de microcefalia";
                            pc2 = "-2DE";
                        }
                        else
                        {
                            // Boundary cases: a value equal to me_2_pc reads -2DE, equal to
                            // me_1_pc reads -1DE, equal to ma_1_pc reads +1DE and equal to ma_2_pc
                            // reads +2DE. Example: pc 44.0 with me_1_pc 43.8 and ma_1_pc 46.1
                            // reads N.
                            if (pc > me_2_pc && pc <= me_1_pc)
                            {
                                pc1 = "Normal";
                                pc2 = "-1DE";
                            }
                            else
                            {
                                if (pc > me_1_pc && pc < ma_1_pc)
                                {
                                    pc1 = "Normal";
                                    pc2 = "N (Normal, mediana)";
                                }
                                else
                                {
                                    if (pc >= ma_1_pc && pc < ma_2_pc)
                                    {
                                        pc1 = "Normal";
                                        pc2 = "+1DE";
                                    }
                                    else
                                    {
                                        if (pc >= ma_2_pc)
                                        {
                                            pc1 = "Sospecha de macrocefalia";
                                            pc2 = "+2DE";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read error is shown in a message box and the loop goes on to the next
                        // row, if there is one.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Classifies a newborn by gestational weeks. peso is in kilograms; talla and perimetro are
        /// in the tables' units. Returns the birth, ponderal/length and head classifications in
        /// that order, and fills canales_prematuros as weight, ponderal and length channels.
        /// </summary>
        public string[] EVALUAR_NO_NACIDO(int semanas, double peso, double talla, double perimetro)
        {
            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // semanas is spliced into all four queries as an integer; they run on this one
            // connection in the order weight, head, ponderal index, length, and each
            // classification is decided only by its own table's row.
            OleDbCommand de = new OleDbCommand("SELECT * FROM PMT_PESO WHERE semanas = " + semanas, connection);
            OleDbDataReader dr = de.ExecuteReader();

            string clasificacion_nacimiento = "";
            string canal = "n/a";

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Column 1 is skipped here; the percentiles start at column 2 and pmax is read
                    // from column 9.
                    double p3 = dr.GetDouble(2);
                    double p10 = dr.GetDouble(3);
                    double p25 = dr.GetDouble(4);
                    double p50 = dr.GetDouble(5);
                    double p75 = dr.GetDouble(6);
                    double p90 = dr.GetDouble(7);
                    double p97 = dr.GetDouble(8);
                    double pmax = dr.GetDouble(9);

                    // Array order is p3, p25, p50, p75, p90, p97, pmax, then p10 last; readers
                    // must index it in this order.
                    datos_pe_prematuros = new double[] { Math.Round(p3, 1), Math.Round(p25, 1), Math.Round(p50, 1), Math.Round(p75, 1), Math.Round(p90, 1), Math.Round(p97, 1), Math.Round(pmax, 1), Math.Round(p10, 1) };

                    // Converts kilograms to grams and stores the result in the peso field. This
                    // happens only when a PMT_PESO row exists, and the ponderal index below then
                    // uses grams.
                    peso = peso * 1000;

                    // A weight below p25 is labelled with the P3 channel, and a weight below p50
                    // with P10.
                    if (peso < p25)
                    {
                        clasificacion_nacimiento = "Pequeño para la edad gestacional (PEG Severo)";
                        canal = "P3";
                    }
                    else
                    {
                        if (peso < p50)
                        {
                            clasificacion_nacimiento = "Pequeño para la edad gestacional (PEG)";
                            canal = "P10";
                        }
                        else
                        {
                            if (peso >= p50 && peso <= pmax)
                            {
                                clasificacion_nacimiento = "Adecuado para la edad gestacional (AEG)";
                                canal = "NORMAL";
                            }
                            else
                            {
                                if (peso > pmax)
                                {
                                    clasificacion_nacimiento = "Grande para la edad gestacional (GEG)";
                                    canal = "P90";
                                }
                                else
                                {
                                    clasificacion_nacimiento = "";
                                    canal = "";
                                }
                            }
                        }
                    }
                }
            }

            OleDbCommand de2 = new OleDbCommand("SELECT * FROM PMT_CRANEO WHERE semanas = " + semanas, connection);
            dr = de2.ExecuteReader();

            string clasificacion_craneal = "";

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // The head table supplies p3, p10, p50, p90 and p97 from columns 2 to 6 of the
                    // row.
                    double p3 = dr.GetDouble(2);
                    double p10 = dr.GetDouble(3);
                    double p50 = dr.GetDouble(4);
                    double p90 = dr.GetDouble(5);
                    double p97 = dr.GetDouble(6);

                    datos_pc_prematuros = new double[] { Math.Round(p3, 1), Math.Round(p50, 1), Math.Round(p90, 1), Math.Round(p97, 1), Math.Round(p10, 1) };

                    // Example: perimetro 31.0 with p50 = 32.0 reads suspected microcephaly, 32.0
                    // reads Normal, and anything from p97 up reads suspected macrocephaly.
                    if (perimetro < p50)
                    {
                        clasificacion_craneal = "Sospecha de microcefalia";
                    }
                    else
                    {
                        if (perimetro >= p50 && perimetro < p97)
                        {
                            clasificacion_craneal = "Normal";
                        }
                        else
                        {
                            if (perimetro >= p97)
                            {
                                clasificacion_craneal = "Sospecha de macrocefalia";
                            }
                            else
                            {
                                clasificacion_craneal = "";
                            }
                        }
                    }
                }
            }

            OleDbCommand de3 = new OleDbCommand("SELECT * FROM PMT_INDICE_PONDERAL WHERE semanas = " + semanas, connection);
            dr = de3.ExecuteReader();

            // Ponderal index is grams over length cubed, times 100. Example: 3000 g and 50 cm give
            // 3000 / 125000 * 100 = 2.4.
            double talla_elevada = Math.Pow(talla, 3);
            double indice = (peso / talla_elevada) * 100;

            // If PMT_PESO had no row, peso is still in kilograms here and the index is a thousand
            // times smaller than with grams. A talla of 0 makes the divisor 0, which for a
            // positive weight gives infinity and therefore the P90 channel when a row exists.
            string clasificacion_indice = "";
            canal_pt = "n/a";
            

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    double p10 = dr.GetDouble(2);
                    double p50 = dr.GetDouble(3);
                    double p90 = dr.GetDouble(4);

                    datos_pt_prematuros = new double[] { Math.Round(p10, 2), Math.Round(p50, 2), Math.Round(p90, 2) };

                    // Example: an index of 2.4 with p10 = 2.2 and p90 = 2.9 reads symmetric
                    // normal; both p10 and p90 themselves count as normal.
                    if (indice < p10)
                    {
                        clasificacion_indice = "RN asimétrico: enflaquecido";
                        canal_pt = "P10";
                    }
                    else
                    {
                        if (indice >= p10 && indice <= p90)
                        {
                            clasificacion_indice = "RN simétrico: normal";
                            canal_pt = "NORMAL";
                        }
                        else
                        {
                            if (indice > p90)
                            {
                                clasificacion_indice = "RN asimétrico: con Sobrepeso";
                                canal_pt = "P90";
                            }
                        }
                    }
                }
            }

            OleDbCommand de4 = new OleDbCommand("SELECT * FROM PMT_TALLA WHERE semanas = " + semanas, connection);
            dr = de4.ExecuteReader();

            canal_te = "n/a";

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    double p3 = dr.GetDouble(2);
                    double p10 = dr.GetDouble(3);
                    double p50 = dr.GetDouble(4);
                    double p90 = dr.GetDouble(5);
                    double p97 = dr.GetDouble(6);

                    datos_te_prematuros = new double[] { Math.Round(p3, 1), Math.Round(p50, 1), Math.Round(p90, 1), Math.Round(p97, 1), Math.Round(p10, 1) };

                    // A length at or below p50 replaces the ponderal classification text in the
                    // returned array.
                    if (talla <= p50)
                    {
                        clasificacion_indice = "Restricción del Crecimiento Fetal Intrauterino (RCIU)";
                        canal_te = "P10";
                    }
                    else
                    {
                        if (talla <= p90)
                        {
                            canal_te = "P50";
                        }
                        else
                        {
                            if (talla <= p97)
                            {
                                canal_te = "NORMAL";
                            }
                            else
                            {
                                canal_te = "P90";
                            }
                        }
                    }
                }
            }

            // Every classification stays empty when its table has no row for the given weeks.
            string[] resultados = new string[] { clasificacion_nacimiento, clasificacion_indice, clasificacion_craneal };
            // canal is a local variable, so the weight channel is only available through this
            // array, while canal_pt and canal_te also stay readable as fields.
            canales_prematuros = new string[] { canal, canal_pt, canal_te };

            connection.Close();

            return resultados;
        }

        /// <summary>
        /// The P/E lookup uses the edad argument, but the T/E lookup uses the edadmeses field, so
        /// ObtenerMeses must run before this for the two to agree.
        /// </summary>
        public void EVALUAR_NINO_0_A_11_MESES(string _peso, string _estatura, double _pesodoble, float pesofloat, int edad)
        {
            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }
            // Both parses use the current culture and are not caught, so an unparsable weight or
            // height aborts the evaluation before any query runs.
            peso = double.Parse(_peso);
            talla = float.Parse(_estatura);

            using OleDbConnection pe = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            pe.Open();
            // edad is spliced as the MESES key. The weight-for-age cut-offs sit in columns 2 to 6,
            // from -2DE up to +2DE, with the median in column 4.
            OleDbCommand cpe = new OleDbCommand("SELECT * FROM " + PE_OMS + " WHERE MESES = " + edad, pe);
            OleDbDataReader lpe = cpe.ExecuteReader();

            if (lpe.HasRows)
            {
                while (lpe.Read())
                {
                    try
                    {
                        ME_1DS = lpe.GetDouble(3);
                        MA1DS = lpe.GetDouble(5);
                        MA2DS = lpe.GetDouble(6);
                        ME_2DS = lpe.GetDouble(2);
                        prom_PE = lpe.GetDouble(4);

                        // Bands are checked from lowest to highest, and each lower bound is
                        // inclusive. The final branch only runs when the weight is at or above
                        // MA2DS.
                        if (peso < ME_2DS)
                        {
                            veredicto = "DESNUTRICIÓN SEGÚN P/E";
                            canal_pe = "-2DE";
                        }
                        else
                        {
                            // Example: peso 6.0 with ME_2DS 5.7 and ME_1DS 6.4 is not below ME_2DS
                            // but is below ME_1DS, giving RIESGO A DESNUTRIR P/E and channel -1DE.
                            if ((peso >= ME_2DS) && (peso < ME_1DS))
                            {
                                veredicto = "RIESGO A DESNUTRIR P/E";
                                canal_pe = "-1DE";
                            }
                            else
                            {
                                if ((peso >= ME_1DS) && (peso < MA1DS))
                                {
                                    veredicto = "NORMAL SEGÚN P/E";
                                    canal_pe = "NORMAL";
                                }
                                else
                                {
                                    if ((peso >= MA1DS) && (peso < MA2DS))
                                    {
                                        veredicto = "NORMAL *";
                                        canal_pe = "+1DE";
                                    }
                                    else
                                    {
                                        if (peso >= ME_2DS)
                                        {
                                            veredicto = "NORMAL *";
                                            canal_pe = "+2DE";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

            // The height is matched exactly against the CMS key, with any decimal comma swapped
            // for a point. A height that is not on the table's grid finds no row and leaves
            // canal_pt and estadoObesidad unchanged.
            OleDbCommand cpt = new OleDbCommand("SELECT *FROM " + PT_50_100_OMS + "  WHERE CMS = " + talla.ToString().Replace(",", "."), pe);
            lpe = cpt.ExecuteReader();
            if (lpe.HasRows)
            {
                while (lpe.Read())
                {
                    try
                    {
                        MA_M1DS_PT = lpe.GetDouble(4);
                        MA_M2DS_PT = lpe.GetDouble(5);
                        ME_M2DS_PT = lpe.GetDouble(1);
                        ME_M1DS_PT = lpe.GetDouble(2);
                        prom_PT = lpe.GetDouble(3);
                        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                        ci.NumberFormat.CurrencyDecimalSeparator = ".";

                        pruebapeso = peso;

                        // The weight-for-height bands compare pesofloat, not peso.
                        float resultado = float.Parse(pesofloat.ToString());

                        // The normal band is tested first, then the heavier bands, then the
                        // thinner ones. Example: 8.0 kg with MA_M1DS_PT 7.9 and MA_M2DS_PT 8.6
                        // gives channel +1DE and SOBREPESO in both estadoObesidad and veredicto.
                        if (resultado >= ME_M1DS_PT && resultado < MA_M1DS_PT)
                        {
                            canal_pt = "NORMAL";
                        }
                        else
                        {
                            if (resultado >= MA_M1DS_PT && resultado < MA_M2DS_PT)
                            {
                                // Overweight and obesity overwrite the weight-for-age verdict set
                                // above; the thinner bands set only estadoObesidad.
                                canal_pt = "+1DE";
                                estadoObesidad = "SOBREPESO";
                                veredicto = "SOBREPESO";
                            }
                            else
                            {
                                if (resultado >= MA_M2DS_PT)
                                {
                                    canal_pt = "+2DE";
                                    estadoObesidad = "OBESIDAD";
                                    veredicto = "OBESIDAD";
                                }
                                else
                                {
                                    if (resultado >= ME_M2DS_PT && resultado < ME_M1DS_PT)
                                    {
                                        canal_pt = "-1DE";
                                        estadoObesidad = "RIESGO A DESNUTRIR";
                                    }
                                    else
                                    {
                                        if (resultado < ME_M2DS_PT)
                                        {
                                            canal_pt = "-2DE";
                                            estadoObesidad = "RETRASO DEL CRECIMIENTO";
                                        }

                                    }
                                }
                            }
                        }


                    }
                    catch { }
                }
            }

            // A child below -1DE for height still reports normal growth; only below -2DE is growth
            // delay reported.
            OleDbCommand cte = new OleDbCommand("SELECT *FROM " + TE_OMS + "  WHERE meses = " + edadmeses, pe);
            lpe = cte.ExecuteReader();
            if (lpe.HasRows)
            {
                while (lpe.Read())
                {
                    try
                    {
                        ME_2DSM_TE = lpe.GetDouble(2);
                        ME_1DSM_TE = lpe.GetDouble(3);
                        MA_1DSM_TE = lpe.GetDouble(5);
                        MA_2DSM_TE = lpe.GetDouble(6);
                        prom_TE = lpe.GetDouble(4);
                        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                        ci.NumberFormat.CurrencyDecimalSeparator = ".";

                        // Example: talla 64 with ME_2DSM_TE 63 and ME_1DSM_TE 65.5 fails the first
                        // three tests and reads -1DE, while 62 reads -2DE. The single & evaluates
                        // both sides but gives the same result as && for these two bools.
                        if (talla >= ME_1DSM_TE & talla < MA_1DSM_TE)
                        {
                            canal_te = "NORMAL";
                            Estado_Crecimiento = "CRECIMIENTO NORMAL";
                        }
                        else
                        {
                            if (talla >= MA_1DSM_TE && talla < MA_2DSM_TE)
                            {
                                canal_te = "+1DE";
                                Estado_Crecimiento = "CRECIMIENTO NORMAL";
                            }
                            else
                            {
                                if (talla >= MA_2DSM_TE)
                                {
                                    canal_te = "+2DE";
                                    Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                }
                                else
                                {
                                    if (talla >= ME_2DSM_TE && talla < ME_1DSM_TE)
                                    {
                                        canal_te = "-1DE";
                                        Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                    }
                                    else
                                    {
                                        if (talla < ME_2DSM_TE)
                                        {
                                            canal_te = "-2DE";
                                            Estado_Crecimiento = "RETRASO DEL CRECIMIENTO";
                                        }

                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

        }

        /// <summary>
        /// Same flow as the 0 to 11 month evaluation, but the P/E step sets only canal_pe, and
        /// veredicto comes only from weight-for-height.
        /// </summary>
        public void EVALUAR_NINO_12_A_59_MESES(string _peso,string _estatura,double _pesodoble,float pesofloat,int edad)
        {
            // Here the weight is parsed before the database override, so a bad weight text throws
            // before ruta.Db is changed.
            peso = double.Parse(_peso);
            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }
            talla = float.Parse(_estatura);

            using OleDbConnection pe = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            pe.Open();
            OleDbCommand cpe = new OleDbCommand("SELECT *FROM " + PE_OMS + "  WHERE MESES = " + edad, pe);
            OleDbDataReader lpe = cpe.ExecuteReader();
            if (lpe.HasRows)

            {
                while (lpe.Read())
                {
                    try
                    {
                        ME_1DS = lpe.GetDouble(3);
                        MA1DS = lpe.GetDouble(5);
                        MA2DS = lpe.GetDouble(6);
                        ME_2DS = lpe.GetDouble(2);
                        prom_PE = lpe.GetDouble(4);

                        // Example: peso 11.0 with ME_2DS 10.2 and ME_1DS 11.3 gives -1DE; a weight
                        // exactly on ME_2DS also reads -1DE.
                        if (peso < ME_2DS)
                        {
                            canal_pe = "-2DE";
                        }
                        else
                        {
                            if ((peso >= ME_2DS) && (peso < ME_1DS))
                            {
                                canal_pe = "-1DE";
                            }
                            else
                            {
                                if ((peso >= ME_1DS) && (peso < MA1DS))
                                {
                                    canal_pe = "NORMAL";
                                }
                                else
                                {
                                    if ((peso >= MA1DS) && (peso < MA2DS))
                                    {
                                        canal_pe = "+1DE";
                                    }
                                    else
                                    {
                                        if (peso >= ME_2DS)
                                        {
                                            canal_pe = "+2DE";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

            // Runs after the weight-for-age reader has finished, whether or not that table had a
            // row for the age.
            OleDbCommand cpt = new OleDbCommand("SELECT * FROM " + PT_50_100_OMS + " WHERE CMS = " + talla.ToString().Replace(",", "."), pe);
            lpe = cpt.ExecuteReader();

            if (lpe.HasRows)
            {
                while (lpe.Read())
                {
                    try
                    {
                        MA_M1DS_PT = lpe.GetDouble(4);
                        MA_M2DS_PT = lpe.GetDouble(5);
                        ME_M2DS_PT = lpe.GetDouble(1);
                        ME_M1DS_PT = lpe.GetDouble(2);
                        prom_PT = lpe.GetDouble(3);
                        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                        ci.NumberFormat.CurrencyDecimalSeparator = ".";

                        pruebapeso = peso;

                        // In this band chain a value exactly on ME_M1DS_PT matches no branch and
                        // leaves the previous channel in place.
                        if (float.Parse(pesofloat.ToString()) <= ME_M2DS_PT)
                        {
                            veredicto = "DESNUTRICIÓN SEGÚN P/T";
                            estadoObesidad = "DESNUTRICIÓN SEGÚN P/T";
                            canal_pt = "-2DE";
                        }
                        else
                        {
                            // Boundaries: a weight exactly on ME_M2DS_PT reads -2DE, and one
                            // exactly on ME_M1DS_PT passes the third test and reads NORMAL.
                            // Example: 10.0 kg with ME_M2DS_PT 10.2 gives DESNUTRICIÓN SEGÚN P/T.
                            if (float.Parse(pesofloat.ToString()) > ME_M2DS_PT && float.Parse(pesofloat.ToString()) < ME_M1DS_PT)
                            {
                                veredicto = "RIESGO DE DESNUTRICIÓN SEGÚN P/T";
                                estadoObesidad = "RIESGO DE DESNUTRICIÓN SEGÚN P/T";
                                canal_pt = "-1DE";
                            }
                            else
                            {
                                if (float.Parse(pesofloat.ToString()) >= ME_M1DS_PT && float.Parse(pesofloat.ToString()) < MA_M1DS_PT)
                                {
                                    veredicto = "NORMAL SEGÚN P/T";
                                    estadoObesidad = "NORMAL SEGÚN P/T";
                                    canal_pt = "NORMAL";
                                }
                                else
                                {
                                    if (float.Parse(pesofloat.ToString()) >= MA_M1DS_PT && float.Parse(pesofloat.ToString()) < MA_M2DS_PT)
                                    {
                                        veredicto = "SOBREPESO SEGÚN P/T";
                                        estadoObesidad = "SOBREPESO SEGÚN P/T";
                                        canal_pt = "+1DE";
                                    }
                                    else
                                    {
                                        if (float.Parse(pesofloat.ToString()) >= MA_M2DS_PT)
                                        {
                                            veredicto = "OBESIDAD SEGÚN P/T";
                                            estadoObesidad = "OBESIDAD SEGÚN P/T";
                                            canal_pt = "+2DE";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }

                    // This T/E query sits inside the P/E read loop, so it runs only when the P/E
                    // table has a row for the age.
                    OleDbCommand cte = new OleDbCommand("SELECT *FROM " + TE_OMS + "  WHERE meses = " + edadmeses, pe);
                    lpe = cte.ExecuteReader();
                    if (lpe.HasRows)
                    {
                        while (lpe.Read())
                        {
                            try
                            {
                                ME_2DSM_TE = lpe.GetDouble(2);
                                ME_1DSM_TE = lpe.GetDouble(3);
                                MA_1DSM_TE = lpe.GetDouble(5);
                                MA_2DSM_TE = lpe.GetDouble(6);
                                prom_TE = lpe.GetDouble(4);

                                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                                ci.NumberFormat.CurrencyDecimalSeparator = ".";
                                // Same band rule as the 0 to 11 month method: only a height below
                                // ME_2DSM_TE reports growth delay.
                                if (talla >= ME_1DSM_TE & talla < MA_1DSM_TE)
                                {
                                    canal_te = "NORMAL";
                                    Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                }
                                else
                                {
                                    if (talla >= MA_1DSM_TE && talla < MA_2DSM_TE)
                                    {
                                        canal_te = "+1DE";
                                        Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                    }
                                    else
                                    {
                                        if (talla >= MA_2DSM_TE)
                                        {
                                            canal_te = "+2DE";
                                            Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                        }
                                        else
                                        {
                                            if (talla >= ME_2DSM_TE && talla < ME_1DSM_TE)
                                            {
                                                canal_te = "-1DE";
                                                Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                            }
                                            else
                                            {
                                                if (talla < ME_2DSM_TE)
                                                {
                                                    canal_te = "-2DE";
                                                    Estado_Crecimiento = "RETRASO DEL CRECIMIENTO";
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Standing measurement: weight-for-height uses the 80 to 130 cm table.
        /// </summary>
        public void EVALUAR_NINO_12_A_59_MESES_PIE(string _peso, string _estatura, double _pesodoble, float pesofloat, int edad)
        {
            if (Basededatosdinamica != null && Basededatosdinamica.Length != 0)
            {
                ruta.Db = Basededatosdinamica;
            }
            peso = double.Parse(_peso);
            talla = float.Parse(_estatura);

            using OleDbConnection pe = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            pe.Open();
            // Weight-for-age here sets canal_pe only, with the normal band tested first and the
            // thinner bands last.
            OleDbCommand cpe = new OleDbCommand("SELECT * FROM " + PE_OMS + "  WHERE MESES = " + edad, pe);
            OleDbDataReader lpe = cpe.ExecuteReader();
            if (lpe.HasRows)
            {
                while (lpe.Read())
                {
                    try
                    {
                        ME_1DS = lpe.GetDouble(3);
                        MA1DS = lpe.GetDouble(5);
                        MA2DS = lpe.GetDouble(6);
                        ME_2DS = lpe.GetDouble(2);
                        prom_PE = lpe.GetDouble(4);

                        if (peso >= ME_1DS && peso < MA1DS)
                        {
                            canal_pe = "NORMAL";
                        }
                        else
                        {
                            if ((peso >= MA1DS) && (peso < MA2DS))
                            {
                                canal_pe = "+1DE";
                            }
                            else
                            {
                                if (peso >= MA2DS)
                                {
                                    canal_pe = "+2DE";
                                }
                                else
                                {
                                    // Example: a weight exactly on ME_2DS fails the first three
                                    // tests and reads -1DE; anything below it reads -2DE.
                                    if ((peso >= ME_2DS) && (peso < ME_1DS))
                                    {
                                        canal_pe = "-1DE";
                                    }
                                    else
                                    {
                                        if (peso < ME_2DS)
                                        {
                                            canal_pe = "-2DE";
                                        }

                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

            // Height-for-age is looked up by the edadmeses field, not by the edad argument used
            // for weight-for-age above.
            OleDbCommand cte = new OleDbCommand("SELECT * FROM " + TE_OMS + " WHERE MESES = " + edadmeses, pe);
            lpe = cte.ExecuteReader();
            if (lpe.HasRows)
            {
                while (lpe.Read())
                {
                    try
                    {
                        ME_2DSM_TE = lpe.GetDouble(2);
                        ME_1DSM_TE = lpe.GetDouble(3);
                        MA_1DSM_TE = lpe.GetDouble(5);
                        MA_2DSM_TE = lpe.GetDouble(6);
                        prom_TE = lpe.GetDouble(4);
                        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                        ci.NumberFormat.CurrencyDecimalSeparator = ".";

                        pruebapeso = peso;

                        if (talla >= ME_1DSM_TE & talla < MA_1DSM_TE)
                        {
                            canal_te = "NORMAL";
                            Estado_Crecimiento = "CRECIMIENTO NORMAL";
                        }
                        else
                        {
                            if (talla >= MA_1DSM_TE && talla < MA_2DSM_TE)
                            {
                                canal_te = "+1DE";
                                Estado_Crecimiento = "CRECIMIENTO NORMAL";
                            }
                            else
                            {
                                if (talla >= MA_2DSM_TE)
                                {
                                    canal_te = "+2DE";
                                    Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                }
                                else
                                {
                                    if (talla >= ME_2DSM_TE && talla < ME_1DSM_TE)
                                    {
                                        canal_te = "-1DE";
                                        Estado_Crecimiento = "CRECIMIENTO NORMAL";
                                    }
                                    else
                                    {
                                        if (talla < ME_2DSM_TE)
                                        {
                                            canal_te = "-2DE";
                                            Estado_Crecimiento = "RETRASO DEL CRECIMIENTO";
                                        }

                                    }
                                }
                            }
                        }
                    }
                    catch { }


                    // This query sits inside the T/E read loop, so it runs only when a T/E row
                    // exists for edadmeses.
                    cpe = new OleDbCommand("SELECT * FROM " + PT_80_130_OMS + " WHERE CMS = " + talla.ToString().Replace(",","."), pe);
                    string consulta = "SELECT * FROM " + PT_80_130_OMS + " WHERE CMS = " + talla.ToString().Replace(",", ".");
                    System.Console.WriteLine(consulta);
                    // lpe now points at the weight-for-height reader, so once it is drained the
                    // outer height-for-age loop's next Read finds nothing and ends; at most one
                    // height-for-age row is processed.
                    lpe = cpe.ExecuteReader();
                    if (lpe.HasRows)
                    {
                        while (lpe.Read())
                        {
                            try
                            {
                                MA_M1DS_PT = lpe.GetDouble(4);
                                MA_M2DS_PT = lpe.GetDouble(5);
                                ME_M2DS_PT = lpe.GetDouble(1);
                                ME_M1DS_PT = lpe.GetDouble(2);
                                prom_PT = lpe.GetDouble(3);
                                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                                ci.NumberFormat.CurrencyDecimalSeparator = ".";

                                pruebapeso = peso;

                                if (float.Parse(pesofloat.ToString()) <= ME_M2DS_PT)
                                {
                                    veredicto = "DESNUTRICIÓN SEGÚN P/T";
                                    estadoObesidad = "DESNUTRICIÓN SEGÚN P/T";
                                    canal_pt = "-2DE";
                                }
                                else
                                {
                                    // Here the -1DE test includes its lower bound, but the first
                                    // test has already taken a weight exactly on ME_M2DS_PT as
                                    // -2DE. Example: 15.0 kg with MA_M1DS_PT 14.6 and MA_M2DS_PT
                                    // 16.0 gives SOBREPESO SEGÚN P/T.
                                    if (float.Parse(pesofloat.ToString()) >= ME_M2DS_PT && float.Parse(pesofloat.ToString()) < ME_M1DS_PT)
                                    {
                                        veredicto = "RIESGO DE DESNUTRICIÓN SEGÚN P/T";
                                        estadoObesidad = "RIESGO DE DESNUTRICIÓN SEGÚN P/T";
                                        canal_pt = "-1DE";
                                    }
                                    else
                                    {
                                        if (float.Parse(pesofloat.ToString()) >= ME_M1DS_PT && float.Parse(pesofloat.ToString()) < MA_M1DS_PT)
                                        {
                                            veredicto = "NORMAL SEGÚN P/T";
                                            estadoObesidad = "NORMAL SEGÚN P/T";
                                            canal_pt = "NORMAL";
                                        }
                                        else
                                        {
                                            if (float.Parse(pesofloat.ToString()) >= MA_M1DS_PT && float.Parse(pesofloat.ToString()) < MA_M2DS_PT)
                                            {
                                                veredicto = "SOBREPESO SEGÚN P/T";
                                                estadoObesidad = "SOBREPESO SEGÚN P/T";
                                                canal_pt = "+1DE";
                                            }
                                            else
                                            {
                                                if (float.Parse(pesofloat.ToString()) >= MA_M2DS_PT)
                                                {
                                                    veredicto = "OBESIDAD SEGÚN P/T";
                                                    estadoObesidad = "OBESIDAD SEGÚN P/T";
                                                    canal_pt = "+2DE";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Saves archivo.pdf in the current working directory and opens it with the default program
        /// for PDF files.
        /// </summary>
        public void pdf(string dn, string nombre, int edad)
        {
            using (PdfDocument pdf = new PdfDocument())
            {
                PdfPage page = pdf.AddPage();
                XGraphics dibujo = XGraphics.FromPdfPage(page);

                XTextFormatter text = new XTextFormatter(dibujo);

                // Bold 10 point is used for the headings and the name, bold 8 for the subtitle,
                // and regular 8 for the field labels.
                XFont estilo1 = new XFont("Arial", 10, XFontStyleEx.Bold);
                XFont estilo2 = new XFont("Arial", 8, XFontStyleEx.Bold);
                XFont estilo3 = new XFont("Arial", 8);

                string cesfam = "CENTRO DE SALUD EJEMPLO";
                string calle = "AVENIDA EJEMPLO N°100";
                string Txt3 = "EVALUACION ESTADO NUTRITIVO NIÑOS MENORES DE SEIS AÑOS Nueva Ref.OMS/2006";
                string diag = "ANTECEDENTES:";
                string nomb = "Nombre:";
                string sexo = "Sexo:";
                string fech = "Fecha de nacimiento:";

                // Positions are in points from the page's top-left corner: the labels sit at x 20
                // in rows 15 points apart (85, 100, 115), and the Nombre field is drawn at x 60 on
                // the same row as its label.
                text.DrawString(cesfam, estilo1, XBrushes.Black, new XRect(20, 14, page.Width, page.Height));
                text.DrawString(calle, estilo1, XBrushes.Black, new XRect(20, 25, page.Width, page.Height));
                text.DrawString(Txt3, estilo2, XBrushes.Black, new XRect(48, 40, page.Width, page.Height));
                text.DrawString(diag, estilo1, XBrushes.Black, new XRect(20, 70, page.Width, page.Height));
                text.DrawString(nomb, estilo3, XBrushes.Black, new XRect(20, 85, page.Width, page.Height));
                text.DrawString(sexo, estilo3, XBrushes.Black, new XRect(20, 100, page.Width, page.Height));
                text.DrawString(fech, estilo3, XBrushes.Black, new XRect(20, 115, page.Width, page.Height));
                text.DrawString(Nombre, estilo1, XBrushes.Black, new XRect(60, 85, page.Width, page.Height));

                text.DrawString("Este es un texto!", estilo1, XBrushes.Red, new XRect(250, 0, page.Width, page.Height));


                pdf.Save("archivo.pdf");
                Process.Start("archivo.pdf");
            }
        }

        //METODO PARA INSERTAR LOS INCREMENTOS
        public bool INSERTAR_INCREMENTO(string rut, string nombre, int sexo, int semanas, string peso_nac, string talla_nac, string craneo_nac, string peso_control, string peso_hoy, string talla_hoy, string craneo_hoy, DateTime nac, DateTime control, DateTime hoy, int edad, string incremento)
        {
            // Only one increment row is allowed per patient and age; a second one returns false
            // without inserting.
            try
            {
                // Verificar si ya existe un registro con la misma edad para el mismo paciente
                string verificarQuery = "SELECT COUNT(*) FROM HistorialIncrementos WHERE rut = ? AND edad = " + edad;
                using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
                connection.Open();
                OleDbCommand verificarCommand = new OleDbCommand(verificarQuery, connection);
                verificarCommand.Parameters.AddWithValue("@rut", rut ?? "");
                OleDbDataReader verificarReader = verificarCommand.ExecuteReader();

                // Si existe un registro con la misma edad, evitar duplicado
                int count = -1;
                // If the count query returns no row, count stays -1 and, like 0, leads to the
                // insert below.
                if (verificarReader.HasRows)
                {
                    while (verificarReader.Read())
                    {
                        count = verificarReader.GetInt32(0);
                    }
                }

                // Convertir fechas a formato de texto
                string nacimientoStr = nac.Year.ToString() + "-" + nac.Month.ToString() + "-" + nac.Day.ToString();
                string controlStr = control.Year.ToString() + "-" + control.Month.ToString() + "-" + control.Day.ToString();
                string hoyStr = hoy.Year.ToString() + "-" + hoy.Month.ToString() + "-" + hoy.Day.ToString();

                // Si no existe registro, insertar con incluyendo fechas
                if (count <= 0)
                {
                    string insertQuery = "INSERT INTO HistorialIncrementos (rut, nombre, sexo, semanas, pesonac, tallanac, craneonac, pesocontrol, pesohoy, tallahoy, craneohoy, nac, control, hoy, edad, incremento) VALUES ";
                    // OLE DB binds the ? marks by position, so the AddWithValue calls below must
                    // keep this order.
                    insertQuery += "(?, ?, " + sexo + ", " + semanas +
                                  ", ?, ?, ?" +
                                  ", ?, ?, ?, ?" +
                                  ", '" + nacimientoStr + "', '" + controlStr + "', '" + hoyStr + "', " + edad + ", ?)";

                    OleDbCommand insertCommand = new OleDbCommand(insertQuery, connection);
                    insertCommand.Parameters.AddWithValue("@rut", rut ?? "");
                    insertCommand.Parameters.AddWithValue("@nombre", nombre ?? "");
                    // Numeric texts must use a point as the decimal separator. A comma or empty
                    // text throws, and the error is shown as a message with false returned.
                    insertCommand.Parameters.AddWithValue("@pesonac", ValorNumerico(peso_nac));
                    insertCommand.Parameters.AddWithValue("@tallanac", ValorNumerico(talla_nac));
                    insertCommand.Parameters.AddWithValue("@craneonac", ValorNumerico(craneo_nac));
                    insertCommand.Parameters.AddWithValue("@pesocontrol", ValorNumerico(peso_control));
                    insertCommand.Parameters.AddWithValue("@pesohoy", ValorNumerico(peso_hoy));
                    insertCommand.Parameters.AddWithValue("@tallahoy", ValorNumerico(talla_hoy));
                    insertCommand.Parameters.AddWithValue("@craneohoy", ValorNumerico(craneo_hoy));
                    insertCommand.Parameters.AddWithValue("@incremento", ValorNumerico(incremento));
                    // ExecuteNonQuery returns the number of rows inserted, so any positive count
                    // means the row was saved.
                    int result = insertCommand.ExecuteNonQuery();

                    if (result > 0)
                    {
                        return true; // Se insertó correctamente
                    }
                    else
                    {
                        return false; // No se insertó (posiblemente por un error en los datos)
                    }
                }
                else
                {
                    return false; // No se insertó porque ya existe
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unparsable numeric text or a database error, is shown to
                // the user and reported as false, the same value a duplicate returns.
                MessageBox.Show("Error al guardar los datos de incremento: " + ex.Message);
                return false;
            }
        }



        private static double ValorNumerico(string valor)
        {
            // The invariant culture reads a point as the decimal mark and a comma as a group
            // separator, so "3.25" gives 3.25 while "3,25" gives 325. Null or empty text throws.
            return double.Parse(valor, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Updates every row of the patient at that age in months, storing the values and the state
        /// as "values/state".
        /// </summary>
        public void INSERTAR_PRESION(string valores, string estado, int meses, string rut)
        {
            // Example: valores "110/70" and estado "normal" store "110/70/normal".
            string presion = valores + "/" + estado;
            // meses is spliced as an integer. Every matching row is updated, and when none match
            // nothing changes and no error is raised.
            string update = "UPDATE HistorialPacientes SET presion = ? WHERE PacRut = ? AND PacMesesdeVida = " + meses;
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();

            OleDbCommand update_comand = new OleDbCommand(update, connection);
            update_comand.Parameters.AddWithValue("@presion", presion);
            update_comand.Parameters.AddWithValue("@rut", rut ?? "");
            update_comand.ExecuteNonQuery();

            connection.Close();
        }



        public string INSERTAR_NINO(string PacRut,DateTime PacFechaNac,DateTime PacFechaEv, double PacPeso, int PacMesesdeVida, double PacTalla, string Nombre, string TipoMedicion, string NombrePaciente, double PorcentajeTalla, double PorcentajePeso, double PerimetroCraneano, string Diag, string Estado, string sexo)
        {
            string muestraregistro = "";
            muestraregistro = muestraregistro + "RUT = " + PacRut + "\n";
            muestraregistro = muestraregistro + "NAC = " + PacFechaNac + "\n";
            muestraregistro = muestraregistro + "EVA = " + PacFechaEv + "\n";
            muestraregistro = muestraregistro + "PES = " + PacPeso + "\n";
            muestraregistro = muestraregistro + "MES = " + PacMesesdeVida + "\n";
            muestraregistro = muestraregistro + "TAL = " + PacTalla + "\n";
            muestraregistro = muestraregistro + "Nom = " + Nombre + "\n";
            muestraregistro = muestraregistro + "POS = " + TipoMedicion + "\n";
            muestraregistro = muestraregistro + "NOM = " + NombrePaciente + "\n";
            muestraregistro = muestraregistro + "%TA = " + PorcentajeTalla + "\n";
            muestraregistro = muestraregistro + "%PE = " + PorcentajePeso + "\n";
            muestraregistro = muestraregistro + "PER = " + PerimetroCraneano + "\n";
            muestraregistro = muestraregistro + "DIA = " + Diag + "\n";
            muestraregistro = muestraregistro + "EST = " + Estado + "\n";

            // The Nombre argument fills EvalNombre and NombrePaciente fills the Nombre column,
            // which ObtenerDatosAntiguos reads back as Nombre. Inside this method Nombre means the
            // argument, which hides the field of the same name.
            string InsertString = "INSERT INTO HistorialPacientes (PacRut,PacFechaNac,PacFechaEv,PacPeso,PacMesesdeVida,PacTalla,EvalNombre,TipoMedicion,Nombre,PorcentajeTalla,PorcentajePeso,PerimetroCraneano,DiagnosticoNutricional,EstadoCrecimiento, sexo) " +
                "VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial))
            {
                using (OleDbCommand cmd = new OleDbCommand(InsertString, conn))
                {
                    conn.Open();
                    // Parameters bind by position and must follow the column order of the INSERT.
                    cmd.Parameters.Add("@p1", OleDbType.VarWChar).Value = PacRut;
                    // Only the date part of each date is stored, which comprobarregistro relies on
                    // when it compares PacFechaEv for equality.
                    cmd.Parameters.Add("@p2", OleDbType.Date).Value = PacFechaNac.Date;
                    Console.Write("fecha nacimiento" + PacFechaNac.Date);
                    cmd.Parameters.Add("@p3", OleDbType.Date).Value = PacFechaEv.Date;
                    cmd.Parameters.Add("@p4", OleDbType.Double).Value = PacPeso;
                    // Stores the edadmeses field, not the PacMesesdeVida argument.
                    cmd.Parameters.Add("@p5", OleDbType.Numeric).Value = edadmeses;
                    cmd.Parameters.Add("@p6", OleDbType.Double).Value = PacTalla;
                    cmd.Parameters.Add("@p7", OleDbType.VarWChar).Value = Nombre;
                    cmd.Parameters.Add("@p8", OleDbType.VarWChar).Value = TipoMedicion;
                    cmd.Parameters.Add("@p9", OleDbType.VarWChar).Value = NombrePaciente;
                    cmd.Parameters.Add("@p10", OleDbType.Double).Value = PorcentajeTalla;
                    cmd.Parameters.Add("@p11", OleDbType.Double).Value = PorcentajePeso;
                    cmd.Parameters.Add("@p12", OleDbType.Double).Value = PerimetroCraneano;
                    cmd.Parameters.Add("@p13", OleDbType.VarWChar).Value = Diag;
                    // Stores the Estado_Crecimiento field, not the Estado argument.
                    cmd.Parameters.Add("@p14", OleDbType.VarWChar).Value = Estado_Crecimiento;
                    cmd.Parameters.Add("@p15", OleDbType.VarWChar).Value = sexo;

                    // A database error is not caught here and leaves the method as an exception;
                    // the two texts only tell a positive row count apart from zero.
                    if (cmd.ExecuteNonQuery() > 0)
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
        //metodos para prematuros

        public string INSERTAR_PREMATURO(string rut, DateTime nacimiento, DateTime evaluacion, DateTime nacimiento2, int gestacion, double peso, int meses, double talla, string posicion, string nombre, double craneo, string diagnostico, string crecimiento, string sexo)
        {
            string query = "INSERT INTO HistorialPrematuros (rut, nacimiento, nacimiento2, evaluacion, gestacion, peso, meses, talla, posicion, nombre, craneo, diagnostico, crecimiento, sexo) VALUES ";
            // Fourteen positional markers. The parameters below follow the column list, where
            // nacimiento2 comes before evaluacion even though the method takes evaluacion first.
            query += "(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            conn.Open();

            OleDbCommand cmd = new OleDbCommand(query, conn);
            cmd.Parameters.AddWithValue("@rut", rut ?? "");
            cmd.Parameters.Add("@nacimiento", OleDbType.Date).Value = nacimiento;
            cmd.Parameters.Add("@nacimiento2", OleDbType.Date).Value = nacimiento2;
            cmd.Parameters.Add("@evaluacion", OleDbType.Date).Value = evaluacion;
            cmd.Parameters.Add("@gestacion", OleDbType.Integer).Value = gestacion;
            cmd.Parameters.Add("@peso", OleDbType.Double).Value = peso;
            cmd.Parameters.Add("@meses", OleDbType.Integer).Value = meses;
            cmd.Parameters.Add("@talla", OleDbType.Double).Value = talla;
            cmd.Parameters.AddWithValue("@posicion", posicion ?? "");
            cmd.Parameters.AddWithValue("@nombre", nombre ?? "");
            cmd.Parameters.Add("@craneo", OleDbType.Double).Value = craneo;
            cmd.Parameters.AddWithValue("@diagnostico", diagnostico ?? "");
            cmd.Parameters.AddWithValue("@crecimiento", crecimiento ?? "");
            cmd.Parameters.AddWithValue("@sexo", sexo ?? "");
            int result = cmd.ExecuteNonQuery();

            conn.Close();

            if (result > 0)
            {
                return "Datos Historial Grabados.";
            }
            else
            {
                return "Datos Historial No Grabados.";
            }
        }


        //obtener datos para crear grafico


        public void obtenerDatosPaciente(int edadMeses, string rut)
        {
            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);

            cn.Open();
            string grafico = "";
            // An edadMeses of exactly 24 selects the first query, and the older range here starts
            // above 24, whereas the pesoedad and longitudedad loaders start theirs at 24.
            if (edadMeses <= 24)
            {
                grafico = "SELECT * FROM HistorialPacientes WHERE PacRut= ? and PacMesesdeVida <= 24 ORDER BY PacMesesdeVida";
            }
            else
            {
                grafico = "SELECT * FROM HistorialPacientes WHERE PacRut= ? and PacMesesdeVida > 24 ORDER BY PacMesesdeVida";

            }
            OleDbCommand pp = new OleDbCommand(grafico, cn);
            pp.Parameters.AddWithValue("@rut", rut ?? "");
            OleDbDataReader pp2 = pp.ExecuteReader();
            if (pp2.HasRows)
            {
                while (pp2.Read())
                {
                    try
                    {

                        // Positional columns: index 5 is read as months and index 6 as the charted
                        // value. A repeated month throws on the first Add, so the whole row is
                        // skipped from all three lists.
                        tags2.Add(pp2.GetInt32(5), pp2.GetDouble(6));
                        ninio.Add(pp2.GetDouble(6));
                        mesesdeninio.Add(pp2.GetInt32(5));

                    }
                    catch
                    {
                    }
                }
            }
            cn.Close();

        }

        /// <summary>
        /// Unlike obtenerDatosPaciente, the charted value comes from column 4, not 6. tags2, ninio
        /// and mesesdeninio are shared with that method and not cleared, so loading both adds to
        /// the same collections and repeated months are dropped.
        /// </summary>
        public void obtenerdatospacientepesoedadmenor2años(string Rut)
        {
            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);

            cn.Open();
            // Age 24 is included by both this query and the 24-and-over one.
            OleDbCommand pp = new OleDbCommand("SELECT *FROM HistorialPacientes where PacRut=? and PacMesesdeVida<=24   ORDER BY PacMesesdeVida", cn);
            pp.Parameters.AddWithValue("@rut", Rut ?? "");
            OleDbDataReader pp2 = pp.ExecuteReader();
            if (pp2.HasRows)
            {
                while (pp2.Read())
                {
                    try
                    {

                        tags2.Add(pp2.GetInt32(5), pp2.GetDouble(4));
                        ninio.Add(pp2.GetDouble(4));
                        mesesdeninio.Add(pp2.GetInt32(5));

                    }
                    catch
                    {
                    }
                }
            }
            cn.Close();
        }

        /// <summary>
        /// Over-two counterpart, reading months 24 and up; if the under-two loader ran first, the
        /// month 24 row is a duplicate key in tags2 and is left out of all three collections.
        /// </summary>
        public void obtenerdatospacientepesoedadmayor2_6años(string Rut)
        {

            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);


            cn.Open();
            OleDbCommand pp = new OleDbCommand("SELECT *FROM HistorialPacientes where PacRut=? and PacMesesdeVida>=24 ORDER BY PacMesesdeVida", cn);
            pp.Parameters.AddWithValue("@rut", Rut ?? "");
            OleDbDataReader pp2 = pp.ExecuteReader();
            if (pp2.HasRows)
            {
                while (pp2.Read())
                {
                    try
                    {

                        tags2.Add(pp2.GetInt32(5), pp2.GetDouble(4));
                        ninio.Add(pp2.GetDouble(4));
                        mesesdeninio.Add(pp2.GetInt32(5));

                    }
                    catch
                    {
                    }

                }
            }

        }

        /// <summary>
        /// Fills only tallaedad, keyed by month with column 6 as the height; a repeated month keeps
        /// the first row read.
        /// </summary>
        public void obtenerdatospacientelongitudedadmenor2años(string Rut)
        {
            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);

            cn.Open();
            OleDbCommand pp = new OleDbCommand("SELECT *FROM HistorialPacientes where PacRut=? and PacMesesdeVida<=24   ORDER BY PacMesesdeVida", cn);
            pp.Parameters.AddWithValue("@rut", Rut ?? "");
            OleDbDataReader pp2 = pp.ExecuteReader();
            if (pp2.HasRows)
            {
                while (pp2.Read())
                {
                    try
                    {

                        tallaedad.Add(pp2.GetInt32(5), pp2.GetDouble(6));

                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Adds months 24 and up into the same tallaedad dictionary, so month 24 keeps whichever
        /// loader added it first.
        /// </summary>
        public void obtenerdatospacientelongitudedadmayor2_6años(string Rut)
        {

            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);


            cn.Open();
            OleDbCommand pp = new OleDbCommand("SELECT *FROM HistorialPacientes where PacRut=? and PacMesesdeVida>=24  ORDER BY PacMesesdeVida", cn);
            pp.Parameters.AddWithValue("@rut", Rut ?? "");
            OleDbDataReader pp2 = pp.ExecuteReader();
            if (pp2.HasRows)
            {
                while (pp2.Read())
                {
                    try
                    {

                        tallaedad.Add(pp2.GetInt32(5), pp2.GetDouble(6));

                    }
                    catch
                    {
                    }

                }
            }

        }

        /// <summary>
        /// Value as a percentage of the reference, to one decimal: 9 against 10 gives 90.0.
        /// </summary>
        public double PorcentajeAdecuacionalamediana(double x, double y)
        {
            // A reference y of 0 does not throw: double division gives infinity, or NaN when x is
            // also 0, and Math.Round returns either unchanged.
            return Math.Round(((x * 100) / y), 1);
        }

        /// <summary>
        /// Example: x 9 and y 10 give 1, while x 11 and y 10 give -1.
        /// </summary>
        public double Diferenciapesopromedio(double x, double y)
        {
            // Returns y minus x, so a value below the reference gives a positive result.
            return y - x;
        }

        /// <summary>
        /// Reloads the weight-for-height curves keyed by height. "Acostado" picks the PT_50_100_OMS
        /// table and any other text picks PT_80_130_OMS, with rows in ascending CMS order. The five
        /// dictionaries share one key per row, so a repeated height fails at the first Add and that
        /// row is left out of all ten collections.
        /// </summary>
        public void obtenerDatosPesoTalla(string posicion)
        {
            OleDbConnection pe = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            // Clearing first removes the seeded starting points, so the dictionaries hold only
            // rows from the selected table.
            Diccionario_Columna_ME_2DS.Clear();
            Diccionario_Columna_ME_1DS.Clear();
            Diccionario_Columna_PRO_PE.Clear();
            Diccionario_Columna_MA_1DS.Clear();
            Diccionario_Columna_MA_2DS.Clear();

            Columna_ME_2DS.Clear();
            Columna_ME_1DS.Clear();
            Columna_PRO_PE.Clear();
            Columna_MA_1DS.Clear();
            Columna_MA_2DS.Clear();
            // Columna_MA_3DS is emptied and stays empty after this load, while Columna_ME_3DS
            // keeps any earlier values; neither receives weight-for-height points.
            Columna_MA_3DS.Clear();
            pe.Open();
            string sql = "";
            if (posicion == "Acostado")
            {
                sql = "SELECT * FROM " + PT_50_100_OMS + " ORDER BY CMS ASC";
            }
            else
            {
                sql = "SELECT * FROM " + PT_80_130_OMS + " ORDER BY CMS ASC";
            }
            Console.WriteLine(sql);
            OleDbCommand de = new OleDbCommand(sql, pe);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        Diccionario_Columna_ME_2DS.Add(dr.GetDouble(0), dr.GetDouble(1));
                        Diccionario_Columna_ME_1DS.Add(dr.GetDouble(0), dr.GetDouble(2));
                        Diccionario_Columna_PRO_PE.Add(dr.GetDouble(0), dr.GetDouble(3));
                        Diccionario_Columna_MA_1DS.Add(dr.GetDouble(0), dr.GetDouble(4));
                        Diccionario_Columna_MA_2DS.Add(dr.GetDouble(0), dr.GetDouble(5));
                        Columna_ME_2DS.Add(dr.GetDouble(1));
                        Columna_ME_1DS.Add(dr.GetDouble(2));
                        Columna_PRO_PE.Add(dr.GetDouble(3));
                        Columna_MA_1DS.Add(dr.GetDouble(4));
                        Columna_MA_2DS.Add(dr.GetDouble(5));
                        Console.WriteLine("CMS: " + dr.GetValue(0) + " => KGS: " + dr.GetValue(1));
                    }
                    catch
                    {
                    }
                }
            }
            pe.Close();

        }

        /// <summary>
        /// All four premature loaders share the DICC_COL and COL collections and clear them first,
        /// so only the last loaded set remains.
        /// </summary>
        public void obtenerDatosPesoPrematuros()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM PMT_PESO", connection);
            OleDbDataReader dr = de.ExecuteReader();
            DICC_COL_P3.Clear();
            DICC_COL_P10.Clear();
            DICC_COL_P25.Clear();
            DICC_COL_P50.Clear();
            DICC_COL_P75.Clear();
            DICC_COL_P90.Clear();
            COL_P3.Clear();
            COL_P10.Clear();
            COL_P25.Clear();
            COL_P50.Clear();
            COL_P75.Clear();
            COL_P90.Clear();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        // Weeks are read from column 1 and parsed with the current culture.
                        double sem = double.Parse(dr.GetValue(1).ToString());
                        // Columns 4 to 9 feed P3 to P90 here, while EVALUAR_NO_NACIDO reads its
                        // PMT_PESO percentiles from columns 2 to 9, so the chart and the
                        // evaluation take values from different positions of the same row.
                        DICC_COL_P3.Add(sem, dr.GetDouble(4));
                        DICC_COL_P10.Add(sem, dr.GetDouble(5));
                        DICC_COL_P25.Add(sem, dr.GetDouble(6));
                        DICC_COL_P50.Add(sem, dr.GetDouble(7));
                        DICC_COL_P75.Add(sem, dr.GetDouble(8));
                        DICC_COL_P90.Add(sem, dr.GetDouble(9));
                        COL_P3.Add(dr.GetDouble(4));
                        COL_P10.Add(dr.GetDouble(5));
                        COL_P25.Add(dr.GetDouble(6));
                        COL_P50.Add(dr.GetDouble(7));
                        COL_P75.Add(dr.GetDouble(8));
                        COL_P90.Add(dr.GetDouble(9));
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void obtenerDatosTallaPrematuros()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM PMT_TALLA", connection);
            OleDbDataReader dr = de.ExecuteReader();
            DICC_COL_P3.Clear();
            DICC_COL_P10.Clear();
            DICC_COL_P25.Clear();
            DICC_COL_P50.Clear();
            DICC_COL_P75.Clear();
            DICC_COL_P90.Clear();
            COL_P3.Clear();
            COL_P10.Clear();
            COL_P25.Clear();
            COL_P50.Clear();
            COL_P75.Clear();
            COL_P90.Clear();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        double sem = double.Parse(dr.GetValue(1).ToString());
                        // This table supplies only P10, P50 and P90, from columns 4 to 6; the P3,
                        // P25 and P75 collections stay empty after the clear.
                        DICC_COL_P10.Add(sem, dr.GetDouble(4));
                        DICC_COL_P50.Add(sem, dr.GetDouble(5));
                        DICC_COL_P90.Add(sem, dr.GetDouble(6));
                        COL_P10.Add(dr.GetDouble(4));
                        COL_P50.Add(dr.GetDouble(5));
                        COL_P90.Add(dr.GetDouble(6));
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void obtenerDatosPonderalPrematuros()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM PMT_INDICE_PONDERAL", connection);
            OleDbDataReader dr = de.ExecuteReader();
            DICC_COL_P3.Clear();
            DICC_COL_P10.Clear();
            DICC_COL_P25.Clear();
            DICC_COL_P50.Clear();
            DICC_COL_P75.Clear();
            DICC_COL_P90.Clear();
            COL_P3.Clear();
            COL_P10.Clear();
            COL_P25.Clear();
            COL_P50.Clear();
            COL_P75.Clear();
            COL_P90.Clear();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        double sem = double.Parse(dr.GetValue(1).ToString());
                        // Ponderal values come from columns 2 to 4 into P10, P50 and P90, the same
                        // columns EVALUAR_NO_NACIDO compares the index against.
                        DICC_COL_P10.Add(sem, dr.GetDouble(2));
                        DICC_COL_P50.Add(sem, dr.GetDouble(3));
                        DICC_COL_P90.Add(sem, dr.GetDouble(4));
                        COL_P10.Add(dr.GetDouble(2));
                        COL_P50.Add(dr.GetDouble(3));
                        COL_P90.Add(dr.GetDouble(4));
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void obtenerDatosPerimetroPrematuros()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM PMT_CRANEO", connection);
            OleDbDataReader dr = de.ExecuteReader();
            DICC_COL_P3.Clear();
            DICC_COL_P10.Clear();
            DICC_COL_P25.Clear();
            DICC_COL_P50.Clear();
            DICC_COL_P75.Clear();
            DICC_COL_P90.Clear();
            COL_P3.Clear();
            COL_P10.Clear();
            COL_P25.Clear();
            COL_P50.Clear();
            COL_P75.Clear();
            COL_P90.Clear();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        double sem = double.Parse(dr.GetValue(1).ToString());
                        // Head circumference fills P10, P50 and P90 from columns 4 to 6; this is
                        // the only premature loader that closes its connection.
                        DICC_COL_P10.Add(sem, dr.GetDouble(4));
                        DICC_COL_P50.Add(sem, dr.GetDouble(5));
                        DICC_COL_P90.Add(sem, dr.GetDouble(6));
                        COL_P10.Add(dr.GetDouble(4));
                        COL_P50.Add(dr.GetDouble(5));
                        COL_P90.Add(dr.GetDouble(6));
                    }
                    catch
                    {
                    }
                }
            }
            connection.Close();
        }

        public void obtenerdatosninosmenores2años()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // Reads months 0 to 24 in ascending order. Columns 1 to 7 map to -3DE through +3DE,
            // with column 7 going to MA_3DS and column 5 to MA_1DS.
            OleDbCommand de = new OleDbCommand("SELECT *FROM  " + PE_OMS + " where meses<=24 Order by Meses", connection);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        // The dictionaries start seeded with key 0, so the row for month 0 throws
                        // on the first Add and is skipped, keeping the seed values.
                        Diccionario_Columna_ME_3DS.Add(dr.GetDouble(0), dr.GetDouble(1));
                        Diccionario_Columna_ME_2DS.Add(dr.GetDouble(0), dr.GetDouble(2));
                        Diccionario_Columna_ME_1DS.Add(dr.GetDouble(0), dr.GetDouble(3));
                        Diccionario_Columna_PRO_PE.Add(dr.GetDouble(0), dr.GetDouble(4));
                        Diccionario_Columna_MA_3DS.Add(dr.GetDouble(0), dr.GetDouble(7));
                        Diccionario_Columna_MA_2DS.Add(dr.GetDouble(0), dr.GetDouble(6));
                        Diccionario_Columna_MA_1DS.Add(dr.GetDouble(0), dr.GetDouble(5));
                        // The lists are appended only after all seven dictionary adds succeed, so
                        // the skipped month-0 row is missing from the lists too, and a second call
                        // adds nothing because every month already exists as a key.
                        Columna_ME_3DS.Add(dr.GetDouble(1));
                        Columna_ME_2DS.Add(dr.GetDouble(2));
                        Columna_ME_1DS.Add(dr.GetDouble(3));
                        Columna_PRO_PE.Add(dr.GetDouble(4));
                        Columna_MA_3DS.Add(dr.GetDouble(7));
                        Columna_MA_2DS.Add(dr.GetDouble(6));
                        Columna_MA_1DS.Add(dr.GetDouble(5));

                    }
                    catch
                    {
                    }
                }
            }
            connection.Close();
        }

        /// <summary>
        /// Keys become days: month 0 stays 0 and any later month becomes 31. Values are turned into
        /// grams, so 3.3 kg becomes 3300.
        /// </summary>
        public void obtenerpesoprimermes()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT * FROM  " + PE_OMS + " where MESES <= 1", connection);
            OleDbDataReader dr = de.ExecuteReader();
            Diccionario_Columna_ME_2DS.Clear();
            Diccionario_Columna_ME_1DS.Clear();
            Diccionario_Columna_PRO_PE.Clear();
            Diccionario_Columna_MA_1DS.Clear();
            Diccionario_Columna_MA_2DS.Clear();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        // Example: the month 1 row becomes key 31 with its kilogram cut-offs times
                        // 1000, while the month 0 row keeps key 0. The clear above removes the
                        // seeded month-0 values, so here the table's own month 0 row is kept;
                        // ME_3DS and MA_3DS are neither cleared nor filled.
                        double cantdedias = dr.GetDouble(0);
                        double _ME2DS = dr.GetDouble(2) * 1000;
                        double _ME1DS = dr.GetDouble(3) * 1000;
                        double _prom_PE = dr.GetDouble(4) * 1000;
                        double _MA1DS = dr.GetDouble(5) * 1000;
                        double _MA2DS = dr.GetDouble(6) * 1000;
                        if (cantdedias > 0)
                        {
                            cantdedias = 31;
                        }
                        Diccionario_Columna_ME_2DS.Add(cantdedias, _ME2DS);
                        Diccionario_Columna_ME_1DS.Add(cantdedias, _ME1DS);
                        Diccionario_Columna_PRO_PE.Add(cantdedias, _prom_PE);
                        Diccionario_Columna_MA_1DS.Add(cantdedias, _MA1DS);
                        Diccionario_Columna_MA_2DS.Add(cantdedias, _MA2DS);


                    }
                    catch
                    {
                    }
                }
            }
            connection.Close();
        }

        /// <summary>
        /// The returned dictionary maps weight to age, not age to weight. A repeated weight skips
        /// that row.
        /// </summary>
        public Dictionary<double, double> datoshistorialincremento(string rut)
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();
            OleDbCommand ph = new OleDbCommand("SELECT edad, pesohoy FROM HistorialIncrementos WHERE rut=? ORDER BY edad", connection);
            ph.Parameters.AddWithValue("@rut", rut ?? "");
            OleDbDataReader php = ph.ExecuteReader();
            Dictionary<double, double> pesophbyedad = new Dictionary<double, double>();
            if (php.HasRows)
            {
                while (php.Read())
                {
                    try
                    {
                        // Both values are parsed from text with the current culture. Example: rows
                        // (edad 1, pesohoy 4.2) and (edad 2, pesohoy 5.1) give {4.2: 1, 5.1: 2}; a
                        // row with an empty value fails to parse and is skipped.
                        double edad = double.Parse(php.GetValue(0).ToString());
                        double pesohy = double.Parse(php.GetValue(1).ToString());
                        pesophbyedad.Add(pesohy, edad);
                    }
                    catch { }
                }
            }
            connection.Close();
            return pesophbyedad;
        }

        public void obtenerdatosninosmayores2_6años()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // Starts at month 23 so the chart joins the under-two curve.
            OleDbCommand de = new OleDbCommand("SELECT *FROM " + PE_OMS + "  where meses>=23 and meses<=72 Order by Meses", connection);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        // Keys are the month column. The Columna lists receive these rows after
                        // whatever the under-two loader added, so months 23 and 24 appear in them
                        // twice when both loaders run.
                        DiccionarioMa2_Columna_ME_3DS.Add(dr.GetDouble(0), dr.GetDouble(1));
                        DiccionarioMa2_Columna_ME_2DS.Add(dr.GetDouble(0), dr.GetDouble(2));
                        DiccionarioMa2_Columna_ME_1DS.Add(dr.GetDouble(0), dr.GetDouble(3));
                        DiccionarioMa2_Columna_PRO_PE.Add(dr.GetDouble(0), dr.GetDouble(4));
                        DiccionarioMa2_Columna_MA_3DS.Add(dr.GetDouble(0), dr.GetDouble(7));
                        DiccionarioMa2_Columna_MA_2DS.Add(dr.GetDouble(0), dr.GetDouble(6));
                        DiccionarioMa2_Columna_MA_1DS.Add(dr.GetDouble(0), dr.GetDouble(5));
                        Columna_ME_3DS.Add(dr.GetDouble(1));
                        Columna_ME_2DS.Add(dr.GetDouble(2));
                        Columna_ME_1DS.Add(dr.GetDouble(3));
                        Columna_PRO_PE.Add(dr.GetDouble(4));
                        Columna_MA_3DS.Add(dr.GetDouble(7));
                        Columna_MA_2DS.Add(dr.GetDouble(6));
                        Columna_MA_1DS.Add(dr.GetDouble(5));

                    }
                    catch
                    {
                    }
                }
            }
            connection.Close();
        }

        public void obtenerdatosninosmenores2añostallaedad()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            OleDbCommand de = new OleDbCommand("SELECT *FROM " + TE_OMS + "  where meses<=24 Order by Meses", connection);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        // The seeded month-0 points make the table's month 0 row throw on its
                        // first Add, so that row is skipped and the seed values stay.
                        Diccionario_Columna_ME_3DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(1));
                        Diccionario_Columna_ME_2DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(2));
                        Diccionario_Columna_ME_1DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(3));
                        Diccionario_Columna_XMTE.Add(dr.GetDouble(0), dr.GetDouble(4));
                        Diccionario_Columna_MA_1DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(5));
                        Diccionario_Columna_MA_2DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(6));
                        Diccionario_Columna_MA_3DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(7));

                    }
                    catch
                    {
                    }
                }
            }
            connection.Close();
        }

        public void obtenerdatosninosmayores2_6añostallaedad()
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.Db);
            connection.Open();
            // Reads months 24 to 60 into the same dictionaries; when the under-two loader ran
            // first, month 24 is already a key and that row is skipped.
            OleDbCommand de = new OleDbCommand("SELECT *FROM " + TE_OMS + "  where meses>=24 and meses <=60 Order by Meses", connection);
            OleDbDataReader dr = de.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try
                    {
                        Diccionario_Columna_ME_3DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(1));
                        Diccionario_Columna_ME_2DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(2));
                        Diccionario_Columna_ME_1DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(3));
                        Diccionario_Columna_XMTE.Add(dr.GetDouble(0), dr.GetDouble(4));
                        Diccionario_Columna_MA_1DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(5));
                        Diccionario_Columna_MA_2DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(6));
                        Diccionario_Columna_MA_3DSM_TE.Add(dr.GetDouble(0), dr.GetDouble(7));
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Existe and contador keep their previous values when no row is read.
        /// </summary>
        public void determinarsiexiste(string rut)
        {
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();
            // A COUNT query without grouping returns one row, so the loop runs once; Existe
            // follows the count unless GetInt32 fails on the count's type, in which case both
            // fields keep their earlier values.
            OleDbCommand command = new OleDbCommand("SELECT count(*) as contador FROM HistorialPacientes where PacRut=?", connection);
            command.Parameters.AddWithValue("@rut", rut ?? "");
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    try
                    {
                        contador = reader.GetInt32(0);
                        if (contador <= 0)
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
        }

        public void determinarsiexiste_prematuro(string rut)
        {
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();
            // Same count against HistorialPrematuros; it writes the same contador and Existe,
            // replacing the answer from any earlier check.
            OleDbCommand command = new OleDbCommand("SELECT count(*) as contador FROM HistorialPrematuros where rut=?", connection);
            command.Parameters.AddWithValue("@rut", rut ?? "");
            OleDbDataReader reader = command.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    try
                    {
                        contador = reader.GetInt32(0);
                        if (contador <= 0)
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
        }

        public void determinarsiexiste_incremento(string rut)
        {
            using OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            connection.Open();
            // Same count against HistorialIncrementos, again sharing contador and Existe with the
            // other two checks.
            OleDbCommand command = new OleDbCommand("SELECT count(*) as contador FROM HistorialIncrementos where rut=?", connection);
            command.Parameters.AddWithValue("@rut", rut ?? "");
            OleDbDataReader reader = command.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    try
                    {
                        contador = reader.GetInt32(0);
                        if (contador <= 0)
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
        }

        /// <summary>
        /// Returns after the first row: "entro" when its weight is read, "error" when that read
        /// fails, and "sad" when the table is empty.
        /// </summary>
        public string Nino()
        {
            using OleDbConnection ninio = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial);
            ninio.Open();
            OleDbCommand nin = new OleDbCommand("SELECT *FROM HistorialPacientes", ninio);
            OleDbDataReader ninios = nin.ExecuteReader();
            if (ninios.HasRows)

            {
                while (ninios.Read())
                {
                    try
                    {
                        // Column 4 of the history table, taken by position, is read as the weight,
                        // so a change to that table's column order changes what is collected.
                        Columna_Pac_Peso.Add(ninios.GetDouble(4));
                        return "entro";
                    }
                    catch
                    {
                        return "error";
                    }
                }
            }
            return "sad";
        }
    }
}
