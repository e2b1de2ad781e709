/*
 * Shows, prints, exports or emails an RDLC report of one person's nutritional evaluation. The
 * constructor copies the caller's arrays into fields and asks clasePostrados for derived arm
 * measurements, three text classifications and a row of seven percentile values for each
 * classification. The form's Load handler and datosimprimir turn those fields into named report
 * parameters and refresh the viewer. The print, PDF and email methods then work on the viewer's
 * LocalReport. The fields are set once in the constructor and only read afterwards, and parameters
 * must be set on the report before it is printed or rendered.
 */
using System;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;


namespace EvaNu
{
    public partial class reportePostrdos : Form
    {

        /// <summary>
        /// Calculator built in the constructor from the numeric sex code and the age. Its P05 to
        /// P95 properties are read after each classification call.
        /// </summary>
        private clasePostrados postrados;
        private string fileName;
        public string FileName { get => fileName; set => fileName = value; }
        Usuario usuario = new Usuario();
        public System.Diagnostics.Process p = new System.Diagnostics.Process();
        Rutas ruta = new Rutas();
        string _rut = "";
        string _sexo = "";
        string _nombre = "";
        string _estadoNutritivo = "";
        string _hemogluco = "";
        int _edad = 0;
        int _sistolica = 0;
        int _diastolica = 0;
        int _pulso = 0;
        int _hgt = 0;
        double _tricipital = 0;
        double _braquial = 0;
        double _cintura = 0;
        double _cadera = 0;
        string _icc = "";
        string _mieva = "";
        /// <summary>
        /// Derived arm measurements from GetMedidas. The report labels index 0 as muscular
        /// circumference, 1 as muscular area and 2 as fat area, and indexes 1 and 2 are also fed
        /// back into the calculator.
        /// </summary>
        double [] medidas;
        /// <summary>
        /// Classification text from the triceps fold call, lowercased. The report puts an
        /// uppercased caption in front of it.
        /// </summary>
        string _reservaEnergetica;
        /// <summary>
        /// Seven percentile values in the order P05, P10, P25, P50, P75, P90, P95, copied right
        /// after the triceps fold call. The other two percentile arrays use the same order.
        /// </summary>
        double [] reservaEnergetica;
        string _reservaEnergeticaGrasa;
        double [] reservaEnergeticaGrasa;
        string _reservaProteica;
        double[] reservaProteica;


        /// <summary>
        /// datos needs at least 7 entries, numeros at least 5 and valores at least 4; shorter
        /// arrays throw IndexOutOfRangeException here. The positions are fixed. In datos: rut, sex
        /// text, name, nutritional state, glucose label, waist/hip index text, integrated
        /// diagnosis. In numeros: age, systolic, diastolic, pulse, glucose. In valores: triceps
        /// fold, arm circumference, waist, hip.
        /// </summary>
        public reportePostrdos(string[] datos, int[] numeros, double[] valores)
        {
            // Must run first because it creates reportViewer1 and attaches the report definition
            // and event handlers.
            InitializeComponent();
            _rut = datos[0];
           _sexo = datos[1];
           _nombre = datos[2];
           _estadoNutritivo = datos[3];
            _hemogluco = datos[4];
           _icc = datos[5];
           _mieva = datos[6];

            // Only the exact, case-sensitive string "Masculino" maps to 1. Any other value,
            // including "masculino" or an empty string, maps to 0.
            int sexo = 0;
            if (_sexo == "Masculino") sexo = 1;
            _edad = numeros[0];
            _sistolica = numeros[1];
            _diastolica = numeros[2];
            _pulso = numeros[3];
            _hgt = numeros[4];

            _tricipital = valores[0];
            _braquial = valores[1];
            _cintura = valores[2];
            _cadera = valores[3];

            // Zero in numeros or valores is kept as is. The report methods later treat zero as
            // "not measured" for blood pressure, pulse, glucose, waist and hip.
            postrados = new clasePostrados(sexo, _edad);
            
            // The three measurements are computed once here, before any classification call,
            // because the later calls take medidas[2] and medidas[1] as input.
            medidas = postrados.GetMedidas(_tricipital, _braquial);
            // Each classification call is followed at once by a copy of P05 to P95 into its own
            // array, before the next call. Each array therefore reflects the calculator's state
            // just after its own call. Moving these lines changes which percentiles are stored
            // with which classification.
            postrados.PliegueTricipital(_tricipital);
            _reservaEnergetica = postrados.GetReserveEnergetica().ToLower();
            reservaEnergetica = new double[]{ postrados.P05, postrados.P10, postrados.P25, postrados.P50, postrados.P75, postrados.P90, postrados.P95 };
            postrados.AreaGrasaBraquial(medidas[2]);
            _reservaEnergeticaGrasa = postrados.GetReservaEnergeticaGrasa().ToLower();
            reservaEnergeticaGrasa = new double[] { postrados.P05, postrados.P10, postrados.P25, postrados.P50, postrados.P75, postrados.P90, postrados.P95 };
            postrados.AreaMuscularBraqueal(medidas[1]);
            _reservaProteica = postrados.GetReservaProteica().ToLower();
            reservaProteica = new double[] { postrados.P05, postrados.P10, postrados.P25, postrados.P50, postrados.P75, postrados.P90, postrados.P95 };

        }


