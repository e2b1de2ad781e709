/*
 * Shows a Crystal Reports document for one ClaseEmbarazada record in a Windows Forms window.
 * InitializeComponent builds a viewer that fills the form and binds it to a CrystalReport6
 * instance. When the viewer raises Load, the handler writes strings into the report's named text
 * objects. Letterhead and professional name come from a user record, and measurements and computed
 * values come from the ClaseEmbarazada held by the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;


namespace EvaNu
{
    /// <summary>
    /// The form is only a host for the viewer; all report content is set through text objects
    /// rather than a data source.
    /// </summary>
    public class ReporteEmbarazada : Form
    {
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private CrystalReport6 CrystalReport61;

        /// <summary>
        /// With the parameterless constructor this default instance is what the report displays,
        /// since nothing else replaces it.
        /// </summary>
        ClaseEmbarazada embarazada = new ClaseEmbarazada();
        Usuario usuario = new Usuario();
        Usuario usu = new Usuario();
        public ReporteEmbarazada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs before the record is stored, but the Load handler fires later,
        /// so it reads the record passed here.
        /// </summary>
        public ReporteEmbarazada(ClaseEmbarazada embarazada)
        {
            InitializeComponent();
            this.embarazada = embarazada;
        }

        /// <summary>
        /// Each name must exist in CrystalReport6 as a text object, or the TextObject cast fails.
        /// Most fields are copied with ToString, but some are fixed text or blank. Deficit is left
        /// empty, and calcium, iron and the protein increment are constant strings. Tallacua is
        /// divided by 1000 as a double, so 2560 shows as 2.56 in a culture using a period. The
        /// energy expenditure field shows TotEne1 minus IncEne1, so 2300 and 300 give 2000, while
        /// the total field shows 2300 itself.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {

            // Loads the user with the fixed id 24, whose membrete fields fill the header and whose
            // name and profession fill the closing fields.
            usuario.obtenerusuario(24);
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtmenbrete1"]).Text = usuario.UsuMembrete11;
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtmenbrete2"]).Text = usuario.UsuMembrete21;

            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtnombre"]).Text = embarazada.Nombre1;
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtpeso"]).Text = embarazada.Peso1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtesta"]).Text = embarazada.Talla1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txteda"]).Text = embarazada.Edad1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtimc"]).Text = embarazada.Imc1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtgradoactividad"]).Text = embarazada.Actividad1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtpesopromedio"]).Text = embarazada.Peso_Promedio1.ToString(); 
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtdeficit"]).Text = "";
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtgestacion"]).Text = embarazada.Gestacion1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtpesoinf"]).Text = embarazada.Rango_AceptableMin1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtpesosup"]).Text = embarazada.Rango_AceptableMax1.ToString();

            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txttallacua"]).Text = (embarazada.Tallacua/1000d).ToString();

            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtestadonutritivo"]).Text = embarazada.Diagnostico_Nut1;
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtmetabolismobasal"]).Text = embarazada.MetBas1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtfactoractividad"]).Text = embarazada.FacAct1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtgastoenergiatotal"]).Text = embarazada.GastoEneTot.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtproteinas"]).Text = embarazada.Proteinas1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtlipidos"]).Text = embarazada.Lipidos1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txthc"]).Text = embarazada.Hidratos1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtgastoenergeticototal"]).Text = (embarazada.TotEne1 - embarazada.IncEne1).ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtincrementoenergetico"]).Text = embarazada.IncEne1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txttotalenergia"]).Text = embarazada.TotEne1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtcalcio"]).Text = "1000 mg";
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txthierro"]).Text = "30 mg";

            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtProteínas"]).Text = embarazada.Proteinas1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtincrementoproteinas"]).Text = "10 grs";
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txttotalproteinas"]).Text = embarazada.TotPro1.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtlipidos30"]).Text = embarazada.Lip301.ToString();
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txthdec"]).Text = embarazada.HCx1.ToString();
            
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtprofnom"]).Text = usuario.UsuNom1;
            ((TextObject)CrystalReport61.ReportDefinition.ReportObjects["txtprofesion"]).Text = usuario.UsuProfesion1;

        }

        /// <summary>
        /// Only designer components are released here; the viewer and report are released through
        /// the base form's control disposal.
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
        /// The report is assigned as ReportSource before the Load handler is attached. The viewer
        /// docks to fill the form, so it resizes with the window. The icon is read from the form's
        /// resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteEmbarazada));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CrystalReport61 = new CrystalReport6();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.CrystalReport61;
            this.crystalReportViewer1.Size = new System.Drawing.Size(597, 327);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // ReporteEmbarazada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 327);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReporteEmbarazada";
            this.Text = "Previsualizar Reporte Embarazada";
            this.ResumeLayout(false);
        }
    }
}
