using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Asks for a child's blood pressure. sistolica and diastolica stay 0 unless both boxes hold
    /// a whole number above 0 and Aceptar is pressed; Niños5 discards the reading otherwise.
    /// </summary>
    public class NinosPresion : Form
    {
        public int sistolica;
        public int diastolica;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtsistolica;
        private TextBox txtdiastolica;
        private Button btnaceptar;
        private Button btncancelar;

        public NinosPresion()
        {
            InitializeComponent();
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            int s, d;
            if (!int.TryParse(txtsistolica.Text, out s) || !int.TryParse(txtdiastolica.Text, out d) || s <= 0 || d <= 0)
            {
                MessageBox.Show("Ingrese la presión sistólica y la diastólica.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sistolica = s;
            diastolica = d;
            Close();
        }

        private void btncancelar_Click(object sender, EventArgs e)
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
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtsistolica = new TextBox();
            this.txtdiastolica = new TextBox();
            this.btnaceptar = new Button();
            this.btncancelar = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Presión sistólica:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Presión diastólica:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new Point(226, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "mmHg";
            // 
            // txtsistolica
            // 
            this.txtsistolica.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.txtsistolica.Location = new Point(160, 19);
            this.txtsistolica.MaxLength = 3;
            this.txtsistolica.Name = "txtsistolica";
            this.txtsistolica.Size = new Size(60, 20);
            this.txtsistolica.TabIndex = 1;
            // 
            // txtdiastolica
            // 
            this.txtdiastolica.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.txtdiastolica.Location = new Point(160, 51);
            this.txtdiastolica.MaxLength = 3;
            this.txtdiastolica.Name = "txtdiastolica";
            this.txtdiastolica.Size = new Size(60, 20);
            this.txtdiastolica.TabIndex = 3;
            // 
            // btnaceptar
            // 
            this.btnaceptar.Location = new Point(110, 90);
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new Size(75, 23);
            this.btnaceptar.TabIndex = 4;
            this.btnaceptar.Text = "&Aceptar";
            this.btnaceptar.UseVisualStyleBackColor = true;
            this.btnaceptar.Click += new EventHandler(this.btnaceptar_Click);
            // 
            // btncancelar
            // 
            this.btncancelar.Location = new Point(191, 90);
            this.btncancelar.Name = "btncancelar";
            this.btncancelar.Size = new Size(75, 23);
            this.btncancelar.TabIndex = 5;
            this.btncancelar.Text = "&Cancelar";
            this.btncancelar.UseVisualStyleBackColor = true;
            this.btncancelar.Click += new EventHandler(this.btncancelar_Click);
            // 
            // NinosPresion
            // 
            this.AcceptButton = this.btnaceptar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btncancelar;
            this.ClientSize = new Size(284, 126);
            this.Controls.Add(this.btncancelar);
            this.Controls.Add(this.btnaceptar);
            this.Controls.Add(this.txtdiastolica);
            this.Controls.Add(this.txtsistolica);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NinosPresion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Presión Arterial";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
