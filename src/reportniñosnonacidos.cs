/*
 * Builds a printable nutritional evaluation report for a child measured before term. The
 * constructor takes the child's data, classifies prematurity, works out the corrected gestational
 * week, runs the ClaseNiño evaluation and stores every result in fields. The Load handler and
 * datosimprimir then turn those fields into the embedded local report's parameters. The print
 * methods send that report to a printer, and the two PDF methods rebuild the parameters before
 * rendering. The PDF output is either saved through a dialog or written beside the executable and
 * passed to an email dialog.
 */
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Reporting.WinForms;
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
namespace EvaNu
{
    public partial class reportniñosnonacidos : Form
    {
        #region sentencias
        /// <summary>
        /// Filled by obtenerusuario(24) each time the report parameters are built, and supplies the
        /// letterhead lines, profession and user name printed on the report.
        /// </summary>
        Usuario usuario = new Usuario();
        /// <summary>
        /// All computation happens here, so the report builders only read fields and cannot see a
        /// later change to the inputs. peso is in kilograms and estatura and perimetro in
        /// centimetres, as the report labels show.
        /// </summary>
        public reportniñosnonacidos(string rut, string nombre, int sexo, int gestacion, double peso, double estatura, double perimetro, DateTime nacimiento, DateTime evaluacion, DateTime estimada, string mieva)
        {
            InitializeComponent();
            _rut = rut;
            _nombre = nombre;
            _sexo = sexo;
            _semanas = gestacion;
            _peso = peso;
            _talla = estatura;
            _craneo = perimetro;
            _nac = nacimiento;
            _eva = evaluacion;
            _est = estimada;
            _mieva = mieva;
            // Thresholds by completed gestational weeks: below 32 is extreme, 32 and 33 are
            // moderate, 34 to 36 are late, and 37 or more gives an empty label. For example, 33
            // gives moderado and 34 gives tardío. The last branch catches every remaining value,
            // so _clasificacion is always assigned.
            if (_semanas < 32)
            {
                _clasificacion = "Prematuro extremo";
            }
            else if (_semanas <= 33) 
            {
                _clasificacion = "Prematuro moderado";
            }
            else if(_semanas < 37)
            {
                _clasificacion = "Prematuro tardío";

            }
            else if(_semanas >= 37)
            {
                 _clasificacion = "";
            }
            // Must run before EVALUAR_NO_NACIDO below, because it sets _semanascorregidas, the corrected week
            // that the evaluation and the reference tables are looked up with.
            EdadCorregida(_nac, _eva, _semanas);
            // cronologica measures the span from birth to the evaluation date, while corregida
            // measures it from the estimated date to the evaluation date.
            cronologica = new ClaseNiño();
            cronologica.ObtenerMeses(_nac,_eva);
            corregida = new ClaseNiño();
            corregida.ObtenerMeses(_est, _eva);
            niño = new ClaseNiño();
            // By how the report uses it, eval[0] is the nutritional state, eval[1] is the growth
            // state and eval[2] is the head-circumference state.
            eval = niño.EVALUAR_NO_NACIDO(_semanascorregidas, _peso, _talla, _craneo);
            // Index layout as the report builders read it: PE[0] is the mean, PE[1] to PE[6] are
            // percentiles 3 to 90 and PE[7] is the SD. TE and PC have the mean at 0, p10, p50 and
            // p90 at 1 to 3, and the SD at 4. PT holds p10, p50 and p90 at 0 to 2. CANALES[0] to
            // CANALES[2] are the summaries for PE, PT and TE.
            PE = niño.datos_pe_prematuros;
            PT = niño.datos_pt_prematuros;
            TE = niño.datos_te_prematuros;
            PC = niño.datos_pc_prematuros;
            CANALES = niño.canales_prematuros;
            _estadopc = eval[2];
            // Weight is converted from kilograms to grams so the index comes out in g/cm³. For
            // example, 2.5 kg and 45 cm give 2500 / 91125 × 100 = 2.74.
            _indice_ponderal = IndicePonderal(_peso * 1000, _talla);
        }
        /// <summary>
        /// Divides weight by length cubed, scales by 100 and rounds to two decimals. With a length
        /// of 0, double division yields Infinity or NaN rather than throwing, and that value is
        /// printed as is.
        /// </summary>
        public double IndicePonderal(double peso, double talla)
        {
            double talla2 = Math.Pow(talla, 3);
            return Math.Round((peso / talla2)*100,2);
        }
        /// <summary>
        /// Sets _edad for display and _semanascorregidas for the evaluation, and returns nothing.
        /// </summary>
        public void EdadCorregida(DateTime nac, DateTime eva, int gestacion)
        {
            //primero calculamos la fecha gestacional
            int dias = (eva - nac).Days;
            // The number of days the child was born short of 40 weeks. For example, 32 weeks gives
            // 8 × 7 = 56 days.
            int fechagestacional = (40 - gestacion) * 7;
            
            // Days lived minus days missing to term, in weeks, is negative while the child is
            // still short of 40 corrected weeks. The cast to double keeps the fraction, and
            // Math.Round then rounds to the nearest whole week, sending exact halves to the even
            // number.
            double casitermino = (double)(dias - fechagestacional) / 7;
            casitermino = Math.Round(casitermino, 0);
            // Worked example: born at 32 weeks and evaluated 10 days later gives (10 − 56) / 7 =
            // −6.57, which rounds to −7, so the result is 33 weeks. Evaluated 28 days later gives
            // −4, so the result is 36.
            int sem = 40 + (Int32)casitermino;
            _edad = sem + " semanas de gestación corregida.";
            _semanascorregidas = sem;
        }
        /// <summary>
        /// Cuts value toward zero at the given number of decimals instead of rounding. For example,
        /// 2.789 with precision 2 becomes 278.9, then 278, then 2.78, and −2.789 becomes −2.78. The
        /// cast of 10^precision to decimal throws OverflowException once precision exceeds 28.
        /// </summary>
        public decimal TruncateDecimal(decimal value, int precision)
        {
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);
            return tmp / step;
        }
     
