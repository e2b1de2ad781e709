/*
 * Shows a read-only grid of reference blood pressure for the age and sex given to the constructor.
 * The constructor only stores them. When the form loads, it asks a ClaseNiño for the systolic and
 * diastolic arrays and the heights in cm. It lays them out as a DataTable with ten columns and
 * seven rows, one per height percentile, and binds that table to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Reference blood pressure (mmHg) for one age in years and sex (genero 1 = male), one row per
    /// height percentile with its height in cm, and the 50th, 90th, 95th and 99th blood pressure
    /// percentiles, systolic and diastolic. Below the 90th is normal, 90th to 95th is
    /// pre-hypertension, 95th to 99th is stage 1 and from the 99th stage 2.
    /// </summary>
    public class TablaPresion : Form
    {
        int _edad;
        int _genero;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private DataGridView dataGridView1;
        private Button button1;

        public TablaPresion(int edad, int genero)
        {
            InitializeComponent();
            _edad = edad;
            _genero = genero;
        }

        private void TablaPresion_Load(object sender, EventArgs e)
        {
            ClaseNiño niño = new ClaseNiño();
            int[] sistolica = niño.DatosPresionArterialSistolica(_edad, _genero);
            int[] diastolica = niño.DatosPresionArterialDiastolica(_edad, _genero);
            double[] cms = niño.DatosCMSPresionArterial(_edad, _genero);
            // Row labels: index i here matches cms[i] and position i within each block of seven in
            // both pressure arrays.
            int[] percentiles = { 5, 10, 25, 50, 75, 90, 95 };

            // Any genero other than 1 is titled as girls.
            label1.Text = "Presión arterial para " + (_genero == 1 ? "niños" : "niñas") + " de " + _edad + " años";

            DataTable tabla = new DataTable();
            tabla.Columns.Add("Percentil talla");
            tabla.Columns.Add("Talla (cms)");
            // Columns go systolic P50 to P99, then diastolic P50 to P99, and the values in each
            // row below follow the same order.
            foreach (string tipo in new[] { "Sistólica", "Diastólica" })
            {
                foreach (string p in new[] { "P50", "P90", "P95", "P99" })
                {
                    tabla.Columns.Add(tipo + " " + p);
                }
            }
            // The 28 values are N (50th), P (90th), A (95th) and W (99th), each for the seven
            // height percentiles.
            for (int i = 0; i < 7; i++)
            {
                // For i = 2 the row is P25 and cms[2], then sistolica[2], [9], [16], [23], then
                // diastolica at the same four indexes.
                tabla.Rows.Add("P" + percentiles[i], cms[i],
                    sistolica[i], sistolica[7 + i], sistolica[14 + i], sistolica[21 + i],
                    diastolica[i], diastolica[7 + i], diastolica[14 + i], diastolica[21 + i]);
            }
            dataGridView1.DataSource = tabla;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 17);
            this.label1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(12, 34);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(860, 200);
            this.dataGridView1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(797, 240);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Cerrar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // TablaPresion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new Size(884, 272);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TablaPresion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tabla de Presión Arterial";
            this.Load += new EventHandler(this.TablaPresion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