        /// <summary>
        /// Runs when the form is first shown and fills the report for on-screen preview. It builds
        /// the same parameter set as datosimprimir.
        /// </summary>
        private void reportePostrdos_Load(object sender, EventArgs e)
        {

            reportViewer1.ZoomMode = ZoomMode.PageWidth;

            // Loads the signing user's letterhead, profession and name into the usuario field.
            // These feed the header and footer parameters below.
            usuario.obtenerusuario(24);
            ReportParameterCollection reportParameterCollection = new ReportParameterCollection();
            // Every parameter name added below must match a parameter defined in the embedded
            // report, and each name is added exactly once per build.
            reportParameterCollection.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportParameterCollection.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            // An empty rut gives a single space rather than the "RUT: " caption.
            if (_rut != "")
            {
                reportParameterCollection.Add(new ReportParameter("txtrut", "RUT: " + _rut));
            }
            else reportParameterCollection.Add(new ReportParameter("txtrut", " "));

            string sexo;
            // Any sex text other than "Masculino" gets the "Srta." courtesy title.
            if (_sexo == "Masculino") sexo = "SR."; else sexo = "Srta.";
            // _nombre must not be null, since ToUpper is called on it.
            reportParameterCollection.Add(new ReportParameter("txtnombre", sexo+  "  " + _nombre.ToUpper()));
            reportParameterCollection.Add(new ReportParameter("txtsexo", "Sexo: " + _sexo));
            // Day and month are padded to two digits, so day 5 of month 3 prints as 05-03 followed
            // by the four-digit year.
            reportParameterCollection.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day.ToString("00") + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Year.ToString()));
            reportParameterCollection.Add(new ReportParameter("txtedad", "Edad: " + _edad + " años"));
            reportParameterCollection.Add(new ReportParameter("txtestadonutritivo", _estadoNutritivo.ToUpper()));
         
