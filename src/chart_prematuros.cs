/*
 * Charts a newborn's measure against percentile curves by weeks of gestation. The base form builds
 * one chart whose area and legend are named ChartArea1 and Legend1, and offers subclasses Ejes,
 * Curva and Paciente. Each subclass constructor stores the name and rut, sets titulo and the axes,
 * runs a ClaseNiño loader, copies its percentile dictionaries into series and adds the patient
 * point. Load then writes the titles from those fields, so a subclass has to set them in its
 * constructor. chart_prematuros_talla adds a second chart for head circumference and sizes it to
 * half the window.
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
    /// Ventana de gráfico de recién nacidos por semanas de gestación, como graficoDownCE: las curvas
    /// de percentiles de una tabla PMT_* y el punto del paciente. chart_prematuros_peso,
    /// chart_prematuros_ponderal y chart_prematuros_talla solo cambian los datos y los ejes.
    /// </summary>
    public class chart_prematuros : Form
    {
        /// <summary>
        /// These start empty so Load can test _rut.Length; an empty rut leaves the R.U.T. part out
        /// of the header.
        /// </summary>
        protected string _nombre = "";
        protected string _rut = "";
        protected string titulo = "";
        /// <summary>
        /// Each loader used by the subclasses is read back through the same DICC_COL_* fields of
        /// this one instance.
        /// </summary>
        protected ClaseNiño niño = new ClaseNiño();

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem imprimirGraficoToolStripMenuItem;
        private ToolStripMenuItem referenciaToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem;
        protected Chart chart1;
        /// <summary>
        /// Stays null unless chart_prematuros_talla creates it, which the print handler checks.
        /// </summary>
        protected Chart chart2;

        public chart_prematuros()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Deja los ejes de un área: X en semanas de gestación (24 a 42) e Y según la medida.
        /// </summary>
        protected void Ejes(ChartArea area, string tituloY, double minimo, double maximo, double intervalo)
        {
            area.AxisX.Title = "Semanas de gestación";
            // Every subclass shares the 24 to 42 week X range; only the Y title, range and step
            // vary.
            area.AxisX.Minimum = 24;
            area.AxisX.Maximum = 42;
            area.AxisX.Interval = 1;
            area.AxisY.Title = tituloY;
            area.AxisY.Minimum = minimo;
            area.AxisY.Maximum = maximo;
            area.AxisY.Interval = intervalo;
            area.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            area.AxisY.MajorGrid.LineColor = Color.Gainsboro;
        }

        /// <summary>
        /// Agrega una curva de percentil (semana → valor) al gráfico indicado. Los cargadores de
        /// ClaseNiño vacían sus diccionarios en cada llamada, así que se copian aquí de inmediato.
        /// </summary>
        protected void Curva(Chart grafico, string nombre, Dictionary<double, double> datos, Color color)
        {
            Series serie = new Series();
            serie.Name = nombre;
            // Both names must exist in the target chart, which is why chart_prematuros_talla gives
            // its second area and legend the same names.
            serie.ChartArea = "ChartArea1";
            serie.Legend = "Legend1";
            serie.ChartType = SeriesChartType.Line;
            serie.BorderWidth = 1;
            serie.Color = color;
            // Points go in the dictionary's key order, and the line joins them in that order.
            foreach (double k in datos.Keys)
            {
                serie.Points.AddXY(k, datos[k]);
            }
            grafico.Series.Add(serie);
        }

        /// <summary>
        /// El punto del paciente: sus semanas y su medida.
        /// </summary>
        protected void Paciente(Chart grafico, string nombre, double semanas, double valor)
        {
            Series serie = new Series();
            serie.Name = nombre;
            serie.ChartArea = "ChartArea1";
            serie.Legend = "Legend1";
            // A Point series with one circle marker, so the patient shows as a lone dot over the
            // curves.
            serie.ChartType = SeriesChartType.Point;
            serie.MarkerStyle = MarkerStyle.Circle;
            serie.MarkerSize = 10;
            serie.Color = Color.Green;
            serie.Points.AddXY(semanas, valor);
            grafico.Series.Add(serie);
        }

        private void imprimirGraficoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            chart1.Printing.PrintPreview();
            // chart2 gets its own preview, in landscape but with the default margins.
            if (chart2 != null)
            {
                chart2.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
                chart2.Printing.PrintPreview();
            }
        }

        private void referenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Curvas de crecimiento intrauterino por semanas de gestación (tablas PMT_PESO, PMT_TALLA, PMT_CRANEO y PMT_INDICE_PONDERAL de la base de datos de referencia).");
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Encabezado con el paciente y pie con el profesional y los membretes del usuario.
        /// </summary>
        private void chart_prematuros_Load(object sender, EventArgs e)
        {
            // Opens maximized regardless of the designer size.
            this.WindowState = FormWindowState.Maximized;
            Usuario user = new Usuario();
            // Fills the footer with the user's name, profession and letterhead lines.
            user.obtenerusuario(24);

            this.Text = titulo;
            chart1.Titles["Title5"].Text = titulo;
            // With an empty rut the header is just NOMBRE: followed by the name.
            chart1.Titles["Title1"].Text = "NOMBRE: " + _nombre + (_rut.Length > 0 ? "   R.U.T.: " + _rut : "");
            chart1.Titles["Title6"].Text = "Nombre: " + user.UsuNom1 + Environment.NewLine + "Profesión: " + user.UsuProfesion1;
            chart1.Titles["Title7"].Text = user.UsuMembrete11 + Environment.NewLine + user.UsuMembrete21;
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
        /// Title5 on the left and Title1 on the right sit at the top, while Title6 and Title7 are
        /// docked at the bottom; their placeholder texts are replaced in Load.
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
            this.chart1.BorderlineColor = Color.Black;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 24);
            this.chart1.Name = "chart1";
            this.chart1.Size = new Size(914, 437);
            this.chart1.TabIndex = 5;
            title1.Alignment = ContentAlignment.TopRight;
            title1.Font = new Font("Century Gothic", 12F);
            title1.Name = "Title1";
            title1.Text = "datos";
            title5.Alignment = ContentAlignment.TopLeft;
            title5.Font = new Font("Century Gothic", 12F);
            title5.Name = "Title5";
            title5.Text = "titulos";
            title6.Alignment = ContentAlignment.BottomCenter;
            title6.Docking = Docking.Bottom;
            title6.Name = "Title6";
            title6.Text = "profesional";
            title7.Alignment = ContentAlignment.MiddleLeft;
            title7.Docking = Docking.Bottom;
            title7.Name = "Title7";
            title7.Text = "membretes";
            this.chart1.Titles.Add(title5);
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title6);
            this.chart1.Titles.Add(title7);
            // 
            // chart_prematuros
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(914, 461);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.MinimumSize = new Size(930, 500);
            this.Name = "chart_prematuros";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.chart_prematuros_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Peso al nacer (gramos, PMT_PESO, percentiles 3 a 90) por semanas de gestación; el peso del
    /// formulario llega en kilos.
    /// </summary>
    public class chart_prematuros_peso : chart_prematuros
    {
        public chart_prematuros_peso(string nombre, string rut, int semanas, double peso)
        {
            _nombre = nombre;
            _rut = rut;
            titulo = "Peso de nacimiento según semanas de gestación";
            Ejes(chart1.ChartAreas[0], "Peso (gramos)", 0, 4500, 250);

            niño.obtenerDatosPesoPrematuros();
            Curva(chart1, "Pctl 3", niño.DICC_COL_P3, Color.Red);
            Curva(chart1, "Pctl 10", niño.DICC_COL_P10, Color.DeepSkyBlue);
            Curva(chart1, "Pctl 25", niño.DICC_COL_P25, Color.DeepSkyBlue);
            Curva(chart1, "Pctl 50", niño.DICC_COL_P50, Color.Violet);
            Curva(chart1, "Pctl 75", niño.DICC_COL_P75, Color.DeepSkyBlue);
            Curva(chart1, "Pctl 90", niño.DICC_COL_P90, Color.Red);
            // Weight arrives in kilos, so 2.5 kg plots at 2500 g, inside the 0 to 4500 axis.
            Paciente(chart1, "Paciente", semanas, peso * 1000);
        }
    }

    /// <summary>
    /// Índice ponderal (gramos / cm³ × 100, PMT_INDICE_PONDERAL, percentiles 10, 50 y 90) por
    /// semanas de gestación.
    /// </summary>
    public class chart_prematuros_ponderal : chart_prematuros
    {
        public chart_prematuros_ponderal(string nombre, string rut, int semanas, double peso, double talla)
        {
            _nombre = nombre;
            _rut = rut;
            titulo = "Índice ponderal según semanas de gestación";
            Ejes(chart1.ChartAreas[0], "Índice ponderal (g/cm³ x 100)", 1, 3.5, 0.25);

            niño.obtenerDatosPonderalPrematuros();
            Curva(chart1, "Pctl 10", niño.DICC_COL_P10, Color.Red);
            Curva(chart1, "Pctl 50", niño.DICC_COL_P50, Color.Violet);
            Curva(chart1, "Pctl 90", niño.DICC_COL_P90, Color.Red);
            // For example, 3.0 kg and 50 cm give 3000 / 125000 × 100 = 2.4, rounded to two
            // decimals, inside the 1 to 3.5 axis. A talla of 0 makes the divisor 0 and the double
            // result infinite.
            Paciente(chart1, "Paciente", semanas, Math.Round(peso * 1000 / Math.Pow(talla, 3) * 100, 2));
        }
    }

    /// <summary>
    /// Longitud (PMT_TALLA) y perímetro craneano (PMT_CRANEO) por semanas de gestación, en dos
    /// gráficos uno sobre otro, percentiles 10, 50 y 90.
    /// </summary>
    public class chart_prematuros_talla : chart_prematuros
    {
        public chart_prematuros_talla(string nombre, string rut, int semanas, double estatura, double perimetrocraneano)
        {
            _nombre = nombre;
            _rut = rut;
            titulo = "Longitud y perímetro craneano según semanas de gestación";
            Ejes(chart1.ChartAreas[0], "Longitud (cms)", 25, 56, 5);
            ChartArea chartArea2 = new ChartArea();
            // Uses the same name as in chart1, since Curva and Paciente target "ChartArea1" and
            // "Legend1"; the names don't clash because chart2 is a separate Chart.
            chartArea2.Name = "ChartArea1";
            Legend legend2 = new Legend();
            legend2.Name = "Legend1";
            chart2 = new Chart();
            chart2.ChartAreas.Add(chartArea2);
            chart2.Legends.Add(legend2);
            // Docked at the bottom, with its height set by the Resize handler below, while chart1
            // keeps its Fill dock.
            chart2.Dock = DockStyle.Bottom;
            chart2.Name = "chart2";
            Ejes(chartArea2, "Perímetro craneano (cms)", 18, 38, 2);
            this.Controls.Add(chart2);
            // Wired and then called once, so chart2 has its half height before the first resize.
            this.Resize += new EventHandler(this.chart_prematuros_talla_Resize);
            chart_prematuros_talla_Resize(this, EventArgs.Empty);

            // The length curves are copied before the head circumference loader runs, since both
            // loads come back through the same DICC_COL_P10, P50 and P90.
            niño.obtenerDatosTallaPrematuros();
            Curva(chart1, "Talla Pctl 10", niño.DICC_COL_P10, Color.Red);
            Curva(chart1, "Talla Pctl 50", niño.DICC_COL_P50, Color.Violet);
            Curva(chart1, "Talla Pctl 90", niño.DICC_COL_P90, Color.Red);
            Paciente(chart1, "Talla paciente", semanas, estatura);

            niño.obtenerDatosPerimetroPrematuros();
            Curva(chart2, "PC Pctl 10", niño.DICC_COL_P10, Color.Red);
            Curva(chart2, "PC Pctl 50", niño.DICC_COL_P50, Color.Violet);
            Curva(chart2, "PC Pctl 90", niño.DICC_COL_P90, Color.Red);
            Paciente(chart2, "PC paciente", semanas, perimetrocraneano);
        }

        /// <summary>
        /// Longitud arriba y perímetro craneano abajo, cada uno con la mitad de la ventana.
        /// </summary>
        private void chart_prematuros_talla_Resize(object sender, EventArgs e)
        {
            // For example, a client height of 461 gives (461 - 24) / 2 = 218; the 24 matches the
            // menu strip height.
            chart2.Height = (ClientSize.Height - 24) / 2;
        }
    }
}
