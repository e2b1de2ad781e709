/*
 * Draws one patient's length or height for age against seven reference curves. Load reads the user
 * record for the footer and lets ClaseNiño pick its tables by sr. It then empties the curve
 * dictionaries, runs the pair of loaders chosen by mayores, and copies each dictionary into its
 * series. A subclass changes the axes, titulo and mayores in its constructor, which runs before
 * Load, so Load already sees them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EvaNu
{
    /// <summary>
    /// Length-for-age chart from 0 to 24 months: the WHO curves from -3 to +3 DE for the sex
    /// given by sr ("Sr." is a boy) and the lengths saved in the patient's history.
    /// </summary>
    public class chart_menores2añostallaedad : Form
    {
        private string _rut;
        private string _sr;
        private string _nombre;
        /// <summary>
        /// Used for both the window caption and the top-left title; a subclass sets it before Load
        /// to change both.
        /// </summary>
        protected string titulo = "Longitud para la edad de 0 a 2 años (OMS)";
        /// <summary>
        /// Set by chart_mayores2_6añostallaedad, which reads the 2 to 5 year rows instead.
        /// </summary>
        protected bool mayores;
        /// <summary>
        /// Holds the curve dictionaries and tallaedad, which Load fills and then reads back into
        /// the series.
        /// </summary>
        private ClaseNiño niño = new ClaseNiño();

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem imprimirGraficoToolStripMenuItem;
        private ToolStripMenuItem referenciaToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem;
        protected Chart chart1;

        public chart_menores2añostallaedad(string rut, string sr, string nombre)
        {
            InitializeComponent();
            _rut = rut;
            _sr = sr;
            _nombre = nombre;
        }

        private void imprimirGraficoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            chart1.Printing.PrintPreview();
        }

        private void referenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Patrones de crecimiento infantil de la OMS (2006): longitud/estatura para la edad. Organización Mundial de la Salud, Ginebra.");
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chart_Load(object sender, EventArgs e)
        {
            Usuario usuario = new Usuario();
            // The user's name, profession and two letterhead lines go to the bottom titles.
            usuario.obtenerusuario(24);
            this.Text = titulo;
            chart1.Titles["Title5"].Text = titulo;
            chart1.Titles["Title1"].Text = "NOMBRE: " + _nombre;
            chart1.Titles["Title6"].Text = "Nombre: " + usuario.UsuNom1 + Environment.NewLine + "Profesión: " + usuario.UsuProfesion1;
            chart1.Titles["Title7"].Text = usuario.UsuMembrete11 + Environment.NewLine + usuario.UsuMembrete21;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;

            niño.AsignarTablas(_sr);
            // The curve dictionaries come seeded with a month-0 row; they are emptied so that only
            // the rows of the chosen sex and age range are drawn.
            Dictionary<double, double>[] curvas = { niño.Diccionario_Columna_ME_3DSM_TE, niño.Diccionario_Columna_ME_2DSM_TE,
                niño.Diccionario_Columna_ME_1DSM_TE, niño.Diccionario_Columna_XMTE, niño.Diccionario_Columna_MA_1DSM_TE,
                niño.Diccionario_Columna_MA_2DSM_TE, niño.Diccionario_Columna_MA_3DSM_TE };
            // The array holds the same dictionary objects as niño, so clearing them here empties
            // niño's own fields before the loaders run.
            foreach (Dictionary<double, double> curva in curvas)
            {
                curva.Clear();
            }
            // False, the default, reads the 0 to 24 month rows and the history under two years.
            if (mayores)
            {
                niño.obtenerdatosninosmayores2_6añostallaedad();
                niño.obtenerdatospacientelongitudedadmayor2_6años(_rut);
            }
            else
            {
                niño.obtenerdatosninosmenores2añostallaedad();
                niño.obtenerdatospacientelongitudedadmenor2años(_rut);
            }

            // Series 0 to 6 are -3 DE to +3 DE and series 7 is the patient.
            Color[] colores = { Color.Black, Color.Red, Color.Orange, Color.Green, Color.Orange, Color.Red, Color.Black };
            // Index i ties together curvas[i], colores[i] and the series named in
            // InitializeComponent, all ordered from -3 DE to +3 DE, with the colours mirrored
            // around the green median.
            for (int i = 0; i < 7; i++)
            {
                chart1.Series[i].Points.Clear();
                chart1.Series[i].ChartType = SeriesChartType.Line;
                chart1.Series[i].BorderWidth = 1;
                chart1.Series[i].Color = colores[i];
                foreach (double k in curvas[i].Keys)
                {
                    // Points keep the dictionary's order, and a line series joins them in that
                    // order.
                    chart1.Series[i].Points.AddXY(k, curvas[i][k]);
                }
            }
            chart1.Series[7].Points.Clear();
            chart1.Series[7].ChartType = SeriesChartType.Line;
            // The patient series is a line with circle markers, so each saved measurement is
            // marked and consecutive ones are joined.
            chart1.Series[7].MarkerStyle = MarkerStyle.Circle;
            chart1.Series[7].MarkerSize = 10;
            chart1.Series[7].Color = Color.Blue;
            // Keys are ages in months and values are the saved length or height.
            foreach (int mes in niño.tallaedad.Keys)
            {
                chart1.Series[7].Points.AddXY(mes, niño.tallaedad[mes]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the 0 to 24 month and 40 to 100 cm axes, which a subclass constructor overrides
        /// after this base constructor returns. It also creates the eight series in the order Load
        /// indexes them.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Title title1 = new Title();
            Title title5 = new Title();
            Title title6 = new Title();
            Title title7 = new Title();
            this.menuStrip1 = new MenuStrip();
            this.imprimirGraficoToolStripMenuItem = new ToolStripMenuItem();
            this.referenciaToolStripMenuItem = new ToolStripMenuItem();
            this.salirToolStripMenuItem = new ToolStripMenuItem();
            this.chart1 = new Chart();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.imprimirGraficoToolStripMenuItem,
            this.referenciaToolStripMenuItem,
            this.salirToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(914, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // imprimirGraficoToolStripMenuItem
            // 
            this.imprimirGraficoToolStripMenuItem.Name = "imprimirGraficoToolStripMenuItem";
            this.imprimirGraficoToolStripMenuItem.Size = new Size(105, 20);
            this.imprimirGraficoToolStripMenuItem.Text = "Imprimir grafico";
            this.imprimirGraficoToolStripMenuItem.Click += new EventHandler(this.imprimirGraficoToolStripMenuItem_Click);
            // 
            // referenciaToolStripMenuItem
            // 
            this.referenciaToolStripMenuItem.Name = "referenciaToolStripMenuItem";
            this.referenciaToolStripMenuItem.Size = new Size(74, 20);
            this.referenciaToolStripMenuItem.Text = "Referencia";
            this.referenciaToolStripMenuItem.Click += new EventHandler(this.referenciaToolStripMenuItem_Click);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new Size(41, 20);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // chart1
            // 
            chartArea1.AxisX.Interval = 2D;
            chartArea1.AxisX.Maximum = 24D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.Title = "Edad (meses)";
            chartArea1.AxisY.Interval = 5D;
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.Minimum = 40D;
            chartArea1.AxisY.Title = "Longitud (cms)";
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 24);
            this.chart1.Name = "chart1";
            foreach (string nombre in new[] { "-3 DE", "-2 DE", "-1 DE", "Mediana", "+1 DE", "+2 DE", "+3 DE", "Paciente" })
            {
                Series serie = new Series();
                serie.ChartArea = "ChartArea1";
                serie.Legend = "Legend1";
                serie.Name = nombre;
                this.chart1.Series.Add(serie);
            }
            this.chart1.Size = new Size(914, 437);
            this.chart1.TabIndex = 5;
            title1.Alignment = ContentAlignment.TopRight;
            title1.Font = new Font("Century Gothic", 12F);
            title1.Name = "Title1";
            title5.Alignment = ContentAlignment.TopLeft;
            title5.Font = new Font("Century Gothic", 12F);
            title5.Name = "Title5";
            title6.Alignment = ContentAlignment.BottomCenter;
            title6.Docking = Docking.Bottom;
            title6.Name = "Title6";
            title7.Alignment = ContentAlignment.MiddleLeft;
            title7.Docking = Docking.Bottom;
            title7.Name = "Title7";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title5);
            this.chart1.Titles.Add(title6);
            this.chart1.Titles.Add(title7);
            // 
            // chart_menores2añostallaedad
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(914, 461);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.MinimumSize = new Size(930, 500);
            this.Name = "chart_menores2añostallaedad";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.chart_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
