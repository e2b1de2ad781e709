namespace EvaNu
{
    partial class Principal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.modulosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prematurosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.niñosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sindromeDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adultosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.embarazadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incrementosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adolescentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postradosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.herramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perfilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modulosToolStripMenuItem,
            this.herramientasToolStripMenuItem,
            this.salirToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // modulosToolStripMenuItem
            // 
            this.modulosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.niñosToolStripMenuItem,
            this.prematurosToolStripMenuItem,
            this.sindromeDownToolStripMenuItem,
            this.adultosToolStripMenuItem,
            this.embarazadasToolStripMenuItem,
            this.incrementosToolStripMenuItem,
            this.adolescentesToolStripMenuItem,
            this.postradosToolStripMenuItem});
            this.modulosToolStripMenuItem.Name = "modulosToolStripMenuItem";
            this.modulosToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.modulosToolStripMenuItem.Text = "Módulos";
            // 
            // prematurosToolStripMenuItem
            // 
            this.prematurosToolStripMenuItem.Name = "prematurosToolStripMenuItem";
            this.prematurosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.prematurosToolStripMenuItem.Text = "Prematuros";
            this.prematurosToolStripMenuItem.Click += new System.EventHandler(this.prematurosToolStripMenuItem_Click);
            // 
            // niñosToolStripMenuItem
            // 
            this.niñosToolStripMenuItem.Name = "niñosToolStripMenuItem";
            this.niñosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.niñosToolStripMenuItem.Text = "Niños de 0 a 6 años";
            this.niñosToolStripMenuItem.Click += new System.EventHandler(this.niñosToolStripMenuItem_Click);
            // 
            // sindromeDownToolStripMenuItem
            // 
            this.sindromeDownToolStripMenuItem.Name = "sindromeDownToolStripMenuItem";
            this.sindromeDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.sindromeDownToolStripMenuItem.Text = "Síndrome de Down";
            this.sindromeDownToolStripMenuItem.Click += new System.EventHandler(this.sindromeDownToolStripMenuItem_Click);
            // 
            // adultosToolStripMenuItem
            // 
            this.adultosToolStripMenuItem.Name = "adultosToolStripMenuItem";
            this.adultosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.adultosToolStripMenuItem.Text = "Adultos";
            this.adultosToolStripMenuItem.Click += new System.EventHandler(this.adultosToolStripMenuItem_Click);
            // 
            // embarazadasToolStripMenuItem
            // 
            this.embarazadasToolStripMenuItem.Name = "embarazadasToolStripMenuItem";
            this.embarazadasToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.embarazadasToolStripMenuItem.Text = "Embarazadas";
            this.embarazadasToolStripMenuItem.Click += new System.EventHandler(this.embarazadasToolStripMenuItem_Click);
            // 
            // adolescentesToolStripMenuItem
            // 
            this.adolescentesToolStripMenuItem.Name = "adolescentesToolStripMenuItem";
            this.adolescentesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.adolescentesToolStripMenuItem.Text = "Adolescentes";
            this.adolescentesToolStripMenuItem.Click += new System.EventHandler(this.adolescentesToolStripMenuItem_Click);
            // 
            // postradosToolStripMenuItem
            // 
            this.postradosToolStripMenuItem.Name = "postradosToolStripMenuItem";
            this.postradosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.postradosToolStripMenuItem.Text = "Pacientes Postrados";
            this.postradosToolStripMenuItem.Click += new System.EventHandler(this.postradosToolStripMenuItem_Click);
            // 
            // herramientasToolStripMenuItem
            // 
            this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.perfilToolStripMenuItem,
            this.actualizarToolStripMenuItem,
            this.versionToolStripMenuItem});
            this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
            this.herramientasToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.herramientasToolStripMenuItem.Text = "Herramientas";
            // 
            // incrementosToolStripMenuItem
            // 
            this.incrementosToolStripMenuItem.Name = "incrementosToolStripMenuItem";
            this.incrementosToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.incrementosToolStripMenuItem.Text = "Incrementos de crecimiento";
            this.incrementosToolStripMenuItem.Click += new System.EventHandler(this.incrementosToolStripMenuItem_Click);
            // 
            // perfilToolStripMenuItem
            // 
            this.perfilToolStripMenuItem.Name = "perfilToolStripMenuItem";
            this.perfilToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.perfilToolStripMenuItem.Text = "Perfil del profesional";
            this.perfilToolStripMenuItem.Click += new System.EventHandler(this.perfilToolStripMenuItem_Click);
            // 
            // actualizarToolStripMenuItem
            // 
            this.actualizarToolStripMenuItem.Name = "actualizarToolStripMenuItem";
            this.actualizarToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.actualizarToolStripMenuItem.Text = "Actualizar base de datos";
            this.actualizarToolStripMenuItem.Click += new System.EventHandler(this.actualizarToolStripMenuItem_Click);
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.versionToolStripMenuItem.Text = "Buscar nueva versión";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 481);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EvaNu - Evaluación Nutricional";
            this.Load += new System.EventHandler(this.Principal_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem modulosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prematurosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem niñosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adultosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem embarazadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adolescentesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem postradosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem herramientasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perfilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incrementosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sindromeDownToolStripMenuItem;
    }
}