            reportParameterCollection.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            reportParameterCollection.Add(new ReportParameter("txtnomusu", usuario.UsuNom1));
            reportParameterCollection.Add(new ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            // double.ToString uses the current culture, so the decimal separator in these
            // measurement lines follows the machine's regional settings.
            reportParameterCollection.Add(new ReportParameter("txttricipital", "Pliegue Tricipital: " + _tricipital.ToString() + " mms."));
            reportParameterCollection.Add(new ReportParameter("txtbraquial", "Circunferencia Braquial: " + _braquial.ToString() + " mms."));
            // Both pressure readings must be positive to print. Otherwise the slot gets a single
            // space.
            if (_sistolica > 0 && _diastolica > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtpresion", "Presión Arterial: " + _sistolica + "/" + _diastolica + " mmHG"));
            }
            else reportParameterCollection.Add(new ReportParameter("txtpresion", " "));

            // The optional readings below print only when positive. Otherwise their parameter is
            // set to an empty string so the report still receives every parameter it expects.
            if (_pulso > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtpulso", "Pulso: " + _pulso + " p.m."));
            }
            else reportParameterCollection.Add(new ReportParameter("txtpulso", ""));

            if (_hgt > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txthgt", "Hemoglucotest (" + _hemogluco +"): " + _hgt + " mg/dl"));
            }
            else reportParameterCollection.Add(new ReportParameter("txthgt",""));

            if (_cintura > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtcintura", "Perímetro de Cintura: " + _cintura.ToString() + " cms"));
            }
            else reportParameterCollection.Add(new ReportParameter("txtcintura", ""));

            if (_cadera > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtcadera", "Perímetro de Cadera: " + _cadera.ToString() + " cms"));
            }
            else reportParameterCollection.Add(new ReportParameter("txtcadera", ""));


            // The waist/hip index line needs both perimeters above zero and non-empty index text.
            // A positive waist with a zero hip still prints the waist line but hides the index.
            if (_cadera > 0 && _cintura > 0 && _icc.Length > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txticc", "Índice Cintura/Cadera: " + _icc));
            }
            else reportParameterCollection.Add(new ReportParameter("txticc", ""));


            // The fixed measurement order is 0 circumference, 1 muscular area, 2 fat area. These
            // labels must stay aligned with the constructor's use of medidas[1] and medidas[2].
            reportParameterCollection.Add(new ReportParameter("txtcmb", "Circunferencia Muscular Braquial: " + medidas[0].ToString() + " mm"));
            reportParameterCollection.Add(new ReportParameter("txtamb", "Área Muscular Braquial: " + medidas[1].ToString() + " mm²"));
            reportParameterCollection.Add(new ReportParameter("txtagb", "Área Grasa Braquial: " + medidas[2].ToString() + " mm²"));

            // Only the caption is uppercased here. The classification text was lowercased in the
            // constructor, so a value such as "NORMAL" appears as "normal".
            reportParameterCollection.Add(new ReportParameter("txtreservaenergetica", "estado reserva energética pliegue tricipital: ".ToUpper()+_reservaEnergetica));
            reportParameterCollection.Add(new ReportParameter("txtreservaproteica", "estado reserva protéica área muscular: ".ToUpper() + _reservaProteica));
            reportParameterCollection.Add(new ReportParameter("txtreservaenergeticagrasa", "estado reserva energética área grasa: ".ToUpper() + _reservaEnergeticaGrasa));

            // Suffix _1 takes the triceps fold percentiles, _2 the muscular area percentiles and
            // _3 the fat area percentiles. In each group the seven values run from P05 to P95 in
            // array order.
            reportParameterCollection.Add(new ReportParameter("txtp05_1", reservaEnergetica[0].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp10_1", reservaEnergetica[1].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp25_1", reservaEnergetica[2].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp50_1", reservaEnergetica[3].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp75_1", reservaEnergetica[4].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp90_1", reservaEnergetica[5].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp95_1", reservaEnergetica[6].ToString()));

            reportParameterCollection.Add(new ReportParameter("txtp05_2", reservaProteica[0].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp10_2", reservaProteica[1].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp25_2", reservaProteica[2].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp50_2", reservaProteica[3].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp75_2", reservaProteica[4].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp90_2", reservaProteica[5].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp95_2", reservaProteica[6].ToString()));


            reportParameterCollection.Add(new ReportParameter("txtp05_3", reservaEnergeticaGrasa[0].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp10_3", reservaEnergeticaGrasa[1].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp25_3", reservaEnergeticaGrasa[2].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp50_3", reservaEnergeticaGrasa[3].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp75_3", reservaEnergeticaGrasa[4].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp90_3", reservaEnergeticaGrasa[5].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp95_3", reservaEnergeticaGrasa[6].ToString()));


            // A non-empty diagnosis gets a heading and the text. Otherwise both slots are blanked
            // so the report shows nothing there.
            if (_mieva.Length > 0 && _mieva!="")
            {
                reportParameterCollection.Add(new ReportParameter("txtmieva1", "Diagnóstico Integrado:"));
                reportParameterCollection.Add(new ReportParameter("txtmieva2", _mieva));
                
            }
            else
            {
                reportParameterCollection.Add(new ReportParameter("txtmieva1", ""));
                reportParameterCollection.Add(new ReportParameter("txtmieva2", ""));
            }
            // Parameters are applied in one call and then the viewer is refreshed. Without
            // RefreshReport the preview would not show the new values.
            this.reportViewer1.LocalReport.SetParameters(reportParameterCollection);
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Builds the same parameters as the Load handler, so a report can be rendered without the
        /// form ever being shown. pdf and pdfapaciente call it first. Any change to the parameter
        /// set must be made in both methods.
        /// </summary>
        public void datosimprimir()
        {

            reportViewer1.ZoomMode = ZoomMode.PageWidth;

            usuario.obtenerusuario(24);
            ReportParameterCollection reportParameterCollection = new ReportParameterCollection();
            reportParameterCollection.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportParameterCollection.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            if (_rut != "")
            {
                reportParameterCollection.Add(new ReportParameter("txtrut", "RUT: " + _rut));
            }
            else reportParameterCollection.Add(new ReportParameter("txtrut", " "));

            string sexo;
            if (_sexo == "Masculino") sexo = "SR."; else sexo = "Srta.";
            reportParameterCollection.Add(new ReportParameter("txtnombre", sexo + "  " + _nombre.ToUpper()));
            reportParameterCollection.Add(new ReportParameter("txtsexo", "Sexo: " + _sexo));
            reportParameterCollection.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day.ToString("00") + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Year.ToString()));
            reportParameterCollection.Add(new ReportParameter("txtedad", "Edad: " + _edad + " años"));
            reportParameterCollection.Add(new ReportParameter("txtestadonutritivo", _estadoNutritivo.ToUpper()));

