/*
 * Shows a Windows Forms window that fills a local RDLC report with a patient's growth evaluation
 * and lets it be previewed, printed, saved as a PDF or handed to a mail form. The constructor only
 * stores the patient data. The Load event then calls datosimprimir, which loads the user, works
 * out the age with adol, runs down.Evaluar and sends every report parameter in one SetParameters
 * call. The print and PDF methods all render reportViewer1.LocalReport. pdf and pdfapaciente call
 * datosimprimir themselves, but imprimir, imprimirA and datosimprimira rely on the parameters
 * already having been set by Load or by an earlier call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EvaNu
{    
    /// <summary>
    /// Formulario con reporte de evaluación de pacientes con Síndrome de Down
    /// </summary>
    public class reporteSindromeDown : Form
    {
        string _rut;
        string _nombre;
        string _mieva;
        DateTime _nac;
        DateTime _eva;
        double _peso;
        double _talla;
        double _craneo;
        /// <summary>
        /// datosimprimir reads 0 as female and any other value as male, and the value is also
        /// passed as text to the mail form in pdfapaciente.
        /// </summary>
        int _sexo;
        private IContainer components;
        private ReportViewer reportViewer1;
        /// <summary>
        /// These helper objects hold state between calls: usuario is filled by obtenerusuario,
        /// adol's Year, Month and Day are read after ObtenerMeses, and down's percentile and state
        /// properties are read after Evaluar.
        /// </summary>
        Usuario usuario = new Usuario();
        ClaseSindromeDown down = new ClaseSindromeDown();
        ClaseAdolecente adol = new ClaseAdolecente();
        Rutas ruta = new Rutas();

        /// <summary>
        /// Constructor que recibe los parámetros del usuario y la evaluación a imprimir
        /// </summary>
        /// <param name="rut">RUT del paciente</param>
        /// <param name="nombre">Nombre del paciente</param>
        /// <param name="mieva">Médico que realiza la evaluación</param>
        /// <param name="nacimiento">Fecha de nacimiento del paciente</param>
        /// <param name="evaluacion">Fecha de evaluación</param>
        /// <param name="peso">Peso real del paciente</param>
        /// <param name="talla">Talla real del paciente</param>
        /// <param name="craneo">Perímetro craneano del paciente</param>
        /// <param name="sexo">Sexo del paciente</param>
        public reporteSindromeDown(string rut, string nombre, string mieva, DateTime nacimiento, DateTime evaluacion, double peso, double talla, double craneo, int sexo)
        {
            // Creates reportViewer1 and wires the Load handler. The fields assigned below are in
            // place before Load fires, because Load only runs when the form is shown.
            InitializeComponent();
            _rut = rut;
            _nombre = nombre;
            _mieva = mieva;
            _nac = nacimiento;
            _eva = evaluacion;
            _peso = peso;
            _talla = talla;
            _craneo = craneo;
            _sexo = sexo;
        }

        /// <summary>
        /// Método que carga los datos del usuario en sesión y de la evaluación en el reporte
        /// </summary>
        public void datosimprimir()
        {
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            // usuario.obtenerusuario(24) has to run before the letterhead, name and profession fields are
            // read from usuario.
            usuario.obtenerusuario(24);
            // Every name added here has to match a parameter in the embedded report. Nothing
            // reaches the viewer until SetParameters at the end.
            ReportParameterCollection reportparametros = new ReportParameterCollection();
            reportparametros.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportparametros.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            // An empty RUT prints a single space instead of a bare "RUT: " label. A null _rut
            // would throw here, and so would a null _nombre a few lines below.
            if (_rut.Length <= 0)
            {
                reportparametros.Add(new ReportParameter("txtrut", " "));
            }
            else
            {
                reportparametros.Add(new ReportParameter("txtrut", "RUT: " + _rut));
            }
            reportparametros.Add(new ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            reportparametros.Add(new ReportParameter("txtnombre", "Nombre: " + _nombre.ToUpper()));
            if (_sexo == 0)
            {
                reportparametros.Add(new ReportParameter("txtsexo", "Sexo: Femenino"));
            }
            else
            {
                reportparametros.Add(new ReportParameter("txtsexo", "Sexo: Masculino"));
            }
            // These three calls must run in this order and before any down property is read.
            // GetIndex uses adol.Year as it stands after ObtenerMeses, and Evaluar fills the
            // values used in the parameters that follow.
            int meses = adol.ObtenerMeses(_nac, _eva);
            int indice = down.GetIndex(adol.Year, meses);
            down.Evaluar(_sexo, indice, _talla, _peso, _craneo);
            // The age text is built from adol's Year, Month and Day, while txtedad2 shows the
            // month count returned by ObtenerMeses.
            string edad = adol.Year + " años, " + adol.Month + " meses y " + adol.Day + " días";
            reportparametros.Add(new ReportParameter("txtedad", "Edad: " + edad));
            reportparametros.Add(new ReportParameter("txtedad2", "Edad en meses: " + meses + " meses"));
            reportparametros.Add(new ReportParameter("txtfechana", "Fecha Nacimiento: " + _nac.ToString("dd-MM-yyyy")));
            reportparametros.Add(new ReportParameter("txtfechape", "Fecha Evaluación: " + _eva.ToString("dd-MM-yyyy")));
            reportparametros.Add(new ReportParameter("txtfecha", "Fecha Reporte: " + DateTime.Today.ToString("dd-MM-yyyy")));
            // ToString uses the current culture. Replacing a comma with a point makes the decimal
            // separator a point in cultures that use a comma, so 12,5 becomes "12.5".
            reportparametros.Add(new ReportParameter("txtpeso", "Peso: " + _peso.ToString().Replace(',', '.') + " kilos"));
            reportparametros.Add(new ReportParameter("txttalla", "Estatura: " + _talla.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtperimetro", "Perímetro Craneano: " + _craneo.ToString().Replace(',', '.') + " cms"));
            // Every 'P' in the canal text becomes a space, so a value such as "P50" would print as
            // " 50".
            reportparametros.Add(new ReportParameter("txtresumenpe", "Peso/Edad: " + down.Canal_PE.Replace('P', ' ')));
            reportparametros.Add(new ReportParameter("txtresumente", "Talla/Edad: " + down.Canal_TE.Replace('P', ' ')));
            reportparametros.Add(new ReportParameter("txtresumenpc", "Perímetro Craneano: " + down.Canal_CR.Replace('P', ' ')));
            reportparametros.Add(new ReportParameter("txtestadonutritivo", down.Estado_Peso.ToUpper()));
            reportparametros.Add(new ReportParameter("txtestadocrecimiento", down.Estado_Talla.ToUpper()));
            reportparametros.Add(new ReportParameter("txtclasificacion", down.Estado_Craneo.ToUpper()));
            // Seven reference values per measure are sent from down's P_, T_ and C_ properties,
            // with the same point-decimal formatting used for weight (p_), height (t_) and head
            // circumference (c_).
            reportparametros.Add(new ReportParameter("p_03", down.P_P03.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("p_10", down.P_P10.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("p_25", down.P_P25.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("pmed", down.P_MED.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("p_75", down.P_P75.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("p_90", down.P_P90.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("p_97", down.P_P97.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("t_03", down.T_P03.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("t_10", down.T_P10.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("t_25", down.T_P25.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("tmed", down.T_MED.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("t_75", down.T_P75.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("t_90", down.T_P90.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("t_97", down.T_P97.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("c_03", down.C_P03.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("c_10", down.C_P10.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("c_25", down.C_P25.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("cmed", down.C_MED.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("c_75", down.C_P75.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("c_90", down.C_P90.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("c_97", down.C_P97.ToString().Replace(',', '.')));
            reportparametros.Add(new ReportParameter("txtpesoreal", _peso.ToString().Replace(',', '.') + " kilos"));
            reportparametros.Add(new ReportParameter("txtpesosegunedad", down.P_MED.ToString().Replace(',', '.') + " kilos"));
            reportparametros.Add(new ReportParameter("txtpercentilpeso", down.Canal_PE.Replace('P', ' ')));
            // Adequacy is the measured value as a percentage of the median, rounded to one
            // decimal. For example, a weight of 9 against a P_MED of 10 gives 90 %. A P_MED of 0
            // yields Infinity or NaN in double division instead of an exception.
            double adec1 = 100.0 * _peso / down.P_MED;
            adec1 = Math.Round(adec1, 1);
            reportparametros.Add(new ReportParameter("txtadecpeso", adec1.ToString().Replace(',', '.') + " %"));
            // This is a signed difference from the median, so 9 against 10 prints "-1 kilos".
            double diferencia = _peso - down.P_MED;
            diferencia = Math.Round(diferencia, 1);
            reportparametros.Add(new ReportParameter("txtdifpeso", diferencia.ToString().Replace(',', '.') + " kilos"));
            // The printed range runs from P_P10 to P_P90, not from P_P03 to P_P97.
            reportparametros.Add(new ReportParameter("txtrangopesos", down.P_P10.ToString().Replace(',', '.') + " a " + down.P_P90.ToString().Replace(',', '.') + " kilos"));
            reportparametros.Add(new ReportParameter("txttallareal", _talla.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txttallasegunedad", down.T_MED.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtpercentiltalla", down.Canal_TE.Replace('P', ' ')));
            // Height follows the same adequacy, difference and range steps as weight, using T_MED
            // and T_P10 to T_P90.
            double adec2 = 100.0 * _talla / down.T_MED;
            adec2 = Math.Round(adec2, 1);
            reportparametros.Add(new ReportParameter("txtadectalla", adec2.ToString().Replace(',', '.') + " %"));
            double diferencia2 = _talla - down.T_MED;
            diferencia2 = Math.Round(diferencia2, 1);
            reportparametros.Add(new ReportParameter("txtdiftalla", diferencia2.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtrangotallas", down.T_P10.ToString().Replace(',', '.') + " a " + down.T_P90.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtcraneoreal", _craneo.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtcraneosegunedad", down.C_MED.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtpercentilcraneo", down.Canal_CR.Replace('P', ' ')));
            // Head circumference repeats the same steps with C_MED and C_P10 to C_P90.
            double adec3 = 100.0 * _craneo / down.C_MED;
            adec3 = Math.Round(adec3, 1);
            reportparametros.Add(new ReportParameter("txtadeccraneo", adec3.ToString().Replace(',', '.') + " %"));
            double diferencia3 = _craneo - down.C_MED;
            diferencia3 = Math.Round(diferencia3, 1);
            reportparametros.Add(new ReportParameter("txtdifcraneo", diferencia3.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtrangocraneos", down.C_P10.ToString().Replace(',', '.') + " a " + down.C_P90.ToString().Replace(',', '.') + " cms"));
            reportparametros.Add(new ReportParameter("txtnomusu", PrimeraMayus(usuario.UsuNom1))); 
            reportparametros.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            // The parameters are applied first and then RefreshReport redraws the viewer with
            // them.
            this.reportViewer1.LocalReport.SetParameters(reportparametros);
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Método que imprime el reporte de manera automática
        /// </summary>
        public void imprimir()
        {
            // Prints straight away with no printer dialog, then hides the form without closing or
            // disposing it.
            AutoPrintCls AutoPrint = new AutoPrintCls(reportViewer1.LocalReport);
            AutoPrint.Print();
            this.Visible = false;
        }

        /// <summary>
        /// Evento que al cargar el formulario carga los datos en el reporte
        /// </summary>
        private void reporteSindromeDown_Load(object sender, EventArgs e)
        {
            // Filling the report on Load means the preview is ready as soon as the form is shown.
            datosimprimir();
        }

        /// <summary>
        /// Método que le permite escoger al usuario la impresora y luego imprime el reporte
        /// </summary>
        public void imprimirA()
        {
            // Because the print object is assigned to PrintDialog.Document, AutoPrintCls must be a
            // PrintDocument. The printer chosen in the dialog goes into its settings before Print
            // runs. The form is hidden whether the user confirms or cancels.
            AutoPrintCls Print = new AutoPrintCls(reportViewer1.LocalReport);
            PrintDialog pd = new PrintDialog();
            pd.Document = Print;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                Print.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }

        /// <summary>
        /// Método que le permite escoger al usuario la impresora y luego imprime el reporte
        /// </summary>
        public void datosimprimira()
        {
            // Does the same thing as imprimirA, step for step.
            AutoPrintCls Print = new AutoPrintCls(reportViewer1.LocalReport);
            PrintDialog pd = new PrintDialog();
            pd.Document = Print;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                Print.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }

        /// <summary>
        /// Método que permite al usuario generar un PDF con el resultado de la evaluación
        /// </summary>
        public void pdf()
        {
            // Parameters are reloaded here so the rendered PDF matches the current fields even if
            // the form was never shown.
            datosimprimir();
            string fecha = "";
            // Only the month is zero-padded and the day is not. Day 5 of month 3 gives "5-03-"
            // followed by the year, and day 5 of month 11 gives "5-11-" followed by the year.
            if (DateTime.Today.Month < 10)
            {
                fecha = DateTime.Today.Day + "-0" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            else
            {
                fecha = DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            // The patient name is used in the suggested file name exactly as it was given.
            string nombreArchivo = fecha + " - " + _nombre;
            Warning[] otros;
            string[] corrientes;
            string mime;
            string extension;
            string codigo;
            // Renders the whole report to PDF bytes in memory. The out values are not used
            // afterwards.
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out mime, out codigo, out extension, out corrientes, out otros);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\PDF";
            sfd.Filter = "*PDF files (*.pdf)|*.pdf";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = nombreArchivo;
            // The file is written only if the user confirms. FileMode.Create overwrites an
            // existing file, and Process.Start then opens the saved file with the system's default
            // handler for it.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(sfd.FileName, FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                System.Diagnostics.Process.Start(sfd.FileName);
            }
        }

        /// <summary>
        /// Método que recibe un texto cualquiera y lo devuelve con la primera letra mayúscula
        /// </summary>
        /// <param name="nombre">Texto a transformar</param>
        /// <returns></returns>
        public String PrimeraMayus(String nombre)
        {
            // The text is lowercased first because ToTitleCase leaves all-uppercase words as they
            // are, so "EJEMPLO TEXTO" becomes "Ejemplo Texto". The current culture decides the
            // casing rules, and a null argument throws.
            CultureInfo ci = CultureInfo.CurrentCulture;
            TextInfo ti = ci.TextInfo;
            return ti.ToTitleCase(nombre.ToLower());
        }

        /// <summary>
        /// Método que genera un PDF y lo envía al correo del paciente
        /// </summary>
        public void pdfapaciente()
        {
            // Reloads the parameters so the attachment reflects the current fields.
            datosimprimir();
            string mime, extencion, codigo;
            Warning[] otros;
            string[] corrientes;
            // This name is used both as the PDF file name and in the subject text passed to
            // EnviarCorreo.
            string nombre = "Evaluación Nutricional " + PrimeraMayus(_nombre);
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out mime, out codigo, out extencion, out corrientes, out otros);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\PDF";
            sfd.Filter = "*PDF files (*.pdf)|*.pdf";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = nombre;
            // The PDF is written directly next to the executable without asking, and
            // FileMode.Create replaces any earlier file with the same name.
            string ruta = System.Windows.Forms.Application.StartupPath + "\\" + nombre + ".pdf";
            FileStream fs = new FileStream(ruta, FileMode.Create);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
            // Passes the patient's sex as its numeric text, the name, and today's date in
            // dd-MM-yyyy form, after a fixed first entry.
            string[] datos = { "3", Convert.ToString(_sexo), _nombre, DateTime.Today.ToString("dd-MM-yyyy") };
            // The mail form is shown modally, so this method returns only after it closes. The PDF
            // file stays in the startup folder afterwards.
            EnviarCorreo con = new EnviarCorreo("", ruta, nombre + " " + DateTime.Today.ToString("dd-MM-yyyy"), datos);
            con.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base Form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the viewer docked to fill the form and loads the report from the embedded
        /// resource named here, which must match the resource name in the assembly. It also wires
        /// the Load handler that fills the report, and the window opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(reporteSindromeDown));
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "EvaNu.reporteSindromeDown.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Margin = new Padding(4, 4, 4, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new Size(849, 319);
            this.reportViewer1.TabIndex = 0;
            // 
            // reporteSindromeDown
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(849, 319);
            this.Controls.Add(this.reportViewer1);
            this.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "reporteSindromeDown";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Previsualizar Reporte Síndrome de Down";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.reporteSindromeDown_Load);
            this.ResumeLayout(false);
        }
    }
}
