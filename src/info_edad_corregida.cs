/*
 * Shows how a premature child's corrected age was worked out. The constructor builds the controls
 * and then fills the detail label with the text from the static Explicacion, which can also be
 * called without opening the window. Explicacion lists the dates and computes the chronological
 * age from birth with ClaseNiño. It then gives either the corrected age counted from the corrected
 * date or, when the evaluation falls before that date, the corrected gestational weeks.
 */
using System;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Explica cómo se obtuvo la edad corregida del prematuro: la edad cronológica cuenta desde el
    /// nacimiento y la corregida desde la fecha en que habría cumplido 40 semanas de gestación.
    /// </summary>
    public class info_edad_corregida : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbltitulo;
        private Label lbldetalle;
        private Button btncerrar;

        public info_edad_corregida(DateTime nacimiento, DateTime corregida, DateTime evaluacion, int semanas)
        {
            InitializeComponent();
            // InitializeComponent must run first, because lbldetalle is only created there.
            lbldetalle.Text = Explicacion(nacimiento, corregida, evaluacion, semanas);
        }

        /// <summary>
        /// El texto de la ventana: las fechas, la edad cronológica y la corregida (o, si aún no
        /// cumple 40 semanas, las semanas de gestación corregidas) y la regla de corrección.
        /// </summary>
        public static string Explicacion(DateTime nacimiento, DateTime corregida, DateTime evaluacion, int semanas)
        {
            // These are the days missing to reach 40 weeks. For example, a birth at 34 weeks gives
            // (40 - 34) * 7 = 42 days.
            int faltantes = (40 - semanas) * 7;
            string texto = "Fecha de nacimiento: " + nacimiento.ToString("dd-MM-yyyy") + ", con " + semanas + " semanas de gestación." + Environment.NewLine
                + "Le faltaron " + (40 - semanas) + " semanas (" + faltantes + " días) para las 40 semanas de un embarazo de término." + Environment.NewLine
                + "Fecha de nacimiento corregida: " + corregida.ToString("dd-MM-yyyy") + "." + Environment.NewLine
                + "Fecha de evaluación: " + evaluacion.ToString("dd-MM-yyyy") + "." + Environment.NewLine + Environment.NewLine;

            ClaseNiño cronologica = new ClaseNiño();
            // Year, Month and Day are read from the same instance after ObtenerMeses, so that call
            // has to come before they are used.
            int meses = cronologica.ObtenerMeses(nacimiento, evaluacion);
            texto += "Edad cronológica (desde el nacimiento): " + cronologica.Year + " años, " + cronologica.Month + " meses y " + cronologica.Day + " días (" + meses + " meses, " + (evaluacion - nacimiento).Days + " días)." + Environment.NewLine;

            // An evaluation on the corrected date itself counts as having reached it and takes
            // this branch.
            if (corregida <= evaluacion)
            {
                ClaseNiño corregido = new ClaseNiño();
                int mesescorregidos = corregido.ObtenerMeses(corregida, evaluacion);
                texto += "Edad corregida (edad cronológica menos los " + faltantes + " días que faltaron): " + corregido.Year + " años, " + corregido.Month + " meses y " + corregido.Day + " días (" + mesescorregidos + " meses)." + Environment.NewLine + Environment.NewLine
                    + "Con la edad corregida se evalúa al niño en las tablas OMS: hasta los 24 meses si nació con menos de 32 semanas y hasta los 12 meses si nació con 32 a 36 semanas; después se usa la edad real.";
            }
            else
            {
                // Days of life minus the missing days, which is negative in this branch. Born at
                // 34 weeks and evaluated 20 days later: 20 - 42 = -22.
                int dias = (evaluacion - nacimiento).Days - faltantes;
                // Continuing the example, -22 / 7 is about -3.14, which rounds to -3, giving 37
                // weeks. Math.Round rounds exact halves to the even neighbour.
                int corregidas = 40 + (int)Math.Round(dias / 7.0, 0);
                texto += "Aún no cumple 40 semanas: le faltan " + (corregida - evaluacion).Days + " días para la fecha corregida, así que su edad es de " + corregidas + " semanas de gestación corregida (" + semanas + " semanas al nacer más " + (evaluacion - nacimiento).Days + " días de vida)." + Environment.NewLine + Environment.NewLine
                    + "Hasta las 40 semanas se evalúa con las tablas de recién nacidos por semanas de gestación.";
            }
            return texto;
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting AcceptButton to btncerrar lets Enter close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbltitulo = new System.Windows.Forms.Label();
            this.lbldetalle = new System.Windows.Forms.Label();
            this.btncerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbltitulo
            // 
            this.lbltitulo.AutoSize = true;
            this.lbltitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitulo.Location = new System.Drawing.Point(12, 11);
            this.lbltitulo.Name = "lbltitulo";
            this.lbltitulo.Size = new System.Drawing.Size(300, 20);
            this.lbltitulo.TabIndex = 0;
            this.lbltitulo.Text = "EDAD CRONOLÓGICA Y EDAD CORREGIDA";
            // 
            // lbldetalle
            // 
            this.lbldetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldetalle.Location = new System.Drawing.Point(12, 42);
            this.lbldetalle.Name = "lbldetalle";
            this.lbldetalle.Size = new System.Drawing.Size(596, 230);
            this.lbldetalle.TabIndex = 1;
            // 
            // btncerrar
            // 
            this.btncerrar.BackColor = System.Drawing.Color.Gainsboro;
            this.btncerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btncerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncerrar.Location = new System.Drawing.Point(498, 280);
            this.btncerrar.Name = "btncerrar";
            this.btncerrar.Size = new System.Drawing.Size(110, 30);
            this.btncerrar.TabIndex = 2;
            this.btncerrar.Text = "Cerrar";
            this.btncerrar.UseVisualStyleBackColor = false;
            this.btncerrar.Click += new System.EventHandler(this.btncerrar_Click);
            // 
            // info_edad_corregida
            // 
            this.AcceptButton = this.btncerrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(620, 322);
            this.Controls.Add(this.btncerrar);
            this.Controls.Add(this.lbldetalle);
            this.Controls.Add(this.lbltitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "info_edad_corregida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edad corregida";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
