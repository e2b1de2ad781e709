/*
 * Builds and shows a local report of a premature child's nutritional assessment, and can also
 * print it or save it as a PDF. The data constructor stores the child and the measurements. It
 * derives a prematurity label from the gestation weeks. It also computes two ages with
 * ClaseNiño.ObtenerMeses: one from the birth date and one from the estimated date, both up to
 * niño.fechaactual. Both the form's Load handler and datosimprimir then fill the same set of
 * report parameters and refresh the viewer. pdf and pdfapaciente call datosimprimir before
 * rendering, so the report has its parameters even if the form was never shown. Only the data
 * constructor sets niño, cronologica and corregida, and every report-building method reads them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EvaNu
{
    /// <summary>
    /// A form holding one ReportViewer that is docked to fill it and bound to the embedded RDLC
    /// definition set in InitializeComponent; every parameter added below must be defined in that
    /// report.
    /// </summary>
    public class reportniñosprematuros : Form
    {
        /// <summary>
        /// Child record that supplies weight, height, name, the measurement date, the summary texts
        /// and the reference values for each band; it is read but not changed here.
        /// </summary>
        ClaseNiño niño;
        /// <summary>
        /// Age from the birth date to niño.fechaactual; ObtenerMeses fills its Year, Month, Day and
        /// edadmeses, which feed the "Edad Cronológica" and first "Edad en meses" parameters.
        /// </summary>
        ClaseNiño cronologica;
        /// <summary>
        /// Age from the estimated date (f_est) to the same measurement date; feeds the "Edad
        /// Corregida" and second "Edad en meses" parameters.
        /// </summary>
        ClaseNiño corregida;
        private string sr;
        private string sexo;
        private string tecnicademedicion;
        /// <summary>
        /// Head circumference; a value whose text is "0" makes the report show a blank in its place
        /// instead of a measurement line.
        /// </summary>
        private double perimetrocraneano;
        /// <summary>
        /// Status text for the head circumference, shown in parentheses after the value only when
        /// the value is not zero.
        /// </summary>
        private string Estadopc;
        private string fileName;
        private string rut;
        private DateTime f_nac;
        private DateTime f_est;
        /// <summary>
        /// Gestation weeks as passed in, printed next to the classification label.
        /// </summary>
        private int semanas;
        /// <summary>
        /// Prematurity label chosen in the constructor; it stays empty for 37 weeks or more.
        /// </summary>
        private string clasificacion;
        private IContainer components;
        private ReportViewer reportViewer1;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Supplies the letterhead lines, profession and user name printed on the report, once
        /// obtenerusuario has filled it.
        /// </summary>
        Usuario usuario = new Usuario();
        public Process p = new Process();
        Rutas ruta = new Rutas();
        public reportniñosprematuros()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the inputs and computes the derived values that the report methods later read, so
        /// they must run after this constructor.
        /// </summary>
        public reportniñosprematuros(ClaseNiño niño, string sr, string sexo, string tecnicademedicion, double perimetrocraneano, string Estadopc, string rut,DateTime f_nac, DateTime f_est, int gestacion)
        {
            InitializeComponent();
            this.niño = niño;
            this.sr = sr;
            this.sexo = sexo;
            this.tecnicademedicion = tecnicademedicion;
            this.perimetrocraneano = perimetrocraneano;
            this.Estadopc = Estadopc;
            this.rut = rut;
            this.f_nac = f_nac;
            this.f_est = f_est;
            // Every int value falls into exactly one branch. For example, 30 weeks gives
            // "PREMATURO EXTREMO", 33 gives "PREMATURO MODERADO", 36 gives "PREMATURO TARDÍO", and
            // 38 leaves the label empty, so the report shows only " (38 semanas)".
            if (gestacion < 32)
            {
                clasificacion = "PREMATURO EXTREMO";
            }else
            if (gestacion >= 32 && gestacion <= 33)
            {
                clasificacion = "PREMATURO MODERADO";
            }else
            if (gestacion >= 34 && gestacion < 37)
            {
                clasificacion = "PREMATURO TARDÍO";
            }else
            if (gestacion >= 37)
            {
                clasificacion = "";
            }
            this.semanas = gestacion;
            this.cronologica = new ClaseNiño();
            // Both ages end at niño.fechaactual, the measurement date, not today, so a report
            // built later still shows the ages at the time of the measurement.
            this.cronologica.ObtenerMeses(this.f_nac, niño.fechaactual);
            this.corregida = new ClaseNiño();
            this.corregida.ObtenerMeses(this.f_est, niño.fechaactual);
        }

        /// <summary>
        /// Cuts value to the given number of decimals without rounding, through scale, truncate and
        /// unscale. With value 87.46 and precision 1, step is 10, 874.6 truncates to 874, and the
        /// result is 87.4. Math.Truncate goes toward zero, so -87.46 gives -87.4. The double from
        /// Math.Pow is cast to decimal, so a precision of 29 or more exceeds the decimal range and
        /// throws OverflowException.
        /// </summary>
        public decimal TruncateDecimal(decimal value, int precision)
        {
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);
            return tmp / step;
        }
        /// <summary>
        /// Fills the report when the form first shows, at a fixed percentage zoom. datosimprimir
        /// builds the same parameter list, so a parameter added or renamed here must also change
        /// there.
        /// </summary>
        private void reportniñosprematuros_Load(object sender, EventArgs e)
        {
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            // The letterhead, profession and user name come from usuario after obtenerusuario(24) runs. That
            // call must come before those properties are read.
            usuario.obtenerusuario(24);
            // Collects every parameter before a single SetParameters call; the viewer is refreshed
            // only once, at the end.
            Microsoft.Reporting.WinForms.ReportParameterCollection reportParameterCollection = new Microsoft.Reporting.WinForms.ReportParameterCollection();

            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtmenbrete2", usuario.UsuMembrete21));

            // An empty RUT still sends a parameter, made of spaces, so the report always gets a
            // value for txtrut. Any other value gets the "RUT: " prefix.
            if (rut != "")
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrut", "RUT: " + rut));
            }
            else
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrut", "   "));
            }

            string sr2;
            // Only the exact string "Masculino" gets "SR."; any other value, including different
            // casing, gets "Srta.".
            if (sexo == "Masculino")
            {
                sr2 = "SR.";
            }
            else
            {
                sr2 = "Srta.";
            }

            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtnombre", sr2 + "  " + niño.Nombre.ToUpper()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtsexo", "Sexo: " + sexo));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpeso", "Peso: " + niño.peso + " Kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttalla", "Estatura: " + niño.talla + " cms"));
            // Dates are built by hand as day-month-year with the day and month zero-padded to two
            // digits. Day 5 of month 3 gives "05-03-" followed by the year.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day.ToString("00") + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Year));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfechana", "Fecha de nacimiento: " + f_nac.Day.ToString("00") + "-" + f_nac.Month.ToString("00") + "-" + f_nac.Year));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfechaestimada", "Fecha estimada: " + f_est.Day.ToString("00") + "-" + f_est.Month.ToString("00") + "-" + f_est.Year));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfechape", "Fecha de pesaje: " + niño.fechaactual.Day.ToString("00") + "-" + niño.fechaactual.Month.ToString("00") + "-" + niño.fechaactual.Year.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadcompleta", "Edad Cronológica: " + cronologica.Year + " a " + cronologica.Month + " m " + cronologica.Day + " d"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadcompleta2", "Edad Corregida: " + corregida.Year + " a " + corregida.Month + " m " + corregida.Day + " d"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtclasificacion", clasificacion+ " ("+semanas+" semanas)"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedad", "Edad en meses: " + cronologica.edadmeses + " meses"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedad2", "Edad en meses: " + corregida.edadmeses + " meses"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttecnica", "Técnica de medición: " + tecnicademedicion));

            // The check compares the current-culture text of the double. An exact zero prints as
            // "0", while any nonzero value such as 35.5 prints otherwise and takes the else
            // branch.
            if (perimetrocraneano.ToString() == "0")
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtperimetro", "  "));
            }
            else
            {
                // The value is joined as a double under the current culture, so the decimal
                // separator follows the system settings.
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtperimetro", "Perímetro Craneano: " + perimetrocraneano + " cms" + " (" + Estadopc + ")"));
            }
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtresumenpe", niño.canal_pe));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtresumenpt", niño.canal_pt));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtresumente", niño.canal_te));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtestadonutritivo", niño.veredicto));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtestadocrecimiento", niño.Estado_Crecimiento));
            // The next fifteen parameters list the reference values for weight-for-age,
            // weight-for-height and height-for-age at -2, -1, 0, +1 and +2 bands, each in its
            // default ToString form.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesome2ds", niño.ME_2DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesome1ds", niño.ME_1DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesopromedio", niño.prom_PE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesomas1ds", niño.MA1DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesomas2ds", niño.MA2DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallame2ds", niño.ME_M2DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallame1ds", niño.ME_M1DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallapromedio", niño.prom_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallamas1ds", niño.MA_M1DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallamas2ds", niño.MA_M2DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadme2ds", niño.ME_2DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadme1ds", niño.ME_1DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadpromedio", niño.prom_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadmas1ds", niño.MA_1DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadmas2ds", niño.MA_2DSM_TE.ToString()));
            // The ".00" format always gives two decimals but no leading zero below one, so 0.5
            // prints as ".50" and 3.456 as "3.46".
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesoreal", niño.peso.ToString(".00") + " kilos"));
            // The percentage goes through two steps. It is formatted to two decimals (rounded),
            // parsed back under the same culture, then truncated to one decimal. A ratio of 87.468
            // becomes "87.47", then 87.47, then 87.4. The parse depends on ToString and Parse both
            // using the current culture.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtporcentajemedianapeso", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso, niño.prom_PE).ToString(".00")), 1) + " %"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesosegunedad", niño.prom_PE.ToString() + " kilos"));
            // The displayed difference is the negation of Diferenciapesopromedio(peso, prom_PE),
            // formatted with a leading zero and two decimals.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtdiferenciapesoEconpromedio", (niño.Diferenciapesopromedio(niño.peso, niño.prom_PE) * -1).ToString("0.00") + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesoEcanalubicacion", niño.canal_pe));
            // The acceptable range is the span from the -1 band value to the +1 band value.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrangopesoEaceptable", niño.ME_1DS.ToString() + " a " + niño.MA1DS.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallapreal", niño.talla.ToString(".00") + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesoseguntalla", niño.prom_PT.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallapcanaldeubicacion", niño.canal_pt));
            // Same format-parse-truncate path as the weight-for-age percentage, but against the
            // weight-for-height median prom_PT.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtporcentajemedianapesoT", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso, niño.prom_PT).ToString(".00")), 1) + " %"));
            // Computed here directly as weight minus the weight-for-height median, rounded to two
            // decimals. For example, 10.2 minus 10.75 gives -0.55, so a child below the median
            // shows a negative value.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtdiferenciapesotallaconpromedio", (Math.Round(niño.peso - niño.prom_PT, 2)).ToString("0.00") + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrangopesotallaaceptable", niño.ME_M1DS_PT.ToString() + " a " + niño.MA_M1DS_PT.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallaedadreal", niño.talla.ToString(".00") + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallasegunedad", niño.prom_TE.ToString() + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallaedadcanalubicacion", niño.canal_te.ToString()));
            // Unlike the two weight percentages, this one is rounded, not truncated, to two
            // decimals, and it ends in " %.".
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallaeporcentajeadecuacionmediana", Math.Round(niño.PorcentajeAdecuacionalamediana(niño.talla, niño.prom_TE), 2).ToString(".00") + " %."));
            // Diferenciapesopromedio is called here with the median first and the measured height
            // second, the reverse of the weight-for-age call, and the result is not negated.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtdiferenciatallapromedio", Math.Round(niño.Diferenciapesopromedio(niño.prom_TE, niño.talla), 2).ToString("0.00") + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrangoestaturaaceptable", niño.ME_1DSM_TE.ToString() + "  a " + niño.MA_1DSM_TE.ToString() + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtprof", usuario.UsuProfesion1));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtnomusu", usuario.UsuNom1));
            // Application.ProductVersion reads the running assembly's product version, so the
            // footer changes with each build.
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            // LocalReport.SetParameters throws if a name in the collection is not a parameter of
            // the loaded report definition.
            this.reportViewer1.LocalReport.SetParameters(reportParameterCollection);
            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Rebuilds the same parameter set as the Load handler but zooms to page width. pdf and
        /// pdfapaciente call it before rendering.
        /// </summary>
        public void datosimprimir()
        {
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            usuario.obtenerusuario(24);
            Microsoft.Reporting.WinForms.ReportParameterCollection reportParameterCollection = new Microsoft.Reporting.WinForms.ReportParameterCollection();

            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtmenbrete2", usuario.UsuMembrete21));

            if (rut != "")
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrut", "RUT: " + rut));
            }
            else
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrut", "   "));
            }

            string sr2;
            if (sexo == "Masculino")
            {
                sr2 = "SR.";
            }
            else
            {
                sr2 = "Srta.";
            }

            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtnombre", sr2 + "  "+ niño.Nombre.ToUpper()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtsexo", "Sexo: "+ sexo));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpeso", "Peso: " + niño.peso + " Kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttalla", "Estatura: " + niño.talla + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day.ToString("00") + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Year));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfechana", "Fecha de nacimiento: " + f_nac.Day.ToString("00") + "-" + f_nac.Month.ToString("00") + "-" + f_nac.Year));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfechaestimada", "Fecha estimada: " + f_est.Day.ToString("00") + "-" + f_est.Month.ToString("00") + "-" + f_est.Year));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtfechape", "Fecha de pesaje: " + niño.fechaactual.Day.ToString("00") + "-" + niño.fechaactual.Month.ToString("00") + "-" + niño.fechaactual.Year.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadcompleta", "Edad Cronológica: " + cronologica.Year + " a " + cronologica.Month + " m " + cronologica.Day + " d"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadcompleta2", "Edad Corregida: " + corregida.Year + " a " + corregida.Month + " m " + corregida.Day + " d"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtclasificacion", clasificacion + " (" + semanas + " semanas)"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedad", "Edad en meses: " + cronologica.edadmeses + " meses"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedad2", "Edad en meses: " + corregida.edadmeses + " meses"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttecnica", "Técnica de medición: " + tecnicademedicion));

            if (perimetrocraneano.ToString() == "0")
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtperimetro", "  "));
            }
            else
            {
                reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtperimetro", "Perímetro Craneano: " + perimetrocraneano + " cms"+" ("+ Estadopc+")"));
            }
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtresumenpe", niño.canal_pe));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtresumenpt", niño.canal_pt));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtresumente", niño.canal_te));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtestadonutritivo", niño.veredicto));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtestadocrecimiento", niño.Estado_Crecimiento));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesome2ds", niño.ME_2DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesome1ds", niño.ME_1DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesopromedio", niño.prom_PE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesomas1ds", niño.MA1DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesomas2ds", niño.MA2DS.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallame2ds", niño.ME_M2DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallame1ds", niño.ME_M1DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallapromedio", niño.prom_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallamas1ds", niño.MA_M1DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallamas2ds", niño.MA_M2DS_PT.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadme2ds", niño.ME_2DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadme1ds", niño.ME_1DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadpromedio", niño.prom_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadmas1ds", niño.MA_1DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtedadmas2ds", niño.MA_2DSM_TE.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesoreal", niño.peso.ToString(".00") + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtporcentajemedianapeso", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso, niño.prom_PE).ToString(".00")), 1) + " %"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesosegunedad", niño.prom_PE.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtdiferenciapesoEconpromedio", (niño.Diferenciapesopromedio(niño.peso, niño.prom_PE) * -1).ToString("0.00") + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesoEcanalubicacion", niño.canal_pe));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrangopesoEaceptable", niño.ME_1DS.ToString() + " a " + niño.MA1DS.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallapreal", niño.talla.ToString(".00") + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtpesoseguntalla", niño.prom_PT.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallapcanaldeubicacion", niño.canal_pt));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtporcentajemedianapesoT", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso, niño.prom_PT).ToString(".00")), 1) + " %"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtdiferenciapesotallaconpromedio", (Math.Round(niño.peso - niño.prom_PT, 2)).ToString("0.00") + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrangopesotallaaceptable", niño.ME_M1DS_PT.ToString() + " a " + niño.MA_M1DS_PT.ToString() + " kilos"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallaedadreal", niño.talla.ToString(".00") + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallasegunedad", niño.prom_TE.ToString() + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallaedadcanalubicacion", niño.canal_te.ToString()));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txttallaeporcentajeadecuacionmediana", Math.Round(niño.PorcentajeAdecuacionalamediana(niño.talla, niño.prom_TE), 2).ToString(".00") + " %."));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtdiferenciatallapromedio", Math.Round(niño.Diferenciapesopromedio(niño.prom_TE, niño.talla), 2).ToString("0.00") + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtrangoestaturaaceptable", niño.ME_1DSM_TE.ToString() + "  a " + niño.MA_1DSM_TE.ToString() + " cms"));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtprof", usuario.UsuProfesion1));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtnomusu", usuario.UsuNom1));
            reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            this.reportViewer1.LocalReport.SetParameters(reportParameterCollection);
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Sends the current LocalReport to the printer through AutoPrintCls with no dialog, then
        /// hides the form. The report should already hold its parameters from Load or
        /// datosimprimir.
        /// </summary>
        public void imprimir()
        {
            AutoPrintCls auto = new AutoPrintCls(this.reportViewer1.LocalReport);
            auto.Print();
            this.Visible = false;
        }

        /// <summary>
        /// AutoPrintCls is passed as the PrintDialog's Document, so the printer chosen in the
        /// dialog applies to that document. Printing happens only on OK. Cancel shows a message,
        /// and the form is hidden in both cases.
        /// </summary>
        public void imprimirA()
        {
            AutoPrintCls auto = new AutoPrintCls(this.reportViewer1.LocalReport);
            PrintDialog printdlg = new PrintDialog();
            printdlg.Document = auto;
            if (printdlg.ShowDialog() == DialogResult.OK)
            {
                auto.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }

        /// <summary>
        /// Wired to the viewer's Load event but empty; all parameter setup happens in the form's
        /// Load handler and in datosimprimir.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same steps as imprimirA: a printer dialog bound to an AutoPrintCls over the LocalReport,
        /// printing only on OK, then hiding the form.
        /// </summary>
        public void datosimprimira()
        {
            AutoPrintCls auto = new AutoPrintCls(this.reportViewer1.LocalReport);
            PrintDialog printdlg = new PrintDialog();
            printdlg.Document = auto;
            if (printdlg.ShowDialog() == DialogResult.OK)
            {
                auto.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }

        /// <summary>
        /// Fills the parameters, renders the report to PDF bytes in memory, and lets the user pick
        /// where to save them. Nothing is written if the dialog is cancelled.
        /// </summary>
        public void pdf()
        {
            this.datosimprimir();
            string captionType;
            string encoding;
            string fileNameExtension;

            string f = "";
            // Only the month is zero-padded, and the day is not. Day 5 of month 3 gives "5-03-",
            // and day 12 of month 11 gives "12-11-", each followed by the year.
            if (DateTime.Today.Month < 10)
            {
                f = DateTime.Today.Day + "-0" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            else
            {
                f = DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }

            // The suggested file name is that date, two spaces, and the child's name as stored.
            String f2 = f + "  " + niño.Nombre;

            Microsoft.Reporting.WinForms.Warning[] warnings;
            string[] streams;
            // Render returns the whole PDF as one byte array; the out values are filled by the
            // call and not used afterwards.
            byte[] b = this.reportViewer1.LocalReport.Render("PDF", null, out captionType, out encoding, out fileNameExtension, out streams, out warnings);

            var chooseFileName = new SaveFileDialog();
            // The dialog starts in a PDF folder under the application's startup path.
            chooseFileName.InitialDirectory = Application.StartupPath + @"\PDF";
            chooseFileName.Filter = "*PDF files (*.pdf)|*.pdf";
            chooseFileName.FilterIndex = 2;
            chooseFileName.RestoreDirectory = true;
            chooseFileName.FileName = f2;
            if (chooseFileName.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces any existing file with the same name.
                FileStream fs = new
                FileStream(chooseFileName.FileName, FileMode.Create);
                fs.Write(b, 0, b.Length);
                fs.Close();
                // Opens the saved PDF with the program that the system associates with the .pdf
                // extension.
                Process.Start(chooseFileName.FileName);
            }
        }
        /// <summary>
        /// Lowercases first because TextInfo.ToTitleCase leaves words that are all uppercase
        /// unchanged. With that step, "ABC DEF" becomes "Abc Def" under the current culture.
        /// </summary>
        public string PrimeraMayus(string nombre)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(nombre.ToLower());
        }
        /// <summary>
        /// Fills the parameters, renders the PDF, writes it to the startup folder, and opens the
        /// mail form modally with that file.
        /// </summary>
        public void pdfapaciente()
        {
            this.datosimprimir();
            string captionType;
            string encoding;
            string fileNameExtension;
            // The file name is "Evaluación Nutricional" followed by the child's name in title
            // case, so it repeats for each assessment of the same child.
            string f2 = "Evaluación Nutricional " + this.PrimeraMayus(niño.Nombre);
            Microsoft.Reporting.WinForms.Warning[] warnings;
            string[] streams;
            byte[] b = this.reportViewer1.LocalReport.Render("PDF", null, out captionType, out encoding, out fileNameExtension, out streams, out warnings);

            var chooseFileName = new SaveFileDialog();
            chooseFileName.InitialDirectory = Application.StartupPath + @"\PDF";
            chooseFileName.Filter = "*PDF files (*.pdf)|*.pdf";
            chooseFileName.FilterIndex = 2;
            chooseFileName.RestoreDirectory = true;
            chooseFileName.FileName = f2;
            // The file is written straight into the application's startup folder and overwrites
            // any earlier file of the same name.
            string fileToSavePath = Application.StartupPath + @"\" + f2 + ".pdf";
            FileStream fs = new
            FileStream(fileToSavePath, FileMode.Create);
            fs.Write(b, 0, b.Length);
            fs.Close();
            // EnviarCorreo receives an empty first argument, the saved path, a text made of the
            // file name and the measurement date in dd-MM-yyyy, and a string array of "1", sex,
            // name and that same date.
            EnviarCorreo MyForm =new EnviarCorreo("", fileToSavePath, f2 + " "+this.niño.fechaactual.ToString("dd-MM-yyyy"), new string[] { "1",this.sexo.ToString(),this.niño.Nombre,this.niño.fechaactual.ToString("dd-MM-yyyy") });
            // ShowDialog blocks until the mail form closes, so the PDF stays on disk at least
            // until then.
            MyForm.ShowDialog();
        }

        /// <summary>
        /// Wired to the viewer's PrintingBegin event; it leaves the event arguments unchanged.
        /// </summary>
        private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer, binds it to the embedded report definition, docks it to fill the
        /// form, and wires the Load and PrintingBegin handlers. The form opens maximized and
        /// centered.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportniñosprematuros));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "EvaNu.reportniñosprematuros.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(849, 319);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.PrintingBegin += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(this.reportViewer1_PrintingBegin);
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // reportniñosprematuros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 319);
            this.Controls.Add(this.reportViewer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "reportniñosprematuros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Previsualizar Reporte Niños Prematuros";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.reportniñosprematuros_Load);
            this.ResumeLayout(false);
        }
    }
}