            reportParameterCollection.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            reportParameterCollection.Add(new ReportParameter("txtnomusu", usuario.UsuNom1));
            reportParameterCollection.Add(new ReportParameter("txtversion", "Software EvaNu© v." + Application.ProductVersion + " de BelvoZa®"));
            reportParameterCollection.Add(new ReportParameter("txttricipital", "Pliegue Tricipital: " + _tricipital.ToString() + " mms."));
            reportParameterCollection.Add(new ReportParameter("txtbraquial", "Circunferencia Braquial: " + _braquial.ToString() + " mms."));
            if (_sistolica > 0 && _diastolica > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtpresion", "Presión Arterial: " + _sistolica + "/" + _diastolica + " mmHG"));
            }
            else reportParameterCollection.Add(new ReportParameter("txtpresion", " "));

            if (_pulso > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtpulso", "Pulso: " + _pulso + " p.m."));
            }
            else reportParameterCollection.Add(new ReportParameter("txtpulso", ""));

            if (_hgt > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txthgt", "Hemoglucotest (" + _hemogluco + "): " + _hgt + " mg/dl"));
            }
            else reportParameterCollection.Add(new ReportParameter("txthgt", ""));

            if (_cintura > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtcintura", "Perímetro de Cintura: " + _cintura.ToString() + " cms"));
            }
            else reportParameterCollection.Add(new ReportParameter("txtcintura", ""));

            if (_cadera > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txtcadera", "Perímetro de Cadera: " + _cadera.ToString() + " cms"));
            }
            else reportParameterCollection.Add(new ReportParameter("txtcadera", ""));

            if (_cadera > 0 && _cintura > 0 && _icc.Length > 0)
            {
                reportParameterCollection.Add(new ReportParameter("txticc", "Índice Cintura/Cadera: " + _icc));
            }
            else reportParameterCollection.Add(new ReportParameter("txticc", ""));

