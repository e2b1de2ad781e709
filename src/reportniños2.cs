/*
 * Builds a printable nutritional-assessment report for one child and offers it for preview,
 * printing, saving as PDF and sending by e-mail. The seven-argument constructor stores the child
 * object and the extra measurements in fields. The Load handler, or datosimprimir, reads those
 * fields and a Usuario record into a ReportParameterCollection and hands it to the ReportViewer's
 * local report. The print methods send that local report to an AutoPrintCls document. The two PDF
 * methods call datosimprimir first, then render the report to PDF bytes and write them to disk.
 * Every method that builds parameters reads niño, so only a form made with the seven-argument
 * constructor can fill the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.CrystalReports.Engine;


namespace EvaNu
{
    /// <summary>
    /// A maximized form whose only control is a ReportViewer docked to fill it. Callers can show it
    /// as a preview, or use its public methods to print or export without showing it.
    /// </summary>
    public class reportniños2 : Form
    {
        /// <summary>
        /// A value of exactly zero counts as "not measured": both head-circumference parameters are
        /// then set to blanks.
        /// </summary>
        double perimetrocraneano;
        string sexo;
        /// <summary>
        /// Supplies every growth figure, reference band, date and name in the report; it must be
        /// non-null before Load or datosimprimir runs.
        /// </summary>
        ClaseNiño niño;
        string tecnicademedicion;
        string sr;
        string Estadopc;
        string fileName;
        /// <summary>
        /// An empty string prints a blank placeholder instead of a "RUT: " line.
        /// </summary>
        string rut;
     
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        /// <summary>
        /// Filled by obtenerusuario(24) each time parameters are built; provides the two letterhead
        /// lines plus the profession and name printed at the foot.
        /// </summary>
        Usuario usuario = new Usuario();


        public   Process p = new Process();
        Rutas ruta = new Rutas();

       /// <summary>
       /// Leaves niño and the measurement strings unset, so showing a form made this way reaches
       /// niño.Nombre with niño null in the Load handler.
       /// </summary>
       public reportniños2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the arguments; nothing is computed until the form loads or datosimprimir is
        /// called.
        /// </summary>
        public reportniños2(ClaseNiño niño,string sr,string sexo,string tecnicademedicion,double perimetrocraneano,string Estadopc,string rut)
        {
            InitializeComponent();
            this.niño = niño;
            this.sr = sr;
            this.sexo = sexo;
            this.tecnicademedicion = tecnicademedicion;
            this.perimetrocraneano = perimetrocraneano;
            this.Estadopc = Estadopc;
            this.rut = rut;
        }

        /// <summary>
        /// Drops digits past the given number of decimals instead of rounding, moving toward zero.
        /// With value 95.47 and precision 1: step is 10, Truncate(954.7) is 954, and the result is
        /// 95.4. With -3.47 the result is -3.4. Precision must stay at 28 or below, because a
        /// larger power of ten cannot be converted to decimal.
        /// </summary>
        public decimal TruncateDecimal(decimal value, int precision)
        {
            decimal step = (decimal)Math.Pow(10, precision);
           decimal tmp = Math.Truncate(step * value );
            return tmp / step;
        }

        /// <summary>
        /// Runs when the form is first shown and fills the on-screen preview at page-width zoom.
        /// datosimprimir repeats the same parameter list, so a field added or renamed here must be
        /// changed there as well.
        /// </summary>
        private void reportniños2_Load(object sender, EventArgs e)
        {
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // The same argument is passed in datosimprimir, so the preview and the exported or
            // printed copy carry the same letterhead.
            usuario.obtenerusuario(24);
            ReportParameterCollection parameter = new ReportParameterCollection();
            parameter.Add(new ReportParameter("txtmenbrete1",usuario.UsuMembrete11));
            parameter.Add(new ReportParameter("txtmenbrete2",usuario.UsuMembrete21));
            // The test is an exact, case-sensitive match. Any other value, including null or
            // "masculino", gets the "Srta." form of address.
            string srF = "";
            if (sexo == "Masculino")
            {
                srF = "SR.";
            }
            else
            {
                srF = "Srta.";
            }
            // ToUpper here throws if niño.Nombre is null.
            parameter.Add(new ReportParameter("txtnombre", srF +"  "+ niño.Nombre.ToUpper()));
            parameter.Add(new ReportParameter("txtedad", "Edad en meses: " + niño.edadmeses.ToString()+" Meses"));
            parameter.Add(new ReportParameter("txtpeso", "Peso: " + niño.peso.ToString()+" Kilos"));
            parameter.Add(new ReportParameter("txttalla", "Estatura: " + niño.talla.ToString()+" cms"));
            // Day and month are not zero-padded, so day 5 of month 3 is written as "5-3-" followed
            // by the year.
            parameter.Add(new ReportParameter("txtfecha", "Fecha: " +DateTime.Today.Day+"-"+DateTime.Today.Month+"-"+DateTime.Today.Year ));
            parameter.Add(new ReportParameter("txtsexo", "Sexo: " + sexo));
            // A null rut is not equal to "" and takes this branch; concatenation then prints just
            // "RUT: ".
            if (rut != "")
                parameter.Add(new ReportParameter("txtrut", "RUT: " + rut));
            else
            parameter.Add(new ReportParameter("txtrut", "   "));
            parameter.Add(new ReportParameter("txtfechana", "Fecha de nacimiento: "+niño.fechaNacimiento.Day.ToString()+"-"+niño.fechaNacimiento.Month.ToString()+"-"+niño.fechaNacimiento.Year.ToString()));
            parameter.Add(new ReportParameter("txtfechape", "Fecha de Pesaje: "+niño.fechaactual.Day.ToString() + "-" + niño.fechaactual.Month.ToString() + "-" + niño.fechaactual.Year.ToString()));
            parameter.Add(new ReportParameter("txttalla", "Estatura: " + niño.talla.ToString() + " cms"));
            // Compares the text form of the double, so only a value that formats as "0" blanks the
            // fields. A value such as 0.5 is printed using the current culture's decimal
            // separator.
            if (perimetrocraneano.ToString() == "0")
            {
                parameter.Add(new ReportParameter("txtperimetro", "  "));
                parameter.Add(new ReportParameter("txtestadopc", "  "));
            }else
            {
                parameter.Add(new ReportParameter("txtperimetro", "Perimetro Craneano: " + perimetrocraneano.ToString()+" cms"));
                parameter.Add(new ReportParameter("txtestadopc", "Estado PC: " +Estadopc));
            }
            // Calling ToString on a null tecnicademedicion throws, so the caller must pass a
            // string.
            parameter.Add(new ReportParameter("txttecnica", "Técnica de medición: "+tecnicademedicion.ToString()));
            // Uses the child's separate year, month and day parts, which are distinct from the
            // edadmeses total shown in txtedad.
            parameter.Add(new ReportParameter("txtedadcompleta", "Edad: "+ niño.Year + " años " + niño.Month + " meses " +niño.Day + " días" ));
            // The three canal values appear twice in the report: in these summary parameters and
            // again in each detail block further down.
            parameter.Add(new ReportParameter("txtresumenpe", niño.canal_pe.ToString()));
            parameter.Add(new ReportParameter("txtresumenpt", niño.canal_pt.ToString()));
            parameter.Add(new ReportParameter("txtresumente", niño.canal_te.ToString()));
            parameter.Add(new ReportParameter("txtestadonutritivo",niño.veredicto));
            parameter.Add(new ReportParameter("txtestadocrecimiento", niño.Estado_Crecimiento ));
            // Five reference values per measure, lowest to highest, for the pe, pt and te groups
            // in turn. They pass through unformatted, so the report shows them in whatever
            // precision niño holds.
            parameter.Add(new ReportParameter("txtpesome2ds", niño.ME_2DS.ToString()));
            parameter.Add(new ReportParameter("txtpesome1ds", niño.ME_1DS.ToString()));
            parameter.Add(new ReportParameter("txtpesopromedio",niño.prom_PE.ToString()));
            parameter.Add(new ReportParameter("txtpesomas1ds", niño.MA1DS.ToString()));
            parameter.Add(new ReportParameter("txtpesomas2ds", niño.MA2DS.ToString()));
            //////////
            parameter.Add(new ReportParameter("txttallame2ds", niño.ME_M2DS_PT.ToString()));
            parameter.Add(new ReportParameter("txttallame1ds",niño.ME_M1DS_PT.ToString()));
            parameter.Add(new ReportParameter("txttallapromedio",niño.prom_PT.ToString()));
            parameter.Add(new ReportParameter("txttallamas1ds",niño.MA_M1DS_PT.ToString()));
            parameter.Add(new ReportParameter("txttallamas2ds",niño.MA_M2DS_PT.ToString()));
            //////
            parameter.Add(new ReportParameter("txtedadme2ds", niño.ME_2DSM_TE.ToString()));
            parameter.Add(new ReportParameter("txtedadme1ds", niño.ME_1DSM_TE.ToString()));
            parameter.Add(new ReportParameter("txtedadpromedio", niño.prom_TE.ToString()));
           parameter.Add(new ReportParameter("txtedadmas1ds", niño.MA_1DSM_TE.ToString()));
           parameter.Add(new ReportParameter("txtedadmas2ds", niño.MA_2DSM_TE.ToString()));
            //////
            parameter.Add(new ReportParameter("txtpesoreal", niño.peso.ToString(".00")+" kilos"));
            // Two steps shape the number. The ".00" format rounds to two decimals, and
            // TruncateDecimal then cuts to one. For example, 97.468 becomes "97.47", then 97.4.
            // Both the formatting and decimal.Parse use the current culture, so the separator
            // round-trips.
            parameter.Add(new ReportParameter("txtporcentajemedianapeso", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso,niño.prom_PE).ToString(".00")),1)+ " %"));
            parameter.Add(new ReportParameter("txtpesosegunedad",niño.prom_PE.ToString()+" kilos"));
            // The value returned by Diferenciapesopromedio is negated before being formatted with
            // two decimals. The weight-for-height line below instead subtracts directly, as peso
            // minus prom_PT.
            parameter.Add(new ReportParameter("txtdiferenciapesoEconpromedio",(niño.Diferenciapesopromedio(niño.peso,niño.prom_PE)*-1).ToString("0.00")+" kilos"));
            parameter.Add(new ReportParameter("txtpesoEcanalubicacion", niño.canal_pe.ToString()));
            // Both the weight range here and the height-group range below use the inner pair of
            // reference values, not the outer pair.
            parameter.Add(new ReportParameter("txtrangopesoEaceptable",niño.ME_1DS.ToString()+ " a "+niño.MA1DS.ToString() +" kilos"));

            parameter.Add(new ReportParameter("txttallapreal", niño.talla.ToString(".00") + " cms"));
            parameter.Add(new ReportParameter("txtpesoseguntalla", niño.prom_PT.ToString()+" kilos"));
            parameter.Add(new ReportParameter("txttallapcanaldeubicacion",niño.canal_pt.ToString()));
            // Same format-then-truncate steps as the weight-for-age percentage, but measured
            // against prom_PT.
            parameter.Add(new ReportParameter("txtporcentajemedianapesoT",TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso,niño.prom_PT).ToString(".00")),1)+ " %"));
            parameter.Add(new ReportParameter("txtdiferenciapesotallaconpromedio", Math.Round(niño.peso - niño.prom_PT, 2).ToString("0.00")+" kilos"));
            parameter.Add(new ReportParameter("txtrangopesotallaaceptable",niño.ME_M1DS_PT.ToString()+" a "+niño.MA_M1DS_PT.ToString()+" kilos"));

            parameter.Add(new ReportParameter("txttallaedadreal",niño.talla.ToString(".00")+" cms"));
            parameter.Add(new ReportParameter("txttallasegunedad",niño.prom_TE.ToString()+" cms"));
            parameter.Add(new ReportParameter("txttallaedadcanalubicacion",niño.canal_te.ToString()));
            // Rounds to two decimals rather than truncating to one as the weight percentages do,
            // and its suffix is " %." instead of " %".
            parameter.Add(new ReportParameter("txttallaeporcentajeadecuacionmediana",Math.Round(niño.PorcentajeAdecuacionalamediana(niño.talla,niño.prom_TE),2).ToString(".00")+" %."));
            // Calls Diferenciapesopromedio with the reference first and the measured height
            // second, without negation. The weight call above passes the measured value first and
            // negates the result.
            parameter.Add(new ReportParameter("txtdiferenciatallapromedio",Math.Round(niño.Diferenciapesopromedio(niño.prom_TE,niño.talla),2).ToString("0.00")+" cms"));
            parameter.Add(new ReportParameter("txtrangoestaturaaceptable",niño.ME_1DSM_TE.ToString()+"  a "+niño.MA_1DSM_TE.ToString()+" cms" ));

            parameter.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            parameter.Add(new ReportParameter("txtnomusu", usuario.UsuNom1));
            // The version comes from the assembly's product version at run time.
            parameter.Add(new ReportParameter("txtversion", "Software EvaNu© v."+Application.ProductVersion+" de BelvoZa®"));

            // The blood-pressure parameters are added only when a blood-pressure status exists and
            // niño.Year is 2 or more. Otherwise they are never set, and the report falls back on
            // its own defaults. A null presionArterial throws here.
            if (niño.presionArterial.Length > 0 && niño.Year > 1)
            {
                parameter.Add(new ReportParameter("txtpresionarterial", "Presión Arterial: " + niño.sistolica+"/"+ niño.diastolica));
                parameter.Add(new ReportParameter("txtpresionarterial2", "Estado P.A.: " +  niño.presionArterial));
            }

            // Parameters must be set before RefreshReport, because the refresh renders with
            // whatever values the local report holds at that moment.
            reportViewer1.LocalReport.SetParameters(parameter);
            reportViewer1.RefreshReport();
        }


        /// <summary>
        /// Rebuilds the same parameters as the Load handler, but at full-page zoom. pdf and
        /// pdfapaciente call it before rendering, so the report is filled even if the form was
        /// never shown.
        /// </summary>
        public void datosimprimir()
        {
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            usuario.obtenerusuario(24);
            ReportParameterCollection parameter = new ReportParameterCollection();
            parameter.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            parameter.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
           
            string srF = "";
            if (sexo == "Masculino")
            {
                srF = "SR.";
            }
            else
            {
                srF = "Srta.";
            }
            parameter.Add(new ReportParameter("txtnombre", srF + "  " + niño.Nombre.ToUpper()));
            parameter.Add(new ReportParameter("txtedad", "Edad en meses: " + niño.edadmeses.ToString() + " Meses"));
            parameter.Add(new ReportParameter("txtpeso", "Peso: " + niño.peso.ToString() + " Kilos"));
            parameter.Add(new ReportParameter("txttalla", "Estatura: " + niño.talla.ToString() + " cms"));
            // Same unpadded day-month-year text as in the Load handler.
            parameter.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year));
            parameter.Add(new ReportParameter("txtsexo", "Sexo: " + sexo));
        

            if (rut != "")
                parameter.Add(new ReportParameter("txtrut", "RUT: " + rut));
            else
                parameter.Add(new ReportParameter("txtrut", "   "));
            
            parameter.Add(new ReportParameter("txtfechana", "Fecha de nacimiento: " + niño.fechaNacimiento.Day.ToString() + "-" + niño.fechaNacimiento.Month.ToString() + "-" + niño.fechaNacimiento.Year.ToString()));
            parameter.Add(new ReportParameter("txtfechape", "Fecha de Pesaje: " + niño.fechaactual.Day.ToString() + "-" + niño.fechaactual.Month.ToString() + "-" + niño.fechaactual.Year.ToString()));
            parameter.Add(new ReportParameter("txttalla", "Estatura: " + niño.talla.ToString() + " cms"));
            // Same zero test as in the Load handler; only a value that formats as "0" blanks the
            // head-circumference lines.
            if (perimetrocraneano.ToString() == "0")
            {
                parameter.Add(new ReportParameter("txtperimetro", "  "));
                parameter.Add(new ReportParameter("txtestadopc", "  "));
            }
            else
            {
                parameter.Add(new ReportParameter("txtperimetro", "Perimetro Craneano: " + perimetrocraneano.ToString() + " cms"));
                parameter.Add(new ReportParameter("txtestadopc", "Estado PC: " + Estadopc));
            }
            parameter.Add(new ReportParameter("txttecnica", "Técnica de medición: " + tecnicademedicion.ToString()));
           parameter.Add(new ReportParameter("txtedadcompleta", "Edad: " + niño.Year + " años " + niño.Month + " meses " +niño.Day + " días"));
           parameter.Add(new ReportParameter("txtresumenpe", niño.canal_pe.ToString()));
           parameter.Add(new ReportParameter("txtresumenpt", niño.canal_pt.ToString()));
           parameter.Add(new ReportParameter("txtresumente", niño.canal_te.ToString()));
            parameter.Add(new ReportParameter("txtestadonutritivo", niño.veredicto));
           parameter.Add(new ReportParameter("txtestadocrecimiento", niño.Estado_Crecimiento));
           parameter.Add(new ReportParameter("txtpesome2ds", niño.ME_2DS.ToString()));
           parameter.Add(new ReportParameter("txtpesome1ds", niño.ME_1DS.ToString()));
          parameter.Add(new ReportParameter("txtpesopromedio", niño.prom_PE.ToString()));
          parameter.Add(new ReportParameter("txtpesomas1ds", niño.MA1DS.ToString()));
          parameter.Add(new ReportParameter("txtpesomas2ds", niño.MA2DS.ToString()));
            //////////
            parameter.Add(new ReportParameter("txttallame2ds", niño.ME_M2DS_PT.ToString()));
            parameter.Add(new ReportParameter("txttallame1ds", niño.ME_M1DS_PT.ToString()));
            parameter.Add(new ReportParameter("txttallapromedio", niño.prom_PT.ToString()));
            parameter.Add(new ReportParameter("txttallamas1ds", niño.MA_M1DS_PT.ToString()));
            parameter.Add(new ReportParameter("txttallamas2ds", niño.MA_M2DS_PT.ToString()));
            //////
            parameter.Add(new ReportParameter("txtedadme2ds", niño.ME_2DSM_TE.ToString()));
            parameter.Add(new ReportParameter("txtedadme1ds", niño.ME_1DSM_TE.ToString()));
            parameter.Add(new ReportParameter("txtedadpromedio", niño.prom_TE.ToString()));
            parameter.Add(new ReportParameter("txtedadmas1ds", niño.MA_1DSM_TE.ToString()));
            parameter.Add(new ReportParameter("txtedadmas2ds", niño.MA_2DSM_TE.ToString()));
            //////
            parameter.Add(new ReportParameter("txtpesoreal", niño.peso.ToString(".00") + " kilos"));
            // Same rounding to two decimals, then truncation to one, as in the Load handler.
            parameter.Add(new ReportParameter("txtporcentajemedianapeso", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso, niño.prom_PE).ToString(".00")), 1) + " %"));
            parameter.Add(new ReportParameter("txtpesosegunedad", niño.prom_PE.ToString() + " kilos"));
            parameter.Add(new ReportParameter("txtdiferenciapesoEconpromedio", (niño.Diferenciapesopromedio(niño.peso, niño.prom_PE) * -1).ToString("0.00") + " kilos"));
            parameter.Add(new ReportParameter("txtpesoEcanalubicacion", niño.canal_pe.ToString()));
            parameter.Add(new ReportParameter("txtrangopesoEaceptable", niño.ME_1DS.ToString() + " a " + niño.MA1DS.ToString() + " kilos"));

            parameter.Add(new ReportParameter("txttallapreal", niño.talla.ToString(".00") + " cms"));
            parameter.Add(new ReportParameter("txtpesoseguntalla", niño.prom_PT.ToString() + " kilos"));
            parameter.Add(new ReportParameter("txttallapcanaldeubicacion", niño.canal_pt.ToString()));
            parameter.Add(new ReportParameter("txtporcentajemedianapesoT", TruncateDecimal(decimal.Parse(niño.PorcentajeAdecuacionalamediana(niño.peso, niño.prom_PT).ToString(".00")), 1) + " %"));
            parameter.Add(new ReportParameter("txtdiferenciapesotallaconpromedio", Math.Round(niño.peso - niño.prom_PT, 2).ToString("0.00") + " kilos"));
            parameter.Add(new ReportParameter("txtrangopesotallaaceptable", niño.ME_M1DS_PT.ToString() + " a " + niño.MA_M1DS_PT.ToString() + " kilos"));

            parameter.Add(new ReportParameter("txttallaedadreal", niño.talla.ToString(".00") + " cms"));
            parameter.Add(new ReportParameter("txttallasegunedad", niño.prom_TE.ToString() + " cms"));
            parameter.Add(new ReportParameter("txttallaedadcanalubicacion", niño.canal_te.ToString()));
            parameter.Add(new ReportParameter("txttallaeporcentajeadecuacionmediana", Math.Round(niño.PorcentajeAdecuacionalamediana(niño.talla, niño.prom_TE), 2).ToString(".00") + " %."));
            parameter.Add(new ReportParameter("txtdiferenciatallapromedio", Math.Round(niño.Diferenciapesopromedio(niño.prom_TE, niño.talla), 2).ToString("0.00") + " cms"));
            parameter.Add(new ReportParameter("txtrangoestaturaaceptable", niño.ME_1DSM_TE.ToString() + "  a " + niño.MA_1DSM_TE.ToString() + " cms"));

            parameter.Add(new ReportParameter("txtprof", usuario.UsuProfesion1));
            parameter.Add(new ReportParameter("txtnomusu", usuario.UsuNom1));
            parameter.Add(new ReportParameter("txtversion", "Software EvaNu© v."+Application.ProductVersion + " de BelvoZa®"));

           
           

            // Same condition as in the Load handler: a non-empty status and a niño.Year of 2 or
            // more.
            if (niño.presionArterial.Length > 0 && niño.Year>1)
            {
                parameter.Add(new ReportParameter("txtpresionarterial", "Presión Arterial: " + niño.sistolica + "/" + niño.diastolica));
                parameter.Add(new ReportParameter("txtpresionarterial2", "Estado P.A.: " + niño.presionArterial));
            }

            // Must come before any Render call that uses these values, which is why pdf and
            // pdfapaciente call this method first.
            reportViewer1.LocalReport.SetParameters(parameter);
            reportViewer1.RefreshReport();
        }


        /// <summary>
        /// Prints without showing a dialog. The AutoPrintCls document uses its own printer
        /// settings, then the form is hidden but not closed or disposed.
        /// </summary>
        public void imprimir()
        {
            AutoPrintCls pd = new AutoPrintCls(this.reportViewer1.LocalReport);
            pd.Print();
            this.Visible = false;
        }
        /// <summary>
        /// Assigning the document to the dialog lets the printer the user picks be stored in that
        /// document's settings before Print runs. On cancel only a message is shown, and the form
        /// is hidden either way.
        /// </summary>
        public void imprimirA()
        {
            AutoPrintCls pd = new AutoPrintCls(this.reportViewer1.LocalReport);
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            if ( printDialog.ShowDialog() == DialogResult.OK)
            {
                pd.Print();
            }
            else
            {
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }

        /// <summary>
        /// Wired to the viewer's Load event in InitializeComponent; it does nothing.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Performs the same steps as imprimirA: print after the dialog is confirmed, a message on
        /// cancel, and the form hidden afterwards.
        /// </summary>
        public void datosimprimira()
        {
            AutoPrintCls pd = new AutoPrintCls(this.reportViewer1.LocalReport);
           
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
           if (printDialog.ShowDialog() == DialogResult.OK)
           {
                pd.Print();
           }
           else
           {
                MessageBox.Show("Impresion Cancelada");
           }
            this.Visible = false;
        }
        /// <summary>
        /// Renders the report to PDF, asks the user where to save it, writes the bytes, then opens
        /// the file with the system's default handler.
        /// </summary>
        public void pdf()
        {
            datosimprimir();
            string mimeType;
            string encoding;
            string extension;
            string[] streams;
            Warning[] warnings;


            string fechaactual = "";
            // Only the month gets a leading zero; the day is left as is. Day 7 of month 3 gives
            // "7-03-" plus the year, then two spaces and the child's name.
            if(DateTime.Today.Month < 10 )
            {
                fechaactual = DateTime.Today.Day + "-0" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }else
            {
                fechaactual = DateTime.Today.Day + "-"+DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            string filename = fechaactual + "  " + niño.Nombre;
            // Rendering happens before the dialog opens, so the bytes are produced even if the
            // user cancels; in that case they are discarded.
            byte[] bytes = this.reportViewer1.LocalReport.Render(
                "PDF", null, out mimeType, out encoding, out extension,
                out streams, out warnings);

            SaveFileDialog fs = new SaveFileDialog();

                // The dialog starts in a PDF folder under the application's startup directory.
                fs.InitialDirectory = Application.StartupPath + @"\PDF";
                fs.Filter = "*PDF files (*.pdf)|*.pdf";
                fs.FilterIndex = 2;
                fs.RestoreDirectory = true;
                fs.FileName = filename;
                if (fs.ShowDialog() == DialogResult.OK)
                {

                    // FileMode.Create overwrites an existing file with the same name.
                    FileStream stream = new FileStream(fs.FileName, FileMode.Create);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                    // Opens the saved file with the program registered for its extension.
                    Process.Start(fs.FileName);
                }
           
        }
        /// <summary>
        /// Lowercases the whole string first, because ToTitleCase leaves words that are entirely in
        /// capitals unchanged. For example, "JUAN PEREZ" becomes "Juan Perez". A null argument
        /// throws.
        /// </summary>
        public string PrimeraMayus(string nombre)
        {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(nombre.ToLower());   
        }
        /// <summary>
        /// Renders the PDF and writes it straight into the startup directory with no prompt. It
        /// then opens an EnviarCorreo dialog modally with the file's path.
        /// </summary>
        public void pdfapaciente()
        {
            datosimprimir();
            string mimeType;
            string encoding;
            string extension;
            string[] streams;
            Warning[] warnings;

            // The file name is built from the child's name, so characters not allowed in file
            // names would make the FileStream constructor throw.
            string filename ="Evaluación Nutricional "+ PrimeraMayus(niño.Nombre);
            byte[] bytes = this.reportViewer1.LocalReport.Render(
                "PDF", null, out mimeType, out encoding, out extension,
                out streams, out warnings);

            SaveFileDialog fs = new SaveFileDialog();
            fs.InitialDirectory = Application.StartupPath + @"\PDF";
            fs.Filter = "*PDF files (*.pdf)|*.pdf";
            fs.FilterIndex = 2;
            fs.RestoreDirectory = true;
            fs.FileName = filename;
            // The same child always produces the same path, so each run overwrites the previous
            // file.
            string url = Application.StartupPath + "\\" + filename + ".pdf";


            FileStream stream = new FileStream(url, FileMode.Create);
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();
           
            // The second argument is the full path just written. The third joins the file name and
            // the weighing date in dd-MM-yyyy form, and the array passes "1", sexo, the child's
            // name and the same date.
            EnviarCorreo ec = new EnviarCorreo("", url,filename+" "+niño.fechaactual.ToString("dd-MM-yyyy"),new string[] {"1",sexo,niño.Nombre, niño.fechaactual.ToString("dd-MM-yyyy") });
            ec.ShowDialog();
        }

        #region inicializar

      


        /// <summary>
        /// The viewer's local report loads the embedded definition set in InitializeComponent. The
        /// parameter names used throughout this form refer to parameters in that definition.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sets the viewer to fill the maximized form and binds it to the embedded report resource
        /// EvaNu.reporteniño2.rdlc. It also attaches the Load handler that fills the preview.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportniños2));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSize = true;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "EvaNu.reporteniño2.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(1191, 469);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // reportniños2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1191, 469);
            this.Controls.Add(this.reportViewer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "reportniños2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Previsualizar Reporte Niños";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.reportniños2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
