/*
 * Shows a child's nutritional assessment in a Crystal Reports viewer. The constructor stores the
 * child object and several values passed in separately. When the viewer control raises Load, a new
 * CrystalReport1 is created. Each named text object in it is filled with letterhead data from a
 * user record and with the child's measurements, reference values and derived percentages, and
 * that report then becomes the viewer's source. The stored fields must therefore be set before the
 * form is shown, because the handler reads them only at that moment.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Form whose only control is the viewer, docked to fill it; the report it displays is built in
    /// the viewer's Load handler rather than at construction.
    /// </summary>
    public class Reporte : Form
    {
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Defaults to an empty ClaseNiño so the parameterless constructor still has an object to
        /// read; the five-argument constructor replaces it with the caller's instance.
        /// </summary>
        ClaseNiño reporteniño = new ClaseNiño();
        /// <summary>
        /// Designer-created report set as the viewer's initial source in InitializeComponent; the
        /// report built in crystalReportViewer1_Load replaces it.
        /// </summary>
        private EvaNu.CrystalReport1 CrystalReport11;
        /// <summary>
        /// Values the report shows that are not taken from the child object; with the parameterless
        /// constructor the strings stay null and perimetrocraneano stays 0.
        /// </summary>
        string sr; string sexo; string tecnicademedicion; int perimetrocraneano;
        public Reporte()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first so the viewer exists and its Load handler is wired; that
        /// handler fires only later, when the form loads, so the field assignments below are
        /// already in place when it reads them.
        /// </summary>
        public Reporte(ClaseNiño niño, String sr, string sexo, string tecnicademedicion, int perimetrocraneano)
        {
            InitializeComponent();
            this.reporteniño = niño;
            this.sr = sr;
            this.sexo = sexo;
            this.tecnicademedicion = tecnicademedicion;
            this.perimetrocraneano = perimetrocraneano;
        }
        /// <summary>
        /// Builds the report each time the viewer loads. Every assignment looks up a text object by
        /// name in the report definition and casts it to TextObject, so each name must match a text
        /// object in CrystalReport1. Numbers go through ToString under the current culture, and the
        /// adequacy and difference values are first rounded to two decimals, e.g. 95.456 becomes
        /// 95.46. The minimum and maximum acceptable fields reuse the minus and plus one-deviation
        /// values written above, and the weight-for-height difference is computed here directly as
        /// peso minus prom_PT.
        /// </summary>
        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            Usuario usuario = new Usuario();
            // A new report instance rather than CrystalReport11, so the text written below lands
            // on the object that becomes the viewer's source at the end.
            CrystalReport1 Crystal = new CrystalReport1();
            // Loads the user record before its letterhead, name and profession properties are read
            // below; those four assignments depend on this call coming first.
            usuario.obtenerusuario(24);
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmembrete1"]).Text = usuario.UsuMembrete11;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmembrete2"]).Text = usuario.UsuMembrete21;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtUsu"]).Text = usuario.UsuNom1;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtprofesion"]).Text = usuario.UsuProfesion1;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtsr"]).Text = sr;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtnombre"]).Text = reporteniño.Nombre;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtsexo"]).Text = sexo;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtpeso"]).Text = reporteniño.peso.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtestatura"]).Text = reporteniño.talla.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmeses"]).Text = reporteniño.edadmeses.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtfechadenacimiento"]).Text = reporteniño.fechaNacimiento.ToShortDateString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtfechadepesaje"]).Text = reporteniño.fechaactual.ToShortDateString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txttecnicademedicion"]).Text = tecnicademedicion;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtaños"]).Text = reporteniño.Year.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmeses2"]).Text = reporteniño.Month.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtdias"]).Text = reporteniño.Day.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtperimetrocraneano"]).Text = perimetrocraneano.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtestadonutritivo"]).Text = reporteniño.veredicto;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtestadocrecimiento"]).Text = reporteniño.Estado_Crecimiento;
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteM2ds"]).Text = reporteniño.ME_2DS.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteM1ds"]).Text = reporteniño.ME_1DS.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteMa1ds"]).Text = reporteniño.MA1DS.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteMa2ds"]).Text = reporteniño.MA2DS.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteMe2ds"]).Text = reporteniño.ME_M2DS_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteMe1ds"]).Text = reporteniño.ME_M1DS_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteMa1dspt"]).Text = reporteniño.MA_M1DS_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txteMa2dspt"]).Text = reporteniño.MA_M2DS_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtME_2DSM_TE"]).Text = reporteniño.ME_2DSM_TE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtME_1DSM_TE"]).Text = reporteniño.ME_1DSM_TE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtMA_1DSM_TE"]).Text = reporteniño.MA_1DSM_TE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtMA_2DSM_TE"]).Text = reporteniño.MA_2DSM_TE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtprom_PE"]).Text = reporteniño.prom_PE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtprom_PT"]).Text = reporteniño.prom_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtprom_TE"]).Text = reporteniño.prom_TE.ToString();

            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtpesoedad"]).Text = reporteniño.peso.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtpesosegunedad"]).Text = reporteniño.prom_PE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtporcentajeadecuacionalamediana"]).Text = System.Math.Round(reporteniño.PorcentajeAdecuacionalamediana(reporteniño.peso, reporteniño.prom_PE), 2).ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtdiferenciapesopromedio"]).Text = System.Math.Round(reporteniño.Diferenciapesopromedio(reporteniño.peso, reporteniño.prom_PE), 2).ToString();

            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtpe"]).Text = reporteniño.canal_pe.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtpt"]).Text = reporteniño.canal_pt.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtte"]).Text = reporteniño.canal_te.ToString();

            ((TextObject)Crystal.ReportDefinition.ReportObjects["txttallareal"]).Text = reporteniño.talla.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtpesoseguntalla"]).Text = reporteniño.prom_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtporcentajedeadecuacionalamedianapt"]).Text = System.Math.Round(reporteniño.PorcentajeAdecuacionalamediana(reporteniño.peso, reporteniño.prom_PT), 2).ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtdiferenciapesopromediopt"]).Text = System.Math.Round(reporteniño.peso - reporteniño.prom_PT, 2).ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txttallarealte"]).Text = reporteniño.talla.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txttallasegunedad"]).Text = reporteniño.prom_TE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtporcentajeadecuacionmedianate"]).Text = System.Math.Round(reporteniño.PorcentajeAdecuacionalamediana(reporteniño.talla, reporteniño.prom_TE), 2).ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtdiferenciatallapromediote"]).Text = System.Math.Round(reporteniño.Diferenciapesopromedio(reporteniño.talla, reporteniño.prom_TE), 2).ToString();

            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtminimoaceptablepe"]).Text = reporteniño.ME_1DS.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmaximoaceptablepe"]).Text = reporteniño.MA1DS.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtminimoaceptablept"]).Text = reporteniño.ME_M1DS_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmaximoaceptablept"]).Text = reporteniño.MA_M1DS_PT.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtminimoaceptablete"]).Text = reporteniño.ME_1DSM_TE.ToString();
            ((TextObject)Crystal.ReportDefinition.ReportObjects["txtmaximoaceptablete"]).Text = reporteniño.MA_1DSM_TE.ToString();

            // Assigned last so the viewer receives the report after all text objects are set,
            // replacing the designer's CrystalReport11.
            this.crystalReportViewer1.ReportSource = Crystal;
        }

        private void Reporte_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true and the container
        /// is not null, then lets the base Form release its own resources.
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
        /// Designer setup. The viewer fills the 655 by 261 client area and starts with
        /// CrystalReport11 as its source. Its Load event is hooked to crystalReportViewer1_Load,
        /// which is where the filled report is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CrystalReport11 = new EvaNu.CrystalReport1();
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
            this.crystalReportViewer1.ReportSource = this.CrystalReport11;
            this.crystalReportViewer1.Size = new System.Drawing.Size(655, 261);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // Reporte
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 261);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "Reporte";
            this.Text = "Reporte";
            this.Load += new System.EventHandler(this.Reporte_Load);
            this.ResumeLayout(false);
        }
    }
}