            reportParameterCollection.Add(new ReportParameter("txtcmb", "Circunferencia Muscular Braquial: " + medidas[0].ToString() + " mm"));
            reportParameterCollection.Add(new ReportParameter("txtamb", "Área Muscular Braquial: " + medidas[1].ToString() + " mm²"));
            reportParameterCollection.Add(new ReportParameter("txtagb", "Área Grasa Braquial: " + medidas[2].ToString() + " mm²"));

            reportParameterCollection.Add(new ReportParameter("txtreservaenergetica", "estado reserva energética pliegue tricipital: ".ToUpper() + _reservaEnergetica));
            reportParameterCollection.Add(new ReportParameter("txtreservaproteica", "estado reserva protéica área muscular: ".ToUpper() + _reservaProteica));
            reportParameterCollection.Add(new ReportParameter("txtreservaenergeticagrasa", "estado reserva energética área grasa: ".ToUpper() + _reservaEnergeticaGrasa));

            reportParameterCollection.Add(new ReportParameter("txtp05_1", reservaEnergetica[0].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp10_1", reservaEnergetica[1].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp25_1", reservaEnergetica[2].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp50_1", reservaEnergetica[3].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp75_1", reservaEnergetica[4].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp90_1", reservaEnergetica[5].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp95_1", reservaEnergetica[6].ToString()));

            reportParameterCollection.Add(new ReportParameter("txtp05_2", reservaProteica[0].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp10_2", reservaProteica[1].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp25_2", reservaProteica[2].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp50_2", reservaProteica[3].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp75_2", reservaProteica[4].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp90_2", reservaProteica[5].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp95_2", reservaProteica[6].ToString()));


