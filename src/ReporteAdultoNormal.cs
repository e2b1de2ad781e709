/*
 * Fills the embedded local report for an adult's nutritional assessment and offers a screen
 * preview, direct or dialog-driven printing, saving as PDF, and sending a PDF by mail. The
 * nine-argument constructor stores the patient object and the vital-sign strings and turns the
 * macronutrient fractions into percentages. Waist, hip and waist-hip values arrive through setters
 * afterwards. The Load handler builds the parameter set for the preview, and datosimprimir builds
 * a nearly identical set with a few different labels and formats. The PDF methods call
 * datosimprimir before rendering, while the print methods print the LocalReport with whatever
 * parameters it already holds.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace EvaNu
{
    public partial class ReporteAdultoNormal : Form
    {
        private string rut;
        /// <summary>
        /// Vital-sign text is shown exactly as typed. The Load handler and datosimprimir read the
        /// Length of pa1, pa2, pulso and hgt, so these must be non-null strings. An empty string
        /// blanks that line of the report.
        /// </summary>
        private string pa1;
        private string pa2;
        private string pulso;
        private string hgt;
        /// <summary>
        /// Percentages rather than fractions, because the constructor multiplies them by 100 before
        /// they are printed beside the gram amounts.
        /// </summary>
        private double proteinas;
        private double lipidos;
        private double hidratos;
        /// <summary>
        /// Prefix joined to the patient's name with a space; the whole string is uppercased for the
        /// header.
        /// </summary>
        private string sr = "";
        /// <summary>
        /// Refreshed through obtenerusuario on every parameter build, and then read for the
        /// letterhead, name and profession parameters.
        /// </summary>
        private Usuario usuario = new Usuario();
        private ClaseAdulto adulto = new ClaseAdulto();
        /// <summary>
        /// Cintura and cadera both default to 0. That keeps their report lines out unless a setter
        /// stores a positive value before the parameters are built.
        /// </summary>
        private double cintura;
        private double cadera;
        /// <summary>
        /// Empty by default, which leaves out the I.C.C. line.
        /// </summary>
        private string icc = "";

        public ReporteAdultoNormal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes effect only if called before the Load handler or datosimprimir runs, since the
        /// value is read only while parameters are built.
        /// </summary>
        public void setCintura(double c)
        {
            cintura = c;
        }

        public void setCadera(double c)
        {
            cadera = c;
        }

        public void setIcc(string indice)
        {
            icc = indice;
        }

        /// <summary>
        /// Proteinas and lipidos are fractions of total energy, and carbohydrates take the
        /// remainder. For example, 0.15 and 0.30 give about 15, 30 and 55 percent. If the two
        /// fractions add up to more than 1, the carbohydrate percentage comes out negative.
        /// </summary>
        public ReporteAdultoNormal(ClaseAdulto adulto, string sr, string rut, string pa1, string pa2, string pulso, string hgt, double proteinas, double lipidos)
        {
            InitializeComponent();
            this.adulto = adulto;
            this.sr = sr;
            this.rut = rut;
            this.pa1 = pa1;
            this.pa2 = pa2;
            this.pulso = pulso;
            this.hgt = hgt;
            this.proteinas = proteinas * 100;
            this.lipidos = lipidos * 100;
            this.hidratos = (1 - (proteinas + lipidos)) * 100;
        }

        /// <summary>
        /// Runs when the viewer loads and fills every preview parameter, then renders the report.
        /// Page-width zoom suits reading on screen.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {
 
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            // Must come before the usuario fields are read below, because they are filled by this
            // call.
            usuario.obtenerusuario(24);
            
            ReportParameterCollection parametro = new ReportParameterCollection();
            parametro.Add(new ReportParameter("txtNombre", (this.sr + " " + adulto.Nombre1).ToUpper()));
            parametro.Add(new ReportParameter("txtPeso", "Peso: " + adulto.Peso1.ToString() + " Kilos"));
            parametro.Add(new ReportParameter("txttallaalcuadrado", "Talla al Cuadrado: " + adulto.Tallacua1.ToString() + " m²"));
            parametro.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            parametro.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            parametro.Add(new ReportParameter("txtestatura", "Estatura: " + adulto.Talla1.ToString() + " cms"));
            parametro.Add(new ReportParameter("txtedad", "Edad: " + adulto.Edad1.ToString() + " años"));
            parametro.Add(new ReportParameter("txtimc", "I.M.C.: " + adulto.Imc1.ToString() + " k/m²"));
            parametro.Add(new ReportParameter("txtgradoactividad", "Actividad: " + adulto.Actividad1));
            parametro.Add(new ReportParameter("txtpesopromedio", "Peso Promedio: " + adulto.Peso_Promedio1.ToString() + " Kilos"));
            // The weight-status text comes from getMensajeDif(true) here, while datosimprimir
            // reads Mensaje_Diff_Peso1 instead.
            parametro.Add(new ReportParameter("txtestadopeso", adulto.getMensajeDif(true)));
            // Day and month are not zero-padded, so day 5 of month 3 prints as 5-3 followed by the
            // year.
            parametro.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year));
            
            // Only the exact empty string takes the blank branch. A null rut would compare unequal
            // and print "RUT: " with nothing after it.
            if (rut != "")
            {
                parametro.Add(new ReportParameter("txtrut", "RUT: " + rut));
            }
            else
            {
                parametro.Add(new ReportParameter("txtrut", "  "));
            }

            // If either pressure value is missing, the whole blood-pressure line is blanked rather
            // than printed half empty.
            if (pa1.Length == 0 || pa2.Length == 0)
            {
                parametro.Add(new ReportParameter("txtpa", "  "));
            }
            else
            {
                parametro.Add(new ReportParameter("txtpa", "P.A: " + pa1 + "/" + pa2 + " mmHG"));
            }

            if (pulso.Length == 0)
            {
                parametro.Add(new ReportParameter("txtpulso", " "));
            }
            else
            {
                parametro.Add(new ReportParameter("txtpulso", "Pulso: " + pulso + " p.m."));
            }

            if (hgt.Length == 0)
            {
                parametro.Add(new ReportParameter("txthgt", "  "));
            }
            else
            {
                // The label depends on an exact match with one of two strings. Any other value,
                // including different casing, gives the plain "Hgt:" label.
                string tipoHGT = adulto.comboHGT;
                if (tipoHGT == "(en ayunas)")
                {
                    parametro.Add(new ReportParameter("txthgt", "Hgt (en ayunas): " + hgt + " mg/dl"));
                }
                else if (tipoHGT == "(postprandial)")
                {
                    parametro.Add(new ReportParameter("txthgt", "Hgt (postprandrial): " + hgt + " mg/dl"));
                }
                else
                {
                    parametro.Add(new ReportParameter("txthgt", "Hgt: " + hgt + " mg/dl"));
                }
            }

            // When cintura, cadera or icc are absent, their parameters are not added to the
            // collection at all, rather than being sent as blanks.
            if (cintura > 0)
            {
                parametro.Add(new ReportParameter("txtCintura", "Perímetro de cintura: " + cintura + " cms"));
            }

            if (cadera > 0)
            {
                parametro.Add(new ReportParameter("txtCadera", "Perímetro de cadera: " + cadera + " cms"));
            }

            if (icc.Length > 0)
            {
                parametro.Add(new ReportParameter("txtICC", "I.C.C.: " + icc));
            }


            // Both weight bounds are rounded to one decimal here; datosimprimir prints them
            // unrounded.
            parametro.Add(new ReportParameter("txtpesoinf", "Rango peso aceptable: " + Math.Round(adulto.PesInf1, 1) + " a " + Math.Round(adulto.PesSup1, 1) + " Kilos"));
            // The whole range is carried by txtpesoinf, so this parameter only receives a single
            // space.
            parametro.Add(new ReportParameter("txtpesosup", " "));
            parametro.Add(new ReportParameter("txtestadonutritivo", "Estado Nutritivo: " + adulto.Diagnostico_Nut1 + " con IMC " + adulto.Imc1 + " k/m²"));
            parametro.Add(new ReportParameter("txtmetabolismobasal", Math.Round(adulto.MetBas1, 1) + " kcal"));
            parametro.Add(new ReportParameter("txtfactordeactividad", adulto.FacAct1.ToString()));
            parametro.Add(new ReportParameter("txtgastoenergeticototal", Math.Round(adulto.GasEneTot1, 1) + " kcal"));
            // The percentages are concatenated with default double formatting, while the gram
            // amounts are rounded to one decimal.
            parametro.Add(new ReportParameter("txtproteinas", "Proteínas (" + proteinas + "%) :         " + Math.Round(adulto.Proteinas1, 1) + " grs"));
            parametro.Add(new ReportParameter("txtlipidos", "Lípidos    (" + lipidos + "%) :         " + Math.Round(adulto.Lipidos1, 1) + " grs"));
            parametro.Add(new ReportParameter("txthc", "H. de C.  (" + hidratos + "%) :         " + Math.Round(adulto.Hidratos1, 1) + " grs"));
            parametro.Add(new ReportParameter("txtNombreProfesional", usuario.UsuNom1));
            parametro.Add(new ReportParameter("txtProfesion", usuario.UsuProfesion1));
            // Age 66 and above selects the older-adult BMI bands. For example, age 65 gets the
            // 18.5/25/30 bands and age 66 gets the 23/28/32 bands.
            if (adulto.Edad1 > 65)
            {
                parametro.Add(new ReportParameter("deficit1", "< 23 kg/m²"));
                parametro.Add(new ReportParameter("normal1", "Entre 23 y 27.9 kg/m²"));
                parametro.Add(new ReportParameter("sobrepeso1", "Entre 28 y 31.9 kg/m²"));
                parametro.Add(new ReportParameter("obesidad1", "≥ 32 kg/m²"));
            }
            else
            {
                parametro.Add(new ReportParameter("deficit1", "< 18.5 kg/m²"));
                parametro.Add(new ReportParameter("normal1", "Entre 18.5 y 24.9 kg/m²"));
                parametro.Add(new ReportParameter("sobrepeso1", "Entre 25 y 29.9 kg/m²"));
                parametro.Add(new ReportParameter("obesidad1", "≥ 30 kg/m²"));
            }
            parametro.Add(new ReportParameter("txtversion", "Software EvaNu© " + Application.ProductVersion + " de BelvoZa®"));

            // Only the label changes between real and acceptable weight. The coefficients are the
            // same in both branches, split into two groups of three age bands.
            if (adulto.usandoPesoReal == true)
            {
                parametro.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Real) + 679"));
                parametro.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Real) + 879"));
                parametro.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Real) + 487"));

                parametro.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Real) + 496"));
                parametro.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Real) + 829"));
                parametro.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Real) + 596"));
            }
            else
            {
                parametro.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Aceptable) + 679"));
                parametro.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Aceptable) + 879"));
                parametro.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Aceptable) + 487"));

                parametro.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Aceptable) + 496"));
                parametro.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Aceptable) + 829"));
                parametro.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Aceptable) + 596"));
            }
            // All parameters are set first, then RefreshReport renders them.
            reportViewer1.LocalReport.SetParameters(parametro);
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Rebuilds the parameters for printing and export with full-page zoom. It follows the same
        /// steps as the Load handler, but with these differences: the weight status comes from
        /// Mensaje_Diff_Peso1, the weight range is not rounded, the nutritional state omits the
        /// BMI, and the BMI bands use different wording. Both PDF methods call it before rendering.
        /// </summary>
        public void datosimprimir()
        {

            reportViewer1.ZoomMode = ZoomMode.FullPage;
            // Reloads the professional data so the letterhead and signature parameters are current
            // for this build.
            usuario.obtenerusuario(24);
            ReportParameterCollection parametro = new ReportParameterCollection();
            parametro.Add(new ReportParameter("txtNombre", (this.sr + " " + adulto.Nombre1).ToUpper()));
            parametro.Add(new ReportParameter("txtPeso", "Peso: " + adulto.Peso1.ToString() + " Kilos"));
            parametro.Add(new ReportParameter("txttallaalcuadrado", "Talla al Cuadrado: " + adulto.Tallacua1.ToString() + " m²"));
            parametro.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            parametro.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            parametro.Add(new ReportParameter("txtestatura", "Estatura: " + adulto.Talla1.ToString() + " cms"));
            parametro.Add(new ReportParameter("txtedad", "Edad: " + adulto.Edad1.ToString() + " años"));
            parametro.Add(new ReportParameter("txtimc", "I.M.C.: " + adulto.Imc1.ToString() + " k/m²"));
            parametro.Add(new ReportParameter("txtgradoactividad", "Actividad: " + adulto.Actividad1));
            parametro.Add(new ReportParameter("txtpesopromedio", "Peso Promedio: " + adulto.Peso_Promedio1.ToString() + " Kilos"));
            // Uses the stored property rather than the getMensajeDif(true) call used in the
            // preview.
            parametro.Add(new ReportParameter("txtestadopeso", adulto.Mensaje_Diff_Peso1));
            parametro.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year));
            
            if (rut != "")
            {
                parametro.Add(new ReportParameter("txtrut", "RUT: " + rut));
            }
            else
            {
                parametro.Add(new ReportParameter("txtrut", "  "));

            }
            if (pa1.Length == 0 || pa2.Length == 0)
            {
                parametro.Add(new ReportParameter("txtpa", "  "));
            }
            else
            {
                parametro.Add(new ReportParameter("txtpa", "P.A: " + pa1 + "/" + pa2 + " mmHG"));
            }
            if (pulso.Length == 0)
            {
                parametro.Add(new ReportParameter("txtpulso", " "));
            }
            else
            {
                parametro.Add(new ReportParameter("txtpulso", "Pulso: " + pulso + " p.m."));
            }

            if (hgt.Length == 0)
            {
                parametro.Add(new ReportParameter("txthgt", "  "));
            }
            else
            {
                string tipoHGT = adulto.comboHGT;
                if (tipoHGT == "(en ayunas)")
                {
                    parametro.Add(new ReportParameter("txthgt", "Hgt (en ayunas): " + hgt + " mg/dl"));
                }
                else if (tipoHGT == "(postprandial)")
                {
                    parametro.Add(new ReportParameter("txthgt", "Hgt (postprandrial): " + hgt + " mg/dl"));
                }
                else
                {
                    parametro.Add(new ReportParameter("txthgt", "Hgt: " + hgt + " mg/dl"));
                }
            }

            if (cintura > 0)
            {
                parametro.Add(new ReportParameter("txtCintura", "Perímetro de cintura: " + cintura + " cms"));
            }

            if (cadera > 0)
            {
                parametro.Add(new ReportParameter("txtCadera", "Perímetro de cadera: " + cadera + " cms"));
            }

            if (icc.Length > 0)
            {
                parametro.Add(new ReportParameter("txtICC", "I.C.C.: " + icc));
            }

            // PesInf1 and PesSup1 are printed with default double formatting, so they may show
            // many decimals.
            parametro.Add(new ReportParameter("txtpesoinf", "Rango peso aceptable: " + adulto.PesInf1.ToString() + " a " + adulto.PesSup1.ToString() + " Kilos"));
            parametro.Add(new ReportParameter("txtpesosup", " "));
            // Unlike the preview, the BMI value is not appended after the diagnosis.
            parametro.Add(new ReportParameter("txtestadonutritivo", "Estado Nutritivo: " + adulto.Diagnostico_Nut1));
            parametro.Add(new ReportParameter("txtmetabolismobasal", Math.Round(adulto.MetBas1, 1) + " kcal"));
            parametro.Add(new ReportParameter("txtfactordeactividad", adulto.FacAct1.ToString()));
            parametro.Add(new ReportParameter("txtgastoenergeticototal", Math.Round(adulto.GasEneTot1, 1) + " kcal"));
            parametro.Add(new ReportParameter("txtproteinas", "Proteínas (" + this.proteinas + "%) :         " + Math.Round(adulto.Proteinas1, 1) + " grs"));
            parametro.Add(new ReportParameter("txtlipidos", "Lípidos    (" + this.lipidos + "%) :         " + Math.Round(adulto.Lipidos1, 1) + " grs"));
            parametro.Add(new ReportParameter("txthc", "H. de C.  (" + this.hidratos + "%) :         " + Math.Round(adulto.Hidratos1, 1) + " grs"));
            parametro.Add(new ReportParameter("txtNombreProfesional", usuario.UsuNom1));
            parametro.Add(new ReportParameter("txtProfesion", usuario.UsuProfesion1));
            // Older-adult cut-offs from 66 on, as in the preview and the diagnosis.
            if (adulto.Edad1 > 65)
            {
                parametro.Add(new ReportParameter("deficit1", "< 23 kg/m²"));
                parametro.Add(new ReportParameter("normal1", "≥ 23 y < 28 kg/m²"));
                parametro.Add(new ReportParameter("sobrepeso1", "≥ 28 y < 32 kg/m²"));
                parametro.Add(new ReportParameter("obesidad1", "≥ 32 kg/m²"));
            }
            else
            {
                parametro.Add(new ReportParameter("deficit1", "< 18.5 kg/m²"));
                parametro.Add(new ReportParameter("normal1", "18.5 a 25 kg/m²"));
                parametro.Add(new ReportParameter("sobrepeso1", "25 a 30 kg/m²"));
                parametro.Add(new ReportParameter("obesidad1", "≥ 30 kg/m²"));
            }
            parametro.Add(new ReportParameter("txtversion", "Software EvaNu© " + Application.ProductVersion + " de BelvoZa®"));

            if (adulto.usandoPesoReal == true)
            {
                parametro.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Real) + 679"));
                parametro.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Real) + 879"));
                parametro.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Real) + 487"));

                parametro.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Real) + 496"));
                parametro.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Real) + 829"));
                parametro.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Real) + 596"));
            }
            else
            {
                parametro.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Aceptable) + 679"));
                parametro.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Aceptable) + 879"));
                parametro.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Aceptable) + 487"));

                parametro.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Aceptable) + 496"));
                parametro.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Aceptable) + 829"));
                parametro.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Aceptable) + 596"));
            }
            // The updated parameters replace those set by the Load handler, and the report is
            // rendered again with them.
            reportViewer1.LocalReport.SetParameters(parametro);
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Sends the LocalReport in its current state straight to AutoPrintCls without a dialog,
        /// then hides the form without closing it.
        /// </summary>
        public void imprimir()
        {
            AutoPrintCls report1 = new AutoPrintCls(reportViewer1.LocalReport);
            report1.Print();

            this.Visible=false;
        }

        /// <summary>
        /// Like imprimir, but lets the user pick a printer first. Assigning report1 to
        /// PrintDialog.Document means AutoPrintCls is a PrintDocument, so the choices made in the
        /// dialog apply to it.
        /// </summary>
        public void imprimira()
        {
            AutoPrintCls report1 = new AutoPrintCls(reportViewer1.LocalReport);
            PrintDialog pd = new PrintDialog();
            pd.Document = report1;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                report1.Print();
            }
            else
            {
                // On cancel nothing is printed and a notice is shown. The form is hidden either
                // way.
                MessageBox.Show("Impresion Cancelada");
            }
            this.Visible = false;
        }

        /// <summary>
        /// Builds the print parameters, renders a PDF, and asks where to save it. If the dialog is
        /// cancelled, nothing is written.
        /// </summary>
        public void pdf()
        {
            datosimprimir();
            string pdf = "";
            // Only the month gets a leading zero; the day never does. For example, day 7 of month
            // 4 becomes "7-04-" plus the year, then a space and the patient's name.
            if (DateTime.Today.Month < 10)
            {
                pdf = DateTime.Today.Day + "-0" + DateTime.Today.Month + "-" + DateTime.Today.Year + " ";
            }
            else
            {
                pdf = DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year + " ";
            }
            pdf = pdf + adulto.Nombre1;

            Warning[] warnings;
            string[] streamIds;
            string mimeType = string.Empty;
            string encoding = string.Empty;
            string extension = string.Empty;

            // Renders the whole report to PDF bytes in memory with no device settings. The
            // warnings, stream ids and MIME details are not inspected afterwards.
            byte[] bytes = this.reportViewer1.LocalReport.Render(
                "PDF", null, out mimeType, out encoding, out extension,
                out streamIds, out warnings);

            SaveFileDialog sfd = new SaveFileDialog();
            // The dialog opens in a PDF folder under the application's startup directory, and
            // RestoreDirectory puts the working directory back after the dialog closes.
            sfd.InitialDirectory = Application.StartupPath + @"\PDF";
            sfd.Filter = "*PDF files (*.pdf)|*.pdf";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = pdf;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites a file that already exists under the chosen name.
                using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }
                // Opens the saved PDF with whichever program the system has associated with the
                // file.
                System.Diagnostics.Process.Start(sfd.FileName);
            }
        }

        /// <summary>
        /// Lowercases first because ToTitleCase leaves all-uppercase words unchanged. For example,
        /// "ABC DEF" becomes "Abc Def".
        /// </summary>
        public string PrimeraMayus(string nombre)
        {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(nombre.ToLower());
        }

        /// <summary>
        /// Renders the print version to PDF and writes it directly into the startup directory
        /// without asking the user. It then opens a modal mail window that is handed the file's
        /// path.
        /// </summary>
        public void pdfapaciente()
        {
            datosimprimir();
            // The title-cased name goes into both the file name and the text passed to the mail
            // window.
            string pdf = "Evaluación Nutricional " + PrimeraMayus(adulto.Nombre1);

            Warning[] warnings;
            string[] streamIds;
            string mimeType = string.Empty;
            string encoding = string.Empty;
            string extension = string.Empty;

            byte[] bytes = this.reportViewer1.LocalReport.Render(
                "PDF", null, out mimeType, out encoding, out extension,
                out streamIds, out warnings);

            using SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Application.StartupPath + @"\PDF";
            sfd.Filter = "*PDF files (*.pdf)|*.pdf";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = pdf;

            // The path is the startup directory plus the name and a .pdf extension. A name
            // containing characters not allowed in file names would make the FileStream throw.
            string resultado = Application.StartupPath + @"\" + pdf + ".pdf";
            // FileMode.Create replaces any earlier file for the same patient name.
            using (FileStream fs = new FileStream(resultado, FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }

            using EnviarCorreo correo = new EnviarCorreo( "", resultado, pdf + " " + DateTime.Now.ToString("dd-MM-yyyy"), new string[] { "4", adulto.Sexo1, adulto.Nombre1, DateTime.Now.ToString("dd-MM-yyyy") });
            // ShowDialog blocks until the mail window closes. The window and the SaveFileDialog
            // are disposed when the method returns.
            correo.ShowDialog();
        }

        private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
        {

        }
    }
}