        /// <summary>
        /// State captured by the constructor and read by both report builders. A _sexo of 1 means
        /// male and any other value female, and a _craneo of zero or less means no head measurement
        /// was taken.
        /// </summary>
        string _rut;
        string _nombre;
        string _mieva;
        string _clasificacion;
        string _estadopc;
        string _edad;
        int _sexo;
        int _semanas;
        int _semanascorregidas;
        double _peso;
        double _talla;
        double _craneo;
        double _indice_ponderal;
        DateTime _nac;
        DateTime _eva;
        DateTime _est;
        ClaseNiño niño;
        ClaseNiño cronologica;
        ClaseNiño corregida;
        string[] eval;
        double[] PE;
        double[] PT;
        double[] TE;
        double[] PC;
        string[] CANALES;
        #endregion sentencias
        #region "Funciones"
        /// <summary>
        /// Runs when the form loads and sets the parameters for the on-screen preview. Each
        /// parameter name has to match one declared in the embedded report definition, or
        /// SetParameters rejects the collection.
        /// </summary>
        private void reportniñosnonacidos_Load(object sender, EventArgs e)
        {
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            usuario.obtenerusuario(24);

            ReportParameterCollection reportparameter = new ReportParameterCollection();
            reportparameter.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportparameter.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            // An empty RUT prints three spaces so the report field still receives a value. A null
            // _rut would throw here.
            if (_rut.Length > 0)
            {
                reportparameter.Add(new ReportParameter("txtrut", "RUT: " + _rut));
            }
            else
            {
                reportparameter.Add(new ReportParameter("txtrut", "   "));
            }
            string titulo;
            string sx;
            if (_sexo == 1)
            {
                titulo = "SR.";
                sx = "Masculino";
            }
            else
            {
                titulo = "Srta.";
                sx = "Femenino";
            }
            // _nombre must not be null, because ToUpper is called on it.
            reportparameter.Add(new ReportParameter("txtnombre", titulo + "  " + _nombre.ToUpper()));
            reportparameter.Add(new ReportParameter("txtsexo", "Sexo: " + sx));
            // Numbers are joined into the text with the current culture's format. For example, 2.5
            // kg prints as 2.5 or 2,5 followed by (2500 gramos).
            reportparameter.Add(new ReportParameter("txtpeso", "Peso: " + _peso + " Kg (" + _peso*1000 + " gramos)"));
            reportparameter.Add(new ReportParameter("txttalla", "Estatura: " + _talla + " cms"));
            // Dates are assembled by hand as dd-MM-yyyy, with the day and month zero-padded to two
            // digits.
            reportparameter.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day.ToString("00") + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Year));
            reportparameter.Add(new ReportParameter("txtfechana", "Fecha de nacimiento: " + _nac.Day.ToString("00") + "-" + _nac.Month.ToString("00") + "-" + _nac.Year));
            reportparameter.Add(new ReportParameter("txtfechaestimada", "Fecha estimada: " + _est.Day.ToString("00") + "-" + _est.Month.ToString("00") + "-" + _est.Year));
            reportparameter.Add(new ReportParameter("txtfechape", "Fecha depesaje: " +_eva.Day.ToString("00") + "-" + _eva.Month.ToString("00") + "-" + _eva.Year.ToString()));
            
            reportparameter.Add(new ReportParameter("txtedadcompleta", "Edad Cronológica: " + cronologica.Year + " a " + cronologica.Month + " m " + cronologica.Day + " d"));
            reportparameter.Add(new ReportParameter("txtedadcompleta2", "Edad Corregida: " + _edad));
            reportparameter.Add(new ReportParameter("txtclasificacion", _clasificacion +" (" + _semanas +" semanas)"));
            reportparameter.Add(new ReportParameter("txtedad", "Edad en meses: " + cronologica.edadmeses.ToString() + " meses"));
            // This text is the only parameter that differs from datosimprimir, which prints NO
            // NACIDO instead. Any other change to the parameter list has to be made in both
            // methods.
            reportparameter.Add(new ReportParameter("txtedad2", "Edad en meses: intrauterino"));
            reportparameter.Add(new ReportParameter("txttecnica", "Técnica de medición: Acostado"));
            // With no head measurement the field is left blank, so _estadopc is not printed.
            if (_craneo <= 0)
            {
                reportparameter.Add(new ReportParameter("txtperimetro", "  "));
            }
            else
            {
                reportparameter.Add(new ReportParameter("txtperimetro", "Perímetro Craneano: " + _craneo + " cms" + " (" + _estadopc +")"));
            }          
            reportparameter.Add(new ReportParameter("txtindiceponderal", "Índice Ponderal: " + _indice_ponderal + " g/cm³"));
            reportparameter.Add(new ReportParameter("txtresumenpe", CANALES[0]));
            reportparameter.Add(new ReportParameter("txtresumenpt", CANALES[1]));
            reportparameter.Add(new ReportParameter("txtresumente", CANALES[2]));
            reportparameter.Add(new ReportParameter("txtestadonutritivo", eval[0]));
            reportparameter.Add(new ReportParameter("txtestadocrecimiento", eval[1]));
            reportparameter.Add(new ReportParameter("txtegsem", _semanascorregidas.ToString()));
            // Reference values are rounded to one decimal, except the TE[4] and PC[4] standard
            // deviations, which are printed unrounded.
            reportparameter.Add(new ReportParameter("txtprom_peso", (Math.Round(PE[0], 1)).ToString()));
            reportparameter.Add(new ReportParameter("txtds_peso", Math.Round(PE[7],1).ToString()));
            reportparameter.Add(new ReportParameter("txtp3_peso", Math.Round(PE[1], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp10_peso", Math.Round(PE[2], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp25_peso", Math.Round(PE[3], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_peso", Math.Round(PE[4], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp75_peso", Math.Round(PE[5], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_peso", Math.Round(PE[6], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtprom_talla", Math.Round(TE[0], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtds_talla", TE[4].ToString()));
            reportparameter.Add(new ReportParameter("txtp10_talla", Math.Round(TE[1], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_talla", Math.Round(TE[2], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_talla", Math.Round(TE[3], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtprom_craneo", Math.Round(PC[0], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtds_craneo", PC[4].ToString()));
            reportparameter.Add(new ReportParameter("txtp10_craneo", Math.Round(PC[1], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_craneo", Math.Round(PC[2], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_craneo", Math.Round(PC[3], 1).ToString()));
            // The reference mean weight and length are passed straight in, without the ×1000
            // conversion applied to the child's own weight in the constructor.
            reportparameter.Add(new ReportParameter("txtprom_ponderal", (IndicePonderal(PE[0],TE[0])).ToString()));
            reportparameter.Add(new ReportParameter("txtp10_ponderal", Math.Round(PT[0], 2).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_ponderal", Math.Round(PT[1], 2).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_ponderal", Math.Round(PT[2], 2).ToString()));
            reportparameter.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            reportparameter.Add(new ReportParameter("txtnomusu", usuario.UsuNom1));
            reportparameter.Add(new ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            
            // The parameters must be set before RefreshReport, which renders the report with them.
            reportViewer1.LocalReport.SetParameters(reportparameter);
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Rebuilds the same parameter set as the Load handler, with the intrauterine line reading
        /// NO NACIDO. Both PDF methods call it first, so their output always carries that text.
        /// </summary>
        public void datosimprimir()
        {
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            usuario.obtenerusuario(24);

            ReportParameterCollection reportparameter = new ReportParameterCollection();
            reportparameter.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportparameter.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            if (_rut.Length > 0)
            {
                reportparameter.Add(new ReportParameter("txtrut", "RUT: " + _rut));
            }
            else
            {
                reportparameter.Add(new ReportParameter("txtrut", "   "));
            }
            string titulo;
            string sx;
            if (_sexo == 1)
            {
                titulo = "SR.";
                sx = "Masculino";
            }
            else
            {
                titulo = "Srta.";
                sx = "Femenino";
            }
            reportparameter.Add(new ReportParameter("txtnombre", titulo + "  " + _nombre.ToUpper()));
            reportparameter.Add(new ReportParameter("txtsexo", "Sexo: " + sx));
            reportparameter.Add(new ReportParameter("txtpeso", "Peso: " + _peso + " Kg (" + _peso*1000 + " gramos)"));
            reportparameter.Add(new ReportParameter("txttalla", "Estatura: " + _talla + " cms"));
            reportparameter.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day.ToString("00") + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Year));
            reportparameter.Add(new ReportParameter("txtfechana", "Fecha de nacimiento: " + _nac.Day.ToString("00") + "-" + _nac.Month.ToString("00") + "-" + _nac.Year));
            reportparameter.Add(new ReportParameter("txtfechaestimada", "Fecha estimada: " + _est.Day.ToString("00") + "-" + _est.Month.ToString("00") + "-" + _est.Year));
            reportparameter.Add(new ReportParameter("txtfechape", "Fecha depesaje: " +_eva.Day.ToString("00") + "-" + _eva.Month.ToString("00") + "-" + _eva.Year.ToString()));
            
            reportparameter.Add(new ReportParameter("txtedadcompleta", "Edad Cronológica: " + cronologica.Year + " a " + cronologica.Month + " m " + cronologica.Day + " d"));
            reportparameter.Add(new ReportParameter("txtedadcompleta2", "Edad Corregida: " + _edad));
            reportparameter.Add(new ReportParameter("txtclasificacion", _clasificacion +" (" + _semanas +" semanas)"));
            reportparameter.Add(new ReportParameter("txtedad", "Edad en meses: " + cronologica.edadmeses.ToString() + " meses"));
            reportparameter.Add(new ReportParameter("txtedad2", "Edad en meses: NO NACIDO"));
            reportparameter.Add(new ReportParameter("txttecnica", "Técnica de medición: Acostado"));
            if (_craneo <= 0)
            {
                reportparameter.Add(new ReportParameter("txtperimetro", "  "));
            }
            else
            {
                reportparameter.Add(new ReportParameter("txtperimetro", "Perímetro Craneano: " + _craneo + " cms" + " (" + _estadopc +")"));
            }          
          
            reportparameter.Add(new ReportParameter("txtindiceponderal", "Índice Ponderal: " + _indice_ponderal + " g/cm³"));
            reportparameter.Add(new ReportParameter("txtresumenpe", CANALES[0]));
            reportparameter.Add(new ReportParameter("txtresumenpt", CANALES[1]));
            reportparameter.Add(new ReportParameter("txtresumente", CANALES[2]));
            reportparameter.Add(new ReportParameter("txtestadonutritivo", eval[0]));
            reportparameter.Add(new ReportParameter("txtestadocrecimiento", eval[1]));
            reportparameter.Add(new ReportParameter("txtegsem", _semanascorregidas.ToString()));
            reportparameter.Add(new ReportParameter("txtprom_peso", (Math.Round(PE[0], 1)).ToString()));
            reportparameter.Add(new ReportParameter("txtds_peso", Math.Round(PE[7],1).ToString()));
            reportparameter.Add(new ReportParameter("txtp3_peso", Math.Round(PE[1], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp10_peso", Math.Round(PE[2], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp25_peso", Math.Round(PE[3], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_peso", Math.Round(PE[4], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp75_peso", Math.Round(PE[5], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_peso", Math.Round(PE[6], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtprom_talla", Math.Round(TE[0], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtds_talla", TE[4].ToString()));
            reportparameter.Add(new ReportParameter("txtp10_talla", Math.Round(TE[1], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_talla", Math.Round(TE[2], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_talla", Math.Round(TE[3], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtprom_craneo", Math.Round(PC[0], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtds_craneo", PC[4].ToString()));
            reportparameter.Add(new ReportParameter("txtp10_craneo", Math.Round(PC[1], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_craneo", Math.Round(PC[2], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_craneo", Math.Round(PC[3], 1).ToString()));
            reportparameter.Add(new ReportParameter("txtprom_ponderal", (IndicePonderal(PE[0], TE[0])).ToString()));
            reportparameter.Add(new ReportParameter("txtp10_ponderal", Math.Round(PT[0], 2).ToString()));
            reportparameter.Add(new ReportParameter("txtp50_ponderal", Math.Round(PT[1], 2).ToString()));
            reportparameter.Add(new ReportParameter("txtp90_ponderal", Math.Round(PT[2], 2).ToString()));
            reportparameter.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            reportparameter.Add(new ReportParameter("txtnomusu", usuario.UsuNom1));
            reportparameter.Add(new ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            
            reportViewer1.LocalReport.SetParameters(reportparameter);
            reportViewer1.RefreshReport();
        }
        public void imprimir()
        {
            // AutoPrintCls wraps the local report. Because the print dialog below accepts it as a
            // Document, it is a PrintDocument. Printing here happens without any dialog.
            AutoPrintCls AP = new AutoPrintCls(reportViewer1.LocalReport);
            AP.Print();
            // The form is hidden, not closed, so it and its report stay in memory for the caller.
            this.Visible = false;
        }
        /// <summary>
        /// Lets the user choose the printer first. Cancelling shows a message, and in either case
        /// the form is then hidden.
        /// </summary>
        public void imprimirA()
        {
            AutoPrintCls AP = new AutoPrintCls(reportViewer1.LocalReport);
            PrintDialog PD = new PrintDialog();
            PD.Document = AP;

            if (PD.ShowDialog() == DialogResult.OK)
            {
               AP.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }
        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Does exactly the same as imprimirA.
        /// </summary>
        public void datosimprimira()
        {
            AutoPrintCls AP = new AutoPrintCls(reportViewer1.LocalReport);
            PrintDialog PD = new PrintDialog();
            PD.Document = AP;

            if (PD.ShowDialog() == DialogResult.OK)
            {
                AP.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }
        /// <summary>
        /// Renders the current report to PDF bytes and offers a save dialog that opens in the PDF
        /// folder under the startup path. If the user accepts, the file is written and then opened
        /// with the system's default PDF handler. If the user cancels, nothing is written.
        /// </summary>
        public void pdf()
        {
            datosimprimir();
            string mimeType;
            string encoding;
            string filenameExtension;
            string[] streamids;
            Warning[] warnings;
            String nombre = "Reporte Intrauterinos - " + _nombre;
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
            System.Windows.Forms.SaveFileDialog sd = new System.Windows.Forms.SaveFileDialog();
            sd.InitialDirectory = Application.StartupPath + "\\PDF";
            sd.Filter = "*PDF files (*.pdf)|*.pdf";
            sd.FilterIndex = 2;
            sd.RestoreDirectory = true;
            sd.FileName = nombre;
            if (sd.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites any existing file that has the chosen name.
                FileStream fs = new FileStream(sd.FileName, FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                System.Diagnostics.Process.Start(sd.FileName);
            }
        }
        /// <summary>
        /// Lowercases the name and then title-cases it with the current culture. For example, "ABC
        /// DEF" becomes "Abc Def". A null name throws.
        /// </summary>
        public string PrimeraMayus(string nombre)
        {
            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            return (textInfo.ToTitleCase(nombre.ToLower()));
        }
        /// <summary>
        /// Renders the report to PDF and writes it straight into the startup folder as the patient
        /// file, with no prompt. It then opens the email dialog modally, with that file and a
        /// subject made of the name and the evaluation date.
        /// </summary>
        public void pdfapaciente()
        {
            datosimprimir();
            string mimeType;
            string encoding;
            string filenameExtension;
            string[] streamids;
            Warning[] warnings;
            String nombre = "Evaluación Nutricional " + PrimeraMayus(_nombre);
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
           
            System.Windows.Forms.SaveFileDialog sd = new System.Windows.Forms.SaveFileDialog();
            sd.InitialDirectory = Application.StartupPath + "\\PDF";
            sd.Filter = "*PDF files (*.pdf)|*.pdf";
            sd.FilterIndex = 2;
            sd.RestoreDirectory = true;
            sd.FileName = nombre;
            
            String archivo = Application.StartupPath + "\\" + nombre + ".pdf";
            // FileMode.Create silently replaces an earlier file for the same name. So a second
            // evaluation of a patient whose title-cased name is the same overwrites the first one
            // before the email dialog opens.
            FileStream fs2 = new FileStream(archivo, FileMode.Create);
            fs2.Write(bytes, 0, bytes.Length);
                fs2.Close();
                //aca enviamos el correo
         
            EnviarCorreo cr = new EnviarCorreo("",archivo,nombre+" "+_eva.ToString("dd-MM-yyyy"),new string[] { "1", _sexo.ToString(), _nombre, _eva.ToString("dd-MM-yyyy") });
            // ShowDialog blocks until the email dialog closes, and the PDF file stays on disk
            // afterwards.
            cr.ShowDialog();
        }
        #endregion funciones
        #region "Sin uso"
        private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
        {

        }
        #endregion sin uso
    }
}