            reportParameterCollection.Add(new ReportParameter("txtp05_3", reservaEnergeticaGrasa[0].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp10_3", reservaEnergeticaGrasa[1].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp25_3", reservaEnergeticaGrasa[2].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp50_3", reservaEnergeticaGrasa[3].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp75_3", reservaEnergeticaGrasa[4].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp90_3", reservaEnergeticaGrasa[5].ToString()));
            reportParameterCollection.Add(new ReportParameter("txtp95_3", reservaEnergeticaGrasa[6].ToString()));

            if (_mieva.Length > 0 && _mieva != "")
            {
               reportParameterCollection.Add(new ReportParameter("txtmieva1", "Diagnóstico Integrado:"));
                reportParameterCollection.Add(new ReportParameter("txtmieva2", _mieva));

            }
            else
            {
                reportParameterCollection.Add(new ReportParameter("txtmieva1", ""));
                reportParameterCollection.Add(new ReportParameter("txtmieva2", ""));
            }
            this.reportViewer1.LocalReport.SetParameters(reportParameterCollection);
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Prints straight away through AutoPrintCls with no dialog, using whatever parameters the
        /// report already holds. The form is hidden afterwards.
        /// </summary>
        public void imprimir()
        {
            AutoPrintCls imp = new AutoPrintCls(this.reportViewer1.LocalReport);
            imp.Print();
            this.Visible = false;
        }
        /// <summary>
        /// AutoPrintCls is assigned to PrintDialog.Document, so it is a PrintDocument. The printer
        /// the user picks in the dialog is therefore applied to that same object before Print.
        /// Cancelling shows a message and prints nothing. The form is hidden in both cases.
        /// </summary>
        public void imprimirA()
        {
            AutoPrintCls imp = new AutoPrintCls(this.reportViewer1.LocalReport);
            PrintDialog printDlg = new PrintDialog();
            printDlg.Document = imp;
            DialogResult DR = printDlg.ShowDialog();
            if (DR == DialogResult.OK)
            {
                imp.Print();
            }
            else
                MessageBox.Show("Impresion Cancelada");
            this.Visible = false;
        }
        /// <summary>
        /// Attached to the viewer's Load event in the designer and does nothing. It must exist as
        /// long as the designer refers to it.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same steps as imprimirA: dialog, print on OK, message on cancel, then hide the form.
        /// </summary>
        public void datosimprimira()
        {
            AutoPrintCls imp = new AutoPrintCls(this.reportViewer1.LocalReport);
            PrintDialog printDlg = new PrintDialog();
            printDlg.Document = imp;
            DialogResult DR = printDlg.ShowDialog();

            if (DR == DialogResult.OK)
            {
                imp.Print();
            }
            else
                MessageBox.Show("Impresion Cancelada");
            this.Visible = false;
        }

        /// <summary>
        /// Renders the report to PDF bytes in memory and then asks the user where to save them.
        /// Nothing is written if the save dialog is cancelled.
        /// </summary>
        public void pdf()
        {

            datosimprimir();


            Warning[] warnings;
            string[] streamids;
            string mimeType;
            string encoding;
            string extension;
            string fecha = "";
            // Only the month is padded. On day 5 of month 3 the file name becomes "5-03-" plus the
            // year, two spaces and the name.
            if (DateTime.Today.Month < 10)
            {
                fecha = DateTime.Today.Day + "-" + "0" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            else
            {
                fecha = DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            string nombreArchivo = fecha + "  " + _nombre;
            byte[] bytes = this.reportViewer1.LocalReport.Render(
            "PDF", null, out mimeType, out encoding, out extension,
            out streamids, out warnings);
            SaveFileDialog fichero = new SaveFileDialog();

            fichero.InitialDirectory = Application.StartupPath + @"\PDF";
            fichero.Filter = "*PDF files (*.pdf)|*.pdf";
            fichero.FilterIndex = 2;
            fichero.RestoreDirectory = true;
            fichero.FileName = nombreArchivo;
            if (fichero.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file of the same name. The saved file is
                // then opened with the system's default handler for .pdf.
                using (FileStream stream = new FileStream(fichero.FileName, FileMode.Create))
                {
                    stream.Write(bytes, 0, bytes.Length);

                    stream.Close();
                    System.Diagnostics.Process.Start(fichero.FileName);

                }
            }
        }

        /// <summary>
        /// Lowercases first because ToTitleCase leaves words that are entirely uppercase unchanged.
        /// "ABC DEF" would stay as it is, while "abc def" becomes "Abc Def". The result depends on
        /// the current culture's casing rules.
        /// </summary>
        public string PrimeraMayus(string nombre)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(nombre.ToLower());
        }

        /// <summary>
        /// Renders the PDF and writes it under the application's startup folder as "Evaluación
        /// Nutricional" plus the title-cased name. It then opens the mail form with that file.
        /// </summary>
        public void pdfapaciente()
        {

            datosimprimir();


            Warning[] warnings;
            string[] streamids;
            string mimeType;
            string encoding;
            string extension;

            string nombreArchivo = "Evaluación Nutricional "+ PrimeraMayus(_nombre);
            byte[] bytes = this.reportViewer1.LocalReport.Render(
            "PDF", null, out mimeType, out encoding, out extension,
            out streamids, out warnings);
            SaveFileDialog fichero = new SaveFileDialog();

            fichero.InitialDirectory = Application.StartupPath + @"\PDF";
            fichero.Filter = "*PDF files (*.pdf)|*.pdf";
            fichero.FilterIndex = 2;
            fichero.RestoreDirectory = true;
            fichero.FileName = nombreArchivo;
            // The file goes directly into the startup folder with no user prompt, and
            // FileMode.Create replaces any earlier file for a patient with the same name.
            string nombreEval = Application.StartupPath + @"\" + nombreArchivo + ".pdf";
            using (FileStream stream = new FileStream(nombreEval, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);

                stream.Close();

            }
            // The mail form receives the file path, a subject of the file name plus the date as
            // dd-MM-yyyy, and an array holding "3", the sex text, the name and the same date.
            // ShowDialog blocks until that form closes.
            var correo = new EnviarCorreo("", nombreEval, nombreArchivo + " "+ DateTime.Today.ToString("dd-MM-yyyy"), new string[] {"3",_sexo,_nombre, DateTime.Today.ToString("dd-MM-yyyy")});
            correo.ShowDialog();
        }

        /// <summary>
        /// Attached to the viewer's PrintingBegin event in the designer. It has an empty body, so
        /// it does not change printing.
        /// </summary>
        private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
        {

        }
    }
}
