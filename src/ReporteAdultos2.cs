/*
 * Turns an adult's anthropometric and dietary results, held by a ClaseAdulto plus vital signs
 * given as strings, into text parameters for an embedded local report, then shows, prints or
 * exports that report as PDF. The constructor and the three setters fill fields that Load and
 * datosimprimir later read. Both of those methods rebuild the whole parameter set and refresh the
 * viewer; they differ only in zoom mode and in the wording of the body-mass ranges. pdf and
 * pdfapaciente call datosimprimir before rendering, so the rendered bytes carry current
 * parameters. A usuario record is loaded with key 24 on every rebuild to fill the letterhead and
 * the professional's name.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;



namespace EvaNu
{
    public partial class ReporteAdultos2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// sr and icc start as empty strings; rut, pa1, pa2, pulso and hgt stay null unless the
        /// nine-argument constructor assigns them, and the report builders read Length on pa1, pa2,
        /// pulso and hgt.
        /// </summary>
        private string rut, pa1, pa2, pulso,hgt,sr = "",icc="";
        /// <summary>
        /// proteinas and lipidos hold whole percentages, not fractions; hidratos is derived from
        /// them. cintura and cadera are 0 unless their setters run, and 0 suppresses their lines.
        /// </summary>
        private double proteinas, lipidos, hidratos, cintura, cadera;
        /// <summary>
        /// Filled again by obtenerusuario(24) each time a parameter set is built, so later changes
        /// to that record show on the next refresh.
        /// </summary>
        Usuario usuario = new Usuario();
        /// <summary>
        /// Replaced by the constructor argument; every computed weight, energy and macronutrient
        /// figure on the report is read from this object.
        /// </summary>
        ClaseAdulto adulto = new ClaseAdulto();

        /// <summary>
        /// Runs only the designer setup, so the string fields other than sr and icc are left
        /// unassigned.
        /// </summary>
        public ReporteAdultos2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before the form loads or before datosimprimir runs; the value is read
        /// only while the parameters are built.
        /// </summary>
        public void setCintura(double c) {
            cintura = c;
        }
        /// <summary>
        /// Same timing rule as setCintura: a value set after the report is built appears only after
        /// a rebuild.
        /// </summary>
        public void setCadera(double c) {
            cadera = c;
        }
        /// <summary>
        /// An empty string (the default) keeps the I.C.C. line off the report entirely.
        /// </summary>
        public void setIcc(string indice) {
            icc = indice;
        }
        /// <summary>
        /// proteinas and lipidos arrive as fractions of total energy and are stored as percentages.
        /// </summary>
        public ReporteAdultos2(ClaseAdulto adulto,string sr,string rut, string pa1, string pa2, string pulso, string hgt, double proteinas, double lipidos)
        {
            InitializeComponent();
            this.adulto = adulto;
            this.sr = sr; 
            this.rut = rut;
            this.pa1 = pa1;
            this.pa2 = pa2;
            this.pulso = pulso;
            this.hgt = hgt;
            this.proteinas = proteinas*100;
            this.lipidos = lipidos*100;
            // These proteinas and lipidos are the constructor parameters, still fractions, not the
            // fields just scaled. For 0.2 and 0.3 the fields become 20 and 30, and hidratos is (1
            // - 0.5) * 100 = 50.
            this.hidratos = (1- (proteinas+lipidos))*100;

        }

        /// <summary>
        /// Cuts off digits past the given precision without rounding. For 72.68 with precision 1,
        /// step is 10, Truncate(726.8) is 726, and the result is 72.6; for -72.68 it gives -72.6,
        /// because truncation moves toward zero.
        /// </summary>
        public decimal TruncateDecimal(decimal value, int precision)
        {
            // Math.Pow works in double, so step is computed in double and then converted; for
            // small precisions such as 1 it is exact.
            decimal step = (decimal)Math.Pow(10, precision);
            return Math.Truncate(step * value) / step;
        }


        /// <summary>
        /// Handles the form's Load event: builds every report parameter from the current fields and
        /// sends them to the viewer. Each name added here is matched against a parameter declared
        /// in the embedded report definition.
        /// </summary>
        private void ReporteAdultos2_Load(object sender, EventArgs e)
        {
            // Percent zoom is for on-screen viewing; datosimprimir switches to PageWidth instead.
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            // obtenerusuario is called before the letterhead, professional name and profession are
            // read from usuario.
            usuario.obtenerusuario(24);
            Microsoft.Reporting.WinForms.ReportParameterCollection reportparameter = new Microsoft.Reporting.WinForms.ReportParameterCollection();
            // sr is placed before the patient name and the whole string is uppercased; with sr
            // empty the result begins with a space.
            reportparameter.Add(new ReportParameter("txtNombre", (sr + " " + adulto.Nombre1).ToUpper()));
            reportparameter.Add(new ReportParameter("txtPeso", "Peso: " + adulto.Peso1 + " Kilos"));
            reportparameter.Add(new ReportParameter("txttallaalcuadrado", "Talla al cuadrado: " + adulto.Tallacua1 + " m²"));
            reportparameter.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportparameter.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            reportparameter.Add(new ReportParameter("txtestatura", "Estatura: " + adulto.Talla1 + " cms"));
            reportparameter.Add(new ReportParameter("txtedad", "Edad: " + adulto.Edad1 + " años"));
            reportparameter.Add(new ReportParameter("txtimc", "I.M.C.: " + adulto.Imc1 + " k/m²"));
            reportparameter.Add(new ReportParameter("txtgradoactividad", "Actividad: " + adulto.Actividad1 + ""));
            // Average weight, and the limits of the acceptable range further down, are converted
            // to decimal and cut to one decimal with TruncateDecimal, while energy and gram
            // figures use Math.Round; 70.96 shows here as 70.9 but would round to 71 elsewhere.
            reportparameter.Add(new ReportParameter("txtpesopromedio", "Peso promedio: " + TruncateDecimal(Convert.ToDecimal(adulto.Peso_Promedio1), 1) + " Kilos"));
            reportparameter.Add(new ReportParameter("txtestadopeso", adulto.Mensaje_Diff_Peso1));
            // Day and month are not zero-padded, so the fifth of March appears as 5-3 followed by
            // the year.
            reportparameter.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year));
           
            // An empty rut sends a blank placeholder so the parameter is always present.
            if (rut != "")
            {
                reportparameter.Add(new ReportParameter("txtrut", "RUT: " + this.rut));
            }
            else
                reportparameter.Add(new ReportParameter("txtrut", "  "));
            reportparameter.Add(new ReportParameter("txtpesoinf", "Rango de peso aceptable: " + TruncateDecimal(Convert.ToDecimal(adulto.PesInf1), 1) + " a " + TruncateDecimal(Convert.ToDecimal(adulto.PesSup1), 1) + " Kilos"));
            // Always blank, because the whole acceptable range is already written into txtpesoinf.
            reportparameter.Add(new ReportParameter("txtpesosup", " "));
            reportparameter.Add(new ReportParameter("txtestadonutritivo", ("Estado Nutritivo: " + adulto.Diagnostico_Nut1 + " con IMC " + adulto.Imc1 + " k/m²")));
            reportparameter.Add(new ReportParameter("txtmetabolismobasal", Math.Round(adulto.MetBas1, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtfactordeactividad", adulto.FacAct1 + ""));
            reportparameter.Add(new ReportParameter("txtgastoenergeticototal", Math.Round(adulto.GasEneTot1, 1) + " kcal"));
            // The percentage comes from this form's field, while the gram amount comes from
            // adulto; the two are not checked against each other.
            reportparameter.Add(new ReportParameter("txtproteinas", "Proteínas (" + this.proteinas + "%) :         " + Math.Round(adulto.Proteinas1, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtlipidos", "Lípidos    (" + this.lipidos + "%) :         " + Math.Round(adulto.Lipidos1, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txthc", "H. de C.  (" + this.hidratos + "%) :         " + Math.Round(adulto.Hidratos1, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtdescuentocalorias", adulto.DesCal1 + " kcal"));
            // Carries the same GasEneTot1 value as txtgastoenergeticototal, rounded the same way.
            reportparameter.Add(new ReportParameter("txtgastoenergeticonormal",Math.Round(adulto.GasEneTot1, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtauodes", (adulto.Auodes)));
            reportparameter.Add(new ReportParameter("txtmensajeponderal", adulto.Mensaje_Ponderal1));
            // If either pressure reading is empty, neither is shown; otherwise they print as
            // systolic/diastolic, for example 120/80.
            if (pa1.Length == 0 || pa2.Length == 0)
                reportparameter.Add(new ReportParameter("txtpa", "  "));
            else
                reportparameter.Add(new ReportParameter("txtpa", "P.A: " + pa1 + "/" + pa2 + " mmHG"));
            // Pulse, like pressure and glucose below, is sent as a blank placeholder when missing
            // instead of being omitted.
            if (pulso.Length == 0)
                reportparameter.Add(new ReportParameter("txtpulso", " "));
            else
                reportparameter.Add(new ReportParameter("txtpulso", "Pulso: " + pulso + " p.m."));
            if (hgt.Length == 0)
                reportparameter.Add(new ReportParameter("txthgt", "  "));
            else 
                {
                // The label qualifier depends on adulto.comboHGT matching one of two exact
                // strings, parentheses included; any other value prints a plain "Hgt:" label.
                string tipoHGT = adulto.comboHGT;
                if (tipoHGT =="(en ayunas)")
                    reportparameter.Add(new ReportParameter("txthgt", "Hgt (en ayunas): " + hgt + " mg/dl"));
                else if(tipoHGT == "(postprandial)")
                    reportparameter.Add(new ReportParameter("txthgt", "Hgt (postprandrial): " + hgt + " mg/dl"));
                else
                reportparameter.Add(new ReportParameter("txthgt", "Hgt: " + hgt + " mg/dl"));
                }
            // Waist, hip and I.C.C. are left out of the collection altogether when not given,
            // unlike the vital signs, which get blank placeholders.
            if(cintura > 0 ){
                reportparameter.Add(new ReportParameter("txtCintura", "Perímetro de cintura: " + cintura + " cms"));
            }
            if (cadera > 0) {
                reportparameter.Add(new ReportParameter("txtCadera", "Perímetro de cadera: " +cadera+ " cms"));
            }
            if (icc.Length > 0) {
                reportparameter.Add(new ReportParameter("txtICC", "I.C.C.: " +icc));
            }
            // This second block reads the GasEneTot22, Proteinas21, Lipidos21 and Hidratos21
            // members of adulto, separate from the gram figures shown above.
            reportparameter.Add(new ReportParameter("txtkilocalorias", Math.Round(adulto.GasEneTot22, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtproteinas20", Math.Round(adulto.Proteinas21, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtlipidos30", Math.Round(adulto.Lipidos21, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txthcponde", Math.Round(adulto.Hidratos21, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtNombreProfesional", usuario.UsuNom1));
            reportparameter.Add(new ReportParameter("txtProfesion", usuario.UsuProfesion1));

            // Ages above 65 get the higher cut-offs; an age of exactly 65 still uses the standard
            // ranges. These strings are display text only and do not classify the patient.
            if (adulto.Edad1 > 65)
            {
                reportparameter.Add(new ReportParameter("deficit1", "< 23 kg/m²"));
                reportparameter.Add(new ReportParameter("normal1", "≥ 23 y < 27.9 kg/m²"));
                reportparameter.Add(new ReportParameter("sobrepeso1", "≥ 28 y < 31.9 kg/m²"));
                reportparameter.Add(new ReportParameter("obesidad1", "≥ 32 kg/m²"));
            }
            else
            {
                reportparameter.Add(new ReportParameter("deficit1", "< 18.5 kg/m²"));
                reportparameter.Add(new ReportParameter("normal1", "≥ 18.5 y < 24.9 kg/m²"));
                reportparameter.Add(new ReportParameter("sobrepeso1", "≥ 25 a < 29.9 kg/m²"));
                reportparameter.Add(new ReportParameter("obesidad1", "≥ 30 kg/m²"));
            }

            // Selects only the wording of the six displayed equations, naming real or acceptable
            // weight; no energy value is computed here.
            if (adulto.usandoPesoReal)
            {
                reportparameter.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Real) + 679"));
                reportparameter.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Real) + 879"));
                reportparameter.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Real) + 487"));
                reportparameter.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Real) + 496"));
                reportparameter.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Real) + 829"));
                reportparameter.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Real) + 596"));
            }
            else
            {
                reportparameter.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Aceptable) + 679"));
                reportparameter.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Aceptable) + 879"));
                reportparameter.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Aceptable) + 487"));
                reportparameter.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Aceptable) + 496"));
                reportparameter.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Aceptable) + 829"));
                reportparameter.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Aceptable) + 596"));
            }
            // The version text is read at run time from the application's product version.
            reportparameter.Add(new ReportParameter("txtversion",("Software EvaNu© v. " + System.Windows.Forms.Application.ProductVersion +" de BelvoZa®")));
            // The parameters only take effect in the rendered output after the RefreshReport call
            // that follows.
            this.reportViewer1.LocalReport.SetParameters(reportparameter);
            reportViewer1.RefreshReport();
            
        }

        /// <summary>
        /// Rebuilds the same parameter set as the Load handler with page-width zoom and "Entre"
        /// wording for the ranges; pdf and pdfapaciente call it first so rendering uses current
        /// values.
        /// </summary>
        public void datosimprimir()
        {
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // Reloaded here as well, so a PDF or printout made later reflects the current usuario
            // record.
            usuario.obtenerusuario(24);
            Microsoft.Reporting.WinForms.ReportParameterCollection reportparameter = new Microsoft.Reporting.WinForms.ReportParameterCollection();
            reportparameter.Add(new ReportParameter("txtNombre", (sr + " " + adulto.Nombre1).ToUpper()));
            reportparameter.Add(new ReportParameter("txtPeso", "Peso: " + adulto.Peso1 + " Kilos"));
            reportparameter.Add(new ReportParameter("txttallaalcuadrado", "Talla al cuadrado: " + adulto.Tallacua1 + " m²"));
            reportparameter.Add(new ReportParameter("txtmenbrete1", usuario.UsuMembrete11));
            reportparameter.Add(new ReportParameter("txtmenbrete2", usuario.UsuMembrete21));
            reportparameter.Add(new ReportParameter("txtestatura", "Estatura: " + adulto.Talla1 + " cms"));
            reportparameter.Add(new ReportParameter("txtedad", "Edad: " + adulto.Edad1 + " años"));
            reportparameter.Add(new ReportParameter("txtimc", "I.M.C.: " + adulto.Imc1 + " k/m²"));
            reportparameter.Add(new ReportParameter("txtgradoactividad", "Actividad: " + adulto.Actividad1 + ""));
            reportparameter.Add(new ReportParameter("txtpesopromedio", "Peso promedio: " + TruncateDecimal(Convert.ToDecimal(adulto.Peso_Promedio1), 1) + " Kilos"));
            reportparameter.Add(new ReportParameter("txtestadopeso", adulto.Mensaje_Diff_Peso1));
            reportparameter.Add(new ReportParameter("txtfecha", "Fecha: " + DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year));
           
            // Same placeholder rule as on load: an empty rut still sends a blank txtrut.
            if (rut != "")
            {
                reportparameter.Add(new ReportParameter("txtrut", "RUT: " + this.rut));
            }
            else
                reportparameter.Add(new ReportParameter("txtrut", "  "));
            reportparameter.Add(new ReportParameter("txtpesoinf", "Rango de peso aceptable: " + TruncateDecimal(Convert.ToDecimal(adulto.PesInf1), 1) + " a " + TruncateDecimal(Convert.ToDecimal(adulto.PesSup1), 1) + " Kilos"));
            reportparameter.Add(new ReportParameter("txtpesosup", " "));
            reportparameter.Add(new ReportParameter("txtestadonutritivo", ("Estado Nutritivo: " + adulto.Diagnostico_Nut1 + " con IMC " + adulto.Imc1 + " k/m²")));
            reportparameter.Add(new ReportParameter("txtmetabolismobasal", Math.Round(adulto.MetBas1, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtfactordeactividad", adulto.FacAct1 + ""));
            reportparameter.Add(new ReportParameter("txtgastoenergeticototal", Math.Round(adulto.GasEneTot1, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtproteinas", "Proteínas (" + this.proteinas + "%) :         " + Math.Round(adulto.Proteinas1, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtlipidos", "Lípidos    (" + this.lipidos + "%) :         " + Math.Round(adulto.Lipidos1, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txthc", "H. de C.  (" + this.hidratos + "%) :         " + Math.Round(adulto.Hidratos1, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtdescuentocalorias", (adulto.DesCal1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtgastoenergeticonormal", Math.Round(adulto.GasEneTot1, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtauodes", (adulto.Auodes)));
            reportparameter.Add(new ReportParameter("txtmensajeponderal", (adulto.Mensaje_Ponderal1)));
            // Same presence checks as the Load handler; a blank placeholder keeps each parameter
            // defined.
            if (pa1.Length == 0 || pa2.Length == 0)
                reportparameter.Add(new ReportParameter("txtpa", "  "));
            else
                reportparameter.Add(new ReportParameter("txtpa", "P.A: " + pa1 + "/" + pa2 + " mmHG"));
            if (pulso.Length == 0)
                reportparameter.Add(new ReportParameter("txtpulso", " "));
            else
                reportparameter.Add(new ReportParameter("txtpulso", "Pulso: " + pulso + " p.m."));
            if (hgt.Length == 0)
                reportparameter.Add(new ReportParameter("txthgt", "  "));
            else
            {
                // Must match the two strings used in the Load handler for both views to agree.
                string tipoHGT = adulto.comboHGT;
                if (tipoHGT == "(en ayunas)")
                    reportparameter.Add(new ReportParameter("txthgt", "Hgt (en ayunas): " + hgt + " mg/dl"));
                else if (tipoHGT == "(postprandial)")
                    reportparameter.Add(new ReportParameter("txthgt", "Hgt (postprandrial): " + hgt + " mg/dl"));
                else
                    reportparameter.Add(new ReportParameter("txthgt", "Hgt: " + hgt + " mg/dl"));
            }
            // Only positive measurements are sent; the default 0 omits the line.
            if (cintura > 0)
            {
                reportparameter.Add(new ReportParameter("txtCintura", "Perímetro de cintura: " + cintura + " cms"));
            }
            if (cadera > 0)
            {
                reportparameter.Add(new ReportParameter("txtCadera", "Perímetro de cadera: " + cadera + " cms"));
            }
            if (icc.Length > 0)
            {
                reportparameter.Add(new ReportParameter("txtICC", "I.C.C.: " + icc));
            }
            reportparameter.Add(new ReportParameter("txtkilocalorias", Math.Round(adulto.GasEneTot22, 1) + " kcal"));
            reportparameter.Add(new ReportParameter("txtproteinas20", Math.Round(adulto.Proteinas21, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtlipidos30", Math.Round(adulto.Lipidos21, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txthcponde", Math.Round(adulto.Hidratos21, 1) + " grs"));
            reportparameter.Add(new ReportParameter("txtNombreProfesional", usuario.UsuNom1));
            reportparameter.Add(new ReportParameter("txtProfesion", usuario.UsuProfesion1));

            // Same age cut-off as the Load handler, with range text phrased as "Entre ... y ...".
            if (adulto.Edad1 > 65)
            {
                reportparameter.Add(new ReportParameter("deficit1", "< 23 kg/m²"));
                reportparameter.Add(new ReportParameter("normal1", "Entre 23 y 27.9 kg/m²"));
                reportparameter.Add(new ReportParameter("sobrepeso1", "Entre 28 y 31.9 kg/m²"));
                reportparameter.Add(new ReportParameter("obesidad1", "≥ 32 kg/m²"));
            }
            else
            {
                reportparameter.Add(new ReportParameter("deficit1", "< 18.5 kg/m²"));
                reportparameter.Add(new ReportParameter("normal1", "Entre 18.5 y 24.9 kg/m²"));
                reportparameter.Add(new ReportParameter("sobrepeso1", "Entre 25 y 29.9 kg/m²"));
                reportparameter.Add(new ReportParameter("obesidad1", "≥ 30 kg/m²"));
            }


            // The equation wording follows the same flag as on load.
            if (adulto.usandoPesoReal)
            {
                reportparameter.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Real) + 679"));
                reportparameter.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Real) + 879"));
                reportparameter.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Real) + 487"));
                reportparameter.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Real) + 496"));
                reportparameter.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Real) + 829"));
                reportparameter.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Real) + 596"));
            }
            else
            {
                reportparameter.Add(new ReportParameter("formula1", "18-30 años TMB = (15.3 x Peso Aceptable) + 679"));
                reportparameter.Add(new ReportParameter("formula2", "31-60 años TMB = (11.6 x Peso Aceptable) + 879"));
                reportparameter.Add(new ReportParameter("formula3", "> 60 años TMB = (13.5 x Peso Aceptable) + 487"));
                reportparameter.Add(new ReportParameter("formula4", "18-30 años TMB = (14.7 x Peso Aceptable) + 496"));
                reportparameter.Add(new ReportParameter("formula5", "31-60 años TMB = (8.7 x Peso Aceptable) + 829"));
                reportparameter.Add(new ReportParameter("formula6", "> 60 años TMB = (10.5 x Peso Aceptable) + 596"));
            }
            reportparameter.Add(new ReportParameter("txtversion", ("Software EvaNu© v. " + System.Windows.Forms.Application.ProductVersion + " de BelvoZa®")));
            // Without RefreshReport the viewer keeps showing the previously processed report.
            this.reportViewer1.LocalReport.SetParameters(reportparameter);
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Prints straight away through AutoPrintCls without asking for a printer; it uses whatever
        /// parameters the viewer's report last received.
        /// </summary>
        public void imprimir()
        {
            
            AutoPrintCls report = new AutoPrintCls(reportViewer1.LocalReport);
            report.Print();
        }
        /// <summary>
        /// Lets the user pick a printer first; AutoPrintCls is given as the dialog's Document, so
        /// the chosen settings land on the same object that then prints.
        /// </summary>
        public void imprimira()
        {
           
            AutoPrintCls report = new AutoPrintCls(reportViewer1.LocalReport);
           

            // Any result other than OK, including closing the dialog, shows the cancel message and
            // prints nothing.
            if (new PrintDialog() { Document = report }.ShowDialog() == DialogResult.OK ) 
            { 
              // Print the report 
              report.Print(); 
            } 
            else 
              MessageBox.Show("Impresion Cancelada");
        }

        /// <summary>
        /// Refreshes the parameters, renders the report to PDF in memory, asks where to save it,
        /// writes the file and then starts a process on the saved path.
        /// </summary>
        public void pdf()
        {
            datosimprimir();

            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;

            string fecha = string.Empty;
            string nombrepdf;
            // Only the month is zero-padded: the fifth of March gives 5-03 followed by the year,
            // while the day stays unpadded.
            if (DateTime.Today.Month < 10)
            {
                fecha = DateTime.Today.Day + "-0" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
            else
            {
                fecha = DateTime.Today.Day + "-" + DateTime.Today.Month + "-" + DateTime.Today.Year;
            }
             // The suggested file name is the date, a space and the patient name as stored in
             // adulto.
             nombrepdf = fecha + " " + adulto.Nombre1;
            // Passing null device info renders with the report's own page settings; the whole PDF
            // is held in the byte array before any dialog opens.
            byte[] bytes = this.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);
            SaveFileDialog save = new SaveFileDialog();

            // The dialog starts in a PDF folder under the application's startup directory.
            save.InitialDirectory = Application.StartupPath + @"\" + "PDF";

            save.Filter = "*PDF files (*.pdf)|*.pdf";
            save.FilterIndex = 25;
            save.RestoreDirectory = true;
            save.FileName = nombrepdf;
            // If the user cancels, the rendered bytes are discarded and nothing is written.
            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // FileMode.Create replaces an existing file of the same name.
                using (System.IO.FileStream fs = new System.IO.FileStream(save.FileName, System.IO.FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
                Process.Start(save.FileName);
            }
        }

        /// <summary>
        /// Lowercasing first matters because ToTitleCase leaves words written entirely in capitals
        /// unchanged; "ABC DEF" becomes "Abc Def" only after ToLower. Capitalization follows the
        /// current culture.
        /// </summary>
        public string PrimeraMayus(string nombre)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(nombre.ToLower());
        }

        /// <summary>
        /// Renders the report to a PDF written directly into the startup directory, named after the
        /// patient, then opens the mail form with that file path.
        /// </summary>
        public void pdfapaciente()
        {
            // Parameters must be rebuilt before Render, or the PDF would carry whatever was last
            // set.
            datosimprimir();


            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;

            // The patient name is title-cased so the file and mail subject read naturally
            // regardless of how the name was typed.
            string nombrepdf = "Evaluación Nutricional " + PrimeraMayus(adulto.Nombre1);
            byte[] bytes = this.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);
            using SaveFileDialog save = new SaveFileDialog();
            save.InitialDirectory = Application.StartupPath + @"\" + "PDF";
            save.Filter = "*PDF files (*.pdf)|*.pdf";
            save.FilterIndex = 2;
            save.RestoreDirectory = true;
            save.FileName = nombrepdf;
            // This is the path actually written and handed to the mail form; an earlier file for
            // the same patient name is overwritten.
            string rutap = Application.StartupPath + @"\" + nombrepdf + ".pdf";
           
                using (System.IO.FileStream fs = new System.IO.FileStream(rutap, System.IO.FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }

           
            using EnviarCorreo f = new EnviarCorreo("", (rutap), nombrepdf + " " + DateTime.Now.ToString("dd-MM-yyyy"), new string[] { "4", adulto.Sexo1, adulto.Nombre1, DateTime.Now.ToString("dd-MM-yyyy") });

            // Blocks until the mail form closes; the using declaration then disposes it when the
            // method returns.
            f.ShowDialog();
        }
    }
}
