/*
 * Shows a Windows Forms chart of head-circumference percentile curves for children with Down
 * syndrome, with one child's measurements plotted over them. The constructor stores the patient
 * data and picks one of two axis layouts by age. The Load handler then fills eight chart series,
 * seven reference curves from Datos and one patient series, and writes the header and professional
 * titles. Datos and Ajustar let derived forms reuse the same window for other measures. The menu
 * prints a landscape preview, shows the reference text and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace EvaNu
{
    public class graficoDownCE : Form
    {
        private string _rut="";
        private string _nombre = "";
        private string   titulo="Percentiles de perímetro craneal estimado para niños con síndrome de Down";
        private int _sexo;
        private DateTime _nac;
        private DateTime _eva;
        private double _craneo;
        private int _edad;
        private int _indice;
        /// <summary>
        /// Declared private protected so that derived forms share the same data object that Datos
        /// and the Load handler read from.
        /// </summary>
        private protected ClaseSindromeDown down = new ClaseSindromeDown();
        private ClaseAdolecente adol = new ClaseAdolecente();
        /// <summary>
        /// X position of the single patient point used when no history exists. It holds the age in
        /// years on the 3-15 axis, or indice on the 0-36 axis.
        /// </summary>
        private int valor;

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem imprimirGraficoToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem;
        private Chart chart1;
        private ToolStripMenuItem referenciaToolStripMenuItem;
   
        public graficoDownCE(string rut, string nombre,int sexo, DateTime nac, DateTime eva, double craneo, int edad, int indice)
        {
            // Runs first so that the age-dependent axis settings below replace the designer
            // defaults (X 45-135, Y 1-24).
            InitializeComponent();
            _rut=rut;
            _nombre = nombre;
            _sexo = sexo;
            _nac = nac;
            _eva = eva;
            _craneo = craneo;
            _edad = edad;
            _indice = indice;
     
            this.Text = titulo;
            // Age 3 or more gets a year axis from 3 to 15 and a 42-56 cm range. Younger children
            // get 0-36 in steps of 6 and 30-50 cm. For example, edad 5 plots at x = 5, while edad
            // 1 with indice 18 plots at x = 18.
            if (edad>=3)
            {
                chart1.ChartAreas[0].AxisY.Interval =2;
                chart1.ChartAreas[0].AxisY.Minimum = 42;
                chart1.ChartAreas[0].AxisY.Maximum = 56;

                chart1.ChartAreas[0].AxisX.Interval = 1;
                chart1.ChartAreas[0].AxisX.Minimum = 3;
                chart1.ChartAreas[0].AxisX.Maximum = 15;
                valor = edad;
            }
            else
            {
                chart1.ChartAreas[0].AxisY.Interval = 2;
                chart1.ChartAreas[0].AxisY.Minimum = 30;
                chart1.ChartAreas[0].AxisY.Maximum = 50;

                chart1.ChartAreas[0].AxisX.Interval = 6;
                chart1.ChartAreas[0].AxisX.Minimum = 0;
                chart1.ChartAreas[0].AxisX.Maximum = 36;
                chart1.ChartAreas[0].AxisX.Title = "Edad (meses)";

                valor = indice;
      
            }
        }

        private void imprimirGraficoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Landscape with zero margins gives the wide chart the whole page. PrintPreview then
            // opens the preview dialog, from which the user prints.
            chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            System.Drawing.Printing.Margins margenes = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins = margenes;

            chart1.Printing.PrintPreview();
        }

        /// <summary>
        /// Loads the reference rows for this index and sex and returns, in series order, Pctl 3 to
        /// Pctl 97 and then the patient's history points (filled later by GraficoHistorial).
        /// graficoDownPE and graficoDownTE return the weight and height ones.
        /// </summary>
        private protected virtual Dictionary<double, double>[] Datos(int indice, int sexo)
        {
            down.DatosCraneoEdad(indice, sexo);
            return new[] { down.D_C_03, down.D_C_10, down.D_C_25, down.D_CMED, down.D_C_75, down.D_C_90, down.D_C_97, down.CraneoPac };
        }

        /// <summary>
        /// Used by graficoDownPE and graficoDownTE after this constructor: replaces the window
        /// title and the Y axis title and range. Each range is {minimum, maximum, interval}, one
        /// for the 3-15 year axis and one for the 0-36 month axis, split by edad as above.
        /// </summary>
        private protected void Ajustar(string titulo, string tituloY, int edad, double[] años, double[] meses)
        {
            this.titulo = titulo;
            this.Text = titulo;
            // Uses the same age split as the constructor, so callers pass both ranges and the one
            // that matches the axis already chosen is applied.
            double[] rango = edad >= 3 ? años : meses;
            chart1.ChartAreas[0].AxisY.Title = tituloY;
            // Maximum goes first so that the minimum never lies above it.
            chart1.ChartAreas[0].AxisY.Maximum = rango[1];
            chart1.ChartAreas[0].AxisY.Minimum = rango[0];
            chart1.ChartAreas[0].AxisY.Interval = rango[2];
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
   

        private void graficoDownCE_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

             Usuario user = new Usuario();
             user.obtenerusuario(24);

             // Titles are looked up by their Name, which in InitializeComponent differs from the
             // variable. Title5 is the top-left header (title7), and Title6 and Title7 are the
             // bottom blocks for the professional's name and the letterhead.
             chart1.Titles["Title5"].Text = titulo;
             chart1.Titles["Title1"].Text = "NOMBRE: " + _nombre ;
             chart1.Titles["Title3"].Text ="";
             chart1.Titles["Title4"].Text ="";
             chart1.Titles["Title6"].Text = "Nombre: " + user.UsuNom1 + Environment.NewLine + "Profesión: " + user.UsuProfesion1;
             chart1.Titles["Title7"].Text = user.UsuMembrete11 + Environment.NewLine + user.UsuMembrete21;


             chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
             chart1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
           

             chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
             chart1.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
      
                // This is a virtual call, so derived forms return their own curves here. The array
                // order must match the eight designer series: Pctl 3 through Pctl 97, then
                // Paciente.
                Dictionary<double, double>[] datos = Datos(_indice, _sexo);

                // Starts every series, indices 0 to 7, empty and drawn as a thin line.
                for (int i = 0; i <= 7; i++)
                {
                    chart1.Series[i].Points.Clear();
                    chart1.Series[i].ChartType = SeriesChartType.Line;
                    chart1.Series[i].BorderWidth = 1;
                }

                // Keys are the X values and values are the measure for that percentile. Pctl 3 and
                // Pctl 97 are red, the median is violet and the others are sky blue.
                foreach (double k in datos[0].Keys)
                {
                    chart1.Series[0].Color = Color.Red;
                  
                        chart1.Series[0].Points.AddXY(k, datos[0][k]);
                   
                   
                }
                foreach (double k in datos[1].Keys)
                {
                    chart1.Series[1].Color = Color.DeepSkyBlue;

                    chart1.Series[1].Points.AddXY(k, datos[1][k]);
                }
                foreach (double k in datos[2].Keys)
                {
                    chart1.Series[2].Color = Color.DeepSkyBlue;
                    chart1.Series[2].Points.AddXY(k, datos[2][k]);
                }
                foreach (double k in datos[3].Keys)
                {
                    chart1.Series[3].Color = Color.Violet;
                    chart1.Series[3].Points.AddXY(k, datos[3][k]);
                }
                foreach (double k in datos[4].Keys)
                {
                    chart1.Series[4].Color = Color.DeepSkyBlue;
                    chart1.Series[4].Points.AddXY(k, datos[4][k]);
                }
                foreach (double k in datos[5].Keys)
                {
                    chart1.Series[5].Color = Color.DeepSkyBlue;
                    chart1.Series[5].Points.AddXY(k, datos[5][k]);
                }
                foreach (double k in datos[6].Keys)
                {
                    chart1.Series[6].Color = Color.Red;
                    chart1.Series[6].Points.AddXY(k, datos[6][k]);
                }

                // The patient series keeps the line type but shows green circles, finally 10
                // pixels, so that a lone point is still visible.
                chart1.Series[7].MarkerSize = 5;
                chart1.Series[7].MarkerStyle = MarkerStyle.Circle;
                chart1.Series[7].Color = Color.Green;
                chart1.Series[7].MarkerSize =10;




                // When saved history exists for this rut, GraficoHistorial loads it and each
                // stored point is drawn from datos[7]. Otherwise only the current measurement is
                // plotted, at (valor, _craneo).
                if (down.DeterminarSiExiste(_rut))
                {
                    down.GraficoHistorial(_rut);
                    
                    foreach (double k in datos[7].Keys)
                    {
                           chart1.Series[7].Points.AddXY(k, datos[7][k]);
                        
                    }

                    
                }
                else
                {
                    
                        chart1.Series[7].Points.AddXY(valor, _craneo);

               
                }
      

        }

        private void graficoDownCE_ResizeEnd(object sender, EventArgs e)
        {
            // Writes the new size to the console, e.g. 930x500 at the minimum size. The layout is
            // not changed.
            Console.WriteLine(this.Width+"x"+this.Height);

        }

        private void referenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the bibliographic source of the reference tables as fixed text.
            MessageBox.Show("Tablas de crecimiento actualizadas de los niños españoles con Síndrome de Down realizadas por la Fundació Catalana Síndrome de Down a través de su Centro Médico Down. X. Pastor, L. Quintó, M. Corretger, R. Gassió, M. Hernández y A. Serés. SD-DS Revista Médica Internacional sobre el Síndrome de Down. (2004; 8: 34-46).");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, after which Form
            // cleans up its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu and the chart with one area, one legend, eight named series and seven
        /// titles. It also wires the Load, ResizeEnd and menu Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Title title1 = new Title();
            Title title2 = new Title();
            Title title3 = new Title();
            Title title4 = new Title();
            Title title5 = new Title();
            Title title6 = new Title();
            Title title7 = new Title();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(graficoDownCE));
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
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.imprimirGraficoToolStripMenuItem,
            this.referenciaToolStripMenuItem,
            this.salirToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(4, 2, 0, 2);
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
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.Interval = 5D;
            chartArea1.AxisX.Maximum = 135D;
            chartArea1.AxisX.Minimum = 45D;
            chartArea1.AxisX.Title = "Edad (años)";
            chartArea1.AxisY.Interval = 1D;
            chartArea1.AxisY.Maximum = 24D;
            chartArea1.AxisY.Minimum = 1D;
            chartArea1.AxisY.Title = "Perímetro Craneano (cms)";
            chartArea1.BackHatchStyle = ChartHatchStyle.BackwardDiagonal;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 24);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Pctl 3";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Pctl 10";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Pctl 25";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "Mediana";
            series5.ChartArea = "ChartArea1";
            series5.Legend = "Legend1";
            series5.Name = "Pctl 75";
            series6.ChartArea = "ChartArea1";
            series6.Color = Color.FromArgb(192, 0, 192);
            series6.Legend = "Legend1";
            series6.Name = "Pctl 90";
            series7.ChartArea = "ChartArea1";
            series7.Legend = "Legend1";
            series7.Name = "Pctl 97";
            series8.ChartArea = "ChartArea1";
            series8.Legend = "Legend1";
            series8.Name = "Paciente";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Size = new Size(914, 437);
            this.chart1.TabIndex = 5;
            title1.Alignment = ContentAlignment.TopRight;
            title1.Font = new Font("Century Gothic", 12F);
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 4.955882F;
            title1.Position.Width = 94F;
            title1.Position.X = 3F;
            title1.Position.Y = 3F;
            title1.Text = "datos";
            title2.Alignment = ContentAlignment.TopCenter;
            title2.Name = "Title2";
            title3.Alignment = ContentAlignment.BottomLeft;
            title3.Docking = Docking.Bottom;
            title3.DockingOffset = -6;
            title3.Name = "Title3";
            title3.Position.Auto = false;
            title3.Position.Height = 3.154411F;
            title3.Position.Width = 94F;
            title3.Position.X = 3F;
            title3.Position.Y = 86F;
            title3.Text = "titulodeprueba";
            title4.Alignment = ContentAlignment.BottomRight;
            title4.Docking = Docking.Bottom;
            title4.Name = "Title4";
            title4.Text = "titulodeprueba2";
            title5.Alignment = ContentAlignment.BottomCenter;
            title5.Docking = Docking.Bottom;
            title5.DockingOffset = 11;
            title5.Name = "Title6";
            title5.Position.Auto = false;
            title5.Position.Width = 94F;
            title5.Position.X = 3F;
            title5.Position.Y = 100F;
            title5.Text = "profesional";
            title6.Alignment = ContentAlignment.MiddleLeft;
            title6.Docking = Docking.Bottom;
            title6.DockingOffset = 17;
            title6.Name = "Title7";
            title6.Position.Auto = false;
            title6.Position.Width = 94F;
            title6.Position.X = 3F;
            title6.Position.Y = 96F;
            title6.Text = "membretes";
            title7.Alignment = ContentAlignment.TopLeft;
            title7.Font = new Font("Century Gothic", 12F);
            title7.Name = "Title5";
            title7.Position.Auto = false;
            title7.Position.Height = 6.602664F;
            title7.Position.Width = 94F;
            title7.Position.X = 3F;
            title7.Position.Y = 3F;
            title7.Text = "titulos";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.chart1.Titles.Add(title3);
            this.chart1.Titles.Add(title4);
            this.chart1.Titles.Add(title5);
            this.chart1.Titles.Add(title6);
            this.chart1.Titles.Add(title7);
            // 
            // graficoDownCE
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(914, 461);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(930, 500);
            this.Name = "graficoDownCE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.graficoDownCE_Load);
            this.ResizeEnd += new EventHandler(this.graficoDownCE_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
