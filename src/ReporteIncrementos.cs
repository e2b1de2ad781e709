/*
 * Shows an embedded local report whose three parameters are the two letterhead lines of the
 * Usuario loaded by id 24 and the text given to the constructor. From there the report can be
 * printed directly, printed after a dialog, saved as a PDF the user names, or saved as a PDF and
 * passed to an email dialog. datosimprimir runs on Load and again at the start of each PDF method,
 * so parameters are set before Render. The print methods use LocalReport as it stands, so they
 * depend on Load having filled it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;


namespace EvaNu
{
    public partial class ReporteIncrementos : Form
    {
        /// <summary>
        /// Text passed to the constructor and sent to the report as the txtcontenido parameter.
        /// </summary>
        private string contenido = "";
        Usuario usuario = new Usuario();
        public ReporteIncrementos(string texto)
        {
            InitializeComponent();
            contenido = texto;
        }
        public void datosimprimir()
        {
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            // The two letterhead parameters below read fields of this loaded user, so the load
            // must come first.
            usuario.obtenerusuario(24);
            ReportParameterCollection reportpara = new ReportParameterCollection();
            reportpara.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportpara.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            reportpara.Add(new ReportParameter("txtcontenido", contenido));




            // Parameters are set before RefreshReport so the preview shows the current values.
            reportViewer1.LocalReport.SetParameters(reportpara);
            reportViewer1.RefreshReport();

        }
        public void imprimir()
        {

            AutoPrintCls auto = new AutoPrintCls(reportViewer1.LocalReport);
            auto.Print();

        }
        public void imprimira()
        {
            AutoPrintCls auto = new AutoPrintCls(reportViewer1.LocalReport);
            PrintDialog printDialog = new PrintDialog
            {
                Document = auto
            };

            // Printing happens only when the user confirms the dialog; any other result just shows
            // a cancellation message.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                auto.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



            }

        }

        public void pdf(string nombre)
        {
            datosimprimir();
            string filenameExtension, encoding, mimeType;
            string[] streams;
            Warning[] warnings;
            string hoy = "";
            // Only the month is zero-padded, not the day: day 5 of month 3 gives "5-03-" followed
            // by the year, and day 5 of month 11 gives "5-11-".
            if (DateTime.Today.Month < 10)
            {
                hoy = DateTime.Today.Day + "-0" + DateTime.Today.Month + "-" + DateTime.Today.Year;

            }
            else
            {
                hoy = DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year;

            }
            string nombrearchivo = hoy + ' ' + nombre;
            // Renders the whole report to PDF bytes in memory; the out values are not used
            // afterwards.
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out filenameExtension, out encoding, out mimeType, out streams, out warnings);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath + @"\PDF";
            saveFileDialog.Filter = "*PDF files (*.pdf)|*.pdf";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = nombrearchivo;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                // The file is written only when the user accepts the dialog, and FileMode.Create
                // overwrites an existing file; it is then opened with the system's default
                // program.
                using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    fs.Write(bytes, 0, bytes.Length);
                System.Diagnostics.Process.Start(saveFileDialog.FileName);

            }
        }
        public string PrimeraMayus(String nombre)
        {
            System.Globalization.TextInfo myTI = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
            // Lower-casing first matters because ToTitleCase leaves all-caps words unchanged, so
            // "EL NOMBRE" becomes "El Nombre".
            return myTI.ToTitleCase(nombre.ToLower());

        }

        public void pdfapaciente(int sexo, string nombre, DateTime fecha)
        {
            datosimprimir();
            string filenameExtension, encoding, mimeType;
            string[] streams;
            Warning[] warnings;
            string nombrearchivo = "Evaluación Nutricional " + PrimeraMayus(nombre);
            byte[] bytes = reportViewer1.LocalReport.Render("PDF", null, out filenameExtension, out encoding, out mimeType, out streams, out warnings);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath + @"\PDF";
            saveFileDialog.Filter = "*PDF files (*.pdf)|*.pdf";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = nombrearchivo;

            // The PDF is written straight into the startup folder under the title-cased name,
            // replacing any file with that name.
            string ruta = Application.StartupPath + @"\" + nombrearchivo + ".pdf";
            using (FileStream fs = new FileStream(ruta, FileMode.Create))
                fs.Write(bytes, 0, bytes.Length);
            // The dialog receives the saved file's path, the file name with the date as
            // dd-MM-yyyy, and an array of "1", the sexo value, the raw name and that date.
            EnviarCorreo correo = new EnviarCorreo("", ruta, nombrearchivo + ' ' + fecha.ToString("dd-MM-yyyy"), new string[]{"1",sexo.ToString(),
                                            nombre,fecha.ToString("dd-MM-yyyy")});
            correo.ShowDialog();


        }

        /// <summary>
        /// Fills the parameters on load so the preview shows the report as soon as the form opens.
        /// </summary>
        private void ReporteIncrementos_Load(object sender, EventArgs e)
        {
            datosimprimir();
        }
    }
}
