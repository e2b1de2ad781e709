namespace EvaNu
{
    partial class SindromeDown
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
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtnombre = new System.Windows.Forms.TextBox();
            this.txtpeso = new System.Windows.Forms.TextBox();
            this.txtestatura = new System.Windows.Forms.TextBox();
            this.txtperimetrocraneano = new System.Windows.Forms.TextBox();
            this.cmboxsexo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtmieva = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblsexo = new System.Windows.Forms.Label();
            this.lbltotalmeses = new System.Windows.Forms.Label();
            this.LABEL_nutri = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.LABEL_creci = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtdiaev = new System.Windows.Forms.TextBox();
            this.txtmesev = new System.Windows.Forms.TextBox();
            this.txtañoev = new System.Windows.Forms.TextBox();
            this.txtdiana = new System.Windows.Forms.TextBox();
            this.txtmesna = new System.Windows.Forms.TextBox();
            this.txtañona = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtrut = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtANA = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LABEL_crani = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.LABEL_edad = new System.Windows.Forms.Label();
            this.btncopy = new System.Windows.Forms.Button();
            this.lbledad = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.VALPC = new System.Windows.Forms.Label();
            this.VALTE = new System.Windows.Forms.Label();
            this.VALPE = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gridHistorial = new System.Windows.Forms.DataGridView();
            this.lbltitulohistorial = new System.Windows.Forms.Label();
            this.interruptor = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCorreo = new System.Windows.Forms.Button();
            this.btncerrartxtbx1 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnhistorial = new System.Windows.Forms.Button();
            this.btngraficopc = new System.Windows.Forms.Button();
            this.imgSexo = new System.Windows.Forms.PictureBox();
            this.btnprint2 = new System.Windows.Forms.Button();
            this.btnpdf = new System.Windows.Forms.Button();
            this.btngraficote = new System.Windows.Forms.Button();
            this.btngraficope = new System.Windows.Forms.Button();
            this.btnprint1 = new System.Windows.Forms.Button();
            this.btncerrar = new System.Windows.Forms.Button();
            this.btntxt = new System.Windows.Forms.Button();
            this.btnanatxt = new System.Windows.Forms.Button();
            this.btnnueva = new System.Windows.Forms.Button();
            this.btnguardarcomo = new System.Windows.Forms.Button();
            this.btngrabar = new System.Windows.Forms.Button();
            this.btnopenana = new System.Windows.Forms.Button();
            this.btncopyrut = new System.Windows.Forms.PictureBox();
            this.btncopyname = new System.Windows.Forms.PictureBox();
            this.abrir = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyrut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(21, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(404, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "DATOS DE IDENTIFICACIÓN Y ANTROPOMÉTRICOS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Nombre:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(28, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "Peso:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Estatura:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(28, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Perímetro Craneano:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(21, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(342, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "ANTECEDENTES PARA CALCULO DE EDAD";
            // 
            // txtnombre
            // 
            this.txtnombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnombre.Location = new System.Drawing.Point(240, 64);
            this.txtnombre.MaxLength = 50;
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.Size = new System.Drawing.Size(410, 20);
            this.txtnombre.TabIndex = 2;
            this.txtnombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tabular);
            // 
            // txtpeso
            // 
            this.txtpeso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpeso.Location = new System.Drawing.Point(187, 91);
            this.txtpeso.MaxLength = 6;
            this.txtpeso.Name = "txtpeso";
            this.txtpeso.Size = new System.Drawing.Size(47, 20);
            this.txtpeso.TabIndex = 3;
            this.txtpeso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // txtestatura
            // 
            this.txtestatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtestatura.Location = new System.Drawing.Point(187, 117);
            this.txtestatura.MaxLength = 5;
            this.txtestatura.Name = "txtestatura";
            this.txtestatura.Size = new System.Drawing.Size(47, 20);
            this.txtestatura.TabIndex = 4;
            this.txtestatura.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // txtperimetrocraneano
            // 
            this.txtperimetrocraneano.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtperimetrocraneano.Location = new System.Drawing.Point(187, 143);
            this.txtperimetrocraneano.MaxLength = 5;
            this.txtperimetrocraneano.Name = "txtperimetrocraneano";
            this.txtperimetrocraneano.Size = new System.Drawing.Size(47, 20);
            this.txtperimetrocraneano.TabIndex = 5;
            this.txtperimetrocraneano.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // cmboxsexo
            // 
            this.cmboxsexo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmboxsexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmboxsexo.FormattingEnabled = true;
            this.cmboxsexo.Items.AddRange(new object[] {
            "Sr.",
            "Srta."});
            this.cmboxsexo.Location = new System.Drawing.Point(187, 64);
            this.cmboxsexo.Name = "cmboxsexo";
            this.cmboxsexo.Size = new System.Drawing.Size(47, 21);
            this.cmboxsexo.TabIndex = 1;
            this.cmboxsexo.SelectedIndexChanged += new System.EventHandler(this.cmboxsexo_SelectedIndexChanged);
            this.cmboxsexo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tabular);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(21, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(339, 20);
            this.label11.TabIndex = 20;
            this.label11.Text = "EVALUACION NUTRICIONAL ALTERNATIVA";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(28, 292);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 17);
            this.label12.TabIndex = 21;
            this.label12.Text = "Mi Evaluación:";
            // 
            // txtmieva
            // 
            this.txtmieva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmieva.Location = new System.Drawing.Point(187, 291);
            this.txtmieva.Name = "txtmieva";
            this.txtmieva.Size = new System.Drawing.Size(463, 20);
            this.txtmieva.TabIndex = 12;
            this.txtmieva.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tabular);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(243, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Cms";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(243, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Kilos";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(441, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 17);
            this.label15.TabIndex = 29;
            this.label15.Text = "Sexo:";
            // 
            // lblsexo
            // 
            this.lblsexo.AutoSize = true;
            this.lblsexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsexo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblsexo.Location = new System.Drawing.Point(481, 39);
            this.lblsexo.Name = "lblsexo";
            this.lblsexo.Size = new System.Drawing.Size(39, 17);
            this.lblsexo.TabIndex = 30;
            this.lblsexo.Text = "Sexo";
            this.lblsexo.Visible = false;
            // 
            // lbltotalmeses
            // 
            this.lbltotalmeses.AutoSize = true;
            this.lbltotalmeses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalmeses.Location = new System.Drawing.Point(184, 322);
            this.lbltotalmeses.Name = "lbltotalmeses";
            this.lbltotalmeses.Size = new System.Drawing.Size(0, 13);
            this.lbltotalmeses.TabIndex = 38;
            // 
            // LABEL_nutri
            // 
            this.LABEL_nutri.AutoSize = true;
            this.LABEL_nutri.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL_nutri.Location = new System.Drawing.Point(173, 6);
            this.LABEL_nutri.Name = "LABEL_nutri";
            this.LABEL_nutri.Size = new System.Drawing.Size(153, 17);
            this.LABEL_nutri.TabIndex = 40;
            this.LABEL_nutri.Text = "Diagnostico Nutricional";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(4, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(157, 17);
            this.label18.TabIndex = 43;
            this.label18.Text = "Diagnostico Nutricional:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(4, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(154, 17);
            this.label19.TabIndex = 44;
            this.label19.Text = "Estado de Crecimiento:";
            // 
            // LABEL_creci
            // 
            this.LABEL_creci.AutoSize = true;
            this.LABEL_creci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL_creci.Location = new System.Drawing.Point(173, 24);
            this.LABEL_creci.Name = "LABEL_creci";
            this.LABEL_creci.Size = new System.Drawing.Size(150, 17);
            this.LABEL_creci.TabIndex = 45;
            this.LABEL_creci.Text = "Estado de Crecimiento";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(29, 239);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(118, 17);
            this.label21.TabIndex = 50;
            this.label21.Text = "Fecha de Pesaje:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(190, 196);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 51;
            this.label22.Text = "Día";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(227, 196);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 52;
            this.label23.Text = "Mes";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(281, 196);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 13);
            this.label24.TabIndex = 53;
            this.label24.Text = "Año";
            // 
            // txtdiaev
            // 
            this.txtdiaev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiaev.Location = new System.Drawing.Point(187, 238);
            this.txtdiaev.MaxLength = 2;
            this.txtdiaev.Name = "txtdiaev";
            this.txtdiaev.Size = new System.Drawing.Size(34, 20);
            this.txtdiaev.TabIndex = 9;
            this.txtdiaev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // txtmesev
            // 
            this.txtmesev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmesev.Location = new System.Drawing.Point(227, 238);
            this.txtmesev.MaxLength = 2;
            this.txtmesev.Name = "txtmesev";
            this.txtmesev.Size = new System.Drawing.Size(27, 20);
            this.txtmesev.TabIndex = 10;
            this.txtmesev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // txtañoev
            // 
            this.txtañoev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtañoev.Location = new System.Drawing.Point(260, 238);
            this.txtañoev.MaxLength = 4;
            this.txtañoev.Name = "txtañoev";
            this.txtañoev.Size = new System.Drawing.Size(71, 20);
            this.txtañoev.TabIndex = 11;
            this.txtañoev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            this.txtañoev.Leave += new System.EventHandler(this.txtañoev_Leave);
            // 
            // txtdiana
            // 
            this.txtdiana.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiana.Location = new System.Drawing.Point(187, 212);
            this.txtdiana.MaxLength = 2;
            this.txtdiana.Name = "txtdiana";
            this.txtdiana.Size = new System.Drawing.Size(34, 20);
            this.txtdiana.TabIndex = 6;
            this.txtdiana.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // txtmesna
            // 
            this.txtmesna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmesna.Location = new System.Drawing.Point(227, 212);
            this.txtmesna.MaxLength = 2;
            this.txtmesna.Name = "txtmesna";
            this.txtmesna.Size = new System.Drawing.Size(27, 20);
            this.txtmesna.TabIndex = 7;
            this.txtmesna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            // 
            // txtañona
            // 
            this.txtañona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtañona.Location = new System.Drawing.Point(260, 212);
            this.txtañona.MaxLength = 4;
            this.txtañona.Name = "txtañona";
            this.txtañona.Size = new System.Drawing.Size(71, 20);
            this.txtañona.TabIndex = 8;
            this.txtañona.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabularNumero);
            this.txtañona.Leave += new System.EventHandler(this.txtañona_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(28, 213);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(145, 17);
            this.label25.TabIndex = 62;
            this.label25.Text = "Fecha de Nacimiento:";
            // 
            // txtrut
            // 
            this.txtrut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrut.Location = new System.Drawing.Point(187, 38);
            this.txtrut.MaxLength = 15;
            this.txtrut.Name = "txtrut";
            this.txtrut.Size = new System.Drawing.Size(200, 20);
            this.txtrut.TabIndex = 0;
            this.txtrut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tabular);
            this.txtrut.Leave += new System.EventHandler(this.txtrut_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(28, 41);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 17);
            this.label26.TabIndex = 66;
            this.label26.Text = "Rut:";
            // 
            // txtANA
            // 
            this.txtANA.Location = new System.Drawing.Point(12, 11);
            this.txtANA.Multiline = true;
            this.txtANA.Name = "txtANA";
            this.txtANA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtANA.Size = new System.Drawing.Size(10, 411);
            this.txtANA.TabIndex = 69;
            this.txtANA.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LABEL_crani);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.LABEL_edad);
            this.panel1.Controls.Add(this.btncopy);
            this.panel1.Controls.Add(this.lbledad);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.VALPC);
            this.panel1.Controls.Add(this.VALTE);
            this.panel1.Controls.Add(this.VALPE);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.LABEL_nutri);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.LABEL_creci);
            this.panel1.Location = new System.Drawing.Point(25, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(625, 100);
            this.panel1.TabIndex = 71;
            // 
            // LABEL_crani
            // 
            this.LABEL_crani.AutoSize = true;
            this.LABEL_crani.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL_crani.Location = new System.Drawing.Point(173, 41);
            this.LABEL_crani.Name = "LABEL_crani";
            this.LABEL_crani.Size = new System.Drawing.Size(122, 17);
            this.LABEL_crani.TabIndex = 82;
            this.LABEL_crani.Text = "Estado de Craneo";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(4, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 17);
            this.label20.TabIndex = 81;
            this.label20.Text = "Perímetro Craneano:";
            // 
            // LABEL_edad
            // 
            this.LABEL_edad.AutoSize = true;
            this.LABEL_edad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL_edad.Location = new System.Drawing.Point(173, 59);
            this.LABEL_edad.Name = "LABEL_edad";
            this.LABEL_edad.Size = new System.Drawing.Size(46, 17);
            this.LABEL_edad.TabIndex = 76;
            this.LABEL_edad.Text = "EDAD";
            // 
            // btncopy
            // 
            this.btncopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btncopy.Image = global::EvaNu.Properties.Resources.Tests_icon_32;
            this.btncopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncopy.Location = new System.Drawing.Point(12, 425);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(110, 46);
            this.btncopy.TabIndex = 80;
            this.btncopy.Text = "Copiar Texto";
            this.btncopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btncopy.UseVisualStyleBackColor = true;
            this.btncopy.Visible = false;
            // 
            // lbledad
            // 
            this.lbledad.AutoSize = true;
            this.lbledad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbledad.Location = new System.Drawing.Point(3, 57);
            this.lbledad.Name = "lbledad";
            this.lbledad.Size = new System.Drawing.Size(45, 17);
            this.lbledad.TabIndex = 75;
            this.lbledad.Text = "Edad:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(520, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 16);
            this.label2.TabIndex = 74;
            this.label2.Text = "PERCENTILES";
            // 
            // VALPC
            // 
            this.VALPC.AutoSize = true;
            this.VALPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALPC.Location = new System.Drawing.Point(557, 57);
            this.VALPC.Name = "VALPC";
            this.VALPC.Size = new System.Drawing.Size(38, 16);
            this.VALPC.TabIndex = 74;
            this.VALPC.Text = "valor";
            // 
            // VALTE
            // 
            this.VALTE.AutoSize = true;
            this.VALTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALTE.Location = new System.Drawing.Point(557, 40);
            this.VALTE.Name = "VALTE";
            this.VALTE.Size = new System.Drawing.Size(38, 16);
            this.VALTE.TabIndex = 74;
            this.VALTE.Text = "valor";
            // 
            // VALPE
            // 
            this.VALPE.AutoSize = true;
            this.VALPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALPE.Location = new System.Drawing.Point(557, 23);
            this.VALPE.Name = "VALPE";
            this.VALPE.Size = new System.Drawing.Size(38, 16);
            this.VALPE.TabIndex = 50;
            this.VALPE.Text = "valor";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(526, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 16);
            this.label16.TabIndex = 49;
            this.label16.Text = "P/C :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(526, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 16);
            this.label10.TabIndex = 48;
            this.label10.Text = "T/E:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(526, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 16);
            this.label9.TabIndex = 47;
            this.label9.Text = "P/E :";
            // 
            // gridHistorial
            // 
            this.gridHistorial.AllowUserToResizeColumns = false;
            this.gridHistorial.AllowUserToResizeRows = false;
            this.gridHistorial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridHistorial.BackgroundColor = System.Drawing.Color.White;
            this.gridHistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHistorial.Location = new System.Drawing.Point(525, 121);
            this.gridHistorial.Name = "gridHistorial";
            this.gridHistorial.RowHeadersVisible = false;
            this.gridHistorial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridHistorial.Size = new System.Drawing.Size(120, 142);
            this.gridHistorial.TabIndex = 72;
            this.gridHistorial.Visible = false;
            this.gridHistorial.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridHistorial_CellContentClick);
            // 
            // lbltitulohistorial
            // 
            this.lbltitulohistorial.AutoSize = true;
            this.lbltitulohistorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbltitulohistorial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltitulohistorial.Location = new System.Drawing.Point(522, 100);
            this.lbltitulohistorial.Name = "lbltitulohistorial";
            this.lbltitulohistorial.Size = new System.Drawing.Size(64, 13);
            this.lbltitulohistorial.TabIndex = 79;
            this.lbltitulohistorial.Text = "HISTORIAL";
            this.lbltitulohistorial.Visible = false;
            // 
            // interruptor
            // 
            this.interruptor.AutoSize = true;
            this.interruptor.Checked = true;
            this.interruptor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.interruptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.interruptor.Location = new System.Drawing.Point(339, 97);
            this.interruptor.Name = "interruptor";
            this.interruptor.Size = new System.Drawing.Size(156, 21);
            this.interruptor.TabIndex = 83;
            this.interruptor.TabStop = false;
            this.interruptor.Text = "Grabado automático";
            this.interruptor.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(243, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 108;
            this.label3.Text = "Cms";
            // 
            // btnCorreo
            // 
            this.btnCorreo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCorreo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCorreo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCorreo.Image = global::EvaNu.Properties.Resources.message;
            this.btnCorreo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorreo.Location = new System.Drawing.Point(728, 407);
            this.btnCorreo.Name = "btnCorreo";
            this.btnCorreo.Size = new System.Drawing.Size(54, 30);
            this.btnCorreo.TabIndex = 22;
            this.btnCorreo.Text = "Mail";
            this.btnCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCorreo.UseVisualStyleBackColor = false;
            this.btnCorreo.Click += new System.EventHandler(this.btnCorreo_Click);
            // 
            // btncerrartxtbx1
            // 
            this.btncerrartxtbx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btncerrartxtbx1.Image = global::EvaNu.Properties.Resources._141;
            this.btncerrartxtbx1.Location = new System.Drawing.Point(326, 427);
            this.btncerrartxtbx1.Name = "btncerrartxtbx1";
            this.btncerrartxtbx1.Size = new System.Drawing.Size(99, 46);
            this.btncerrartxtbx1.TabIndex = 28;
            this.btncerrartxtbx1.Text = "Cerrar";
            this.btncerrartxtbx1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btncerrartxtbx1.UseVisualStyleBackColor = true;
            this.btncerrartxtbx1.Visible = false;
            this.btncerrartxtbx1.Click += new System.EventHandler(this.btncerrartxtbx1_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::EvaNu.Properties.Resources.p4;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(672, 213);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Guardar";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Image = global::EvaNu.Properties.Resources.p4;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(672, 246);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 30);
            this.btnPreview.TabIndex = 16;
            this.btnPreview.Text = "Previsualizar";
            this.btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnhistorial
            // 
            this.btnhistorial.BackColor = System.Drawing.Color.Gainsboro;
            this.btnhistorial.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnhistorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhistorial.Image = global::EvaNu.Properties.Resources.nueva;
            this.btnhistorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnhistorial.Location = new System.Drawing.Point(672, 147);
            this.btnhistorial.Name = "btnhistorial";
            this.btnhistorial.Size = new System.Drawing.Size(110, 30);
            this.btnhistorial.TabIndex = 13;
            this.btnhistorial.Text = "Detalles";
            this.btnhistorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnhistorial.UseVisualStyleBackColor = false;
            this.btnhistorial.Visible = false;
            this.btnhistorial.Click += new System.EventHandler(this.btnhistorial_Click);
            // 
            // btngraficopc
            // 
            this.btngraficopc.BackColor = System.Drawing.Color.Gainsboro;
            this.btngraficopc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngraficopc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btngraficopc.Image = global::EvaNu.Properties.Resources.grafico1;
            this.btngraficopc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btngraficopc.Location = new System.Drawing.Point(589, 427);
            this.btngraficopc.Name = "btngraficopc";
            this.btngraficopc.Size = new System.Drawing.Size(61, 46);
            this.btngraficopc.TabIndex = 32;
            this.btngraficopc.Text = "P/C";
            this.btngraficopc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btngraficopc.UseVisualStyleBackColor = false;
            this.btngraficopc.Click += new System.EventHandler(this.btngraficopc_Click);
            // 
            // imgSexo
            // 
            this.imgSexo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imgSexo.Location = new System.Drawing.Point(685, 28);
            this.imgSexo.Name = "imgSexo";
            this.imgSexo.Size = new System.Drawing.Size(94, 90);
            this.imgSexo.TabIndex = 70;
            this.imgSexo.TabStop = false;
            this.imgSexo.WaitOnLoad = true;
            // 
            // btnprint2
            // 
            this.btnprint2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnprint2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint2.Image = global::EvaNu.Properties.Resources.Devices_printer_new_icon;
            this.btnprint2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint2.Location = new System.Drawing.Point(672, 375);
            this.btnprint2.Name = "btnprint2";
            this.btnprint2.Size = new System.Drawing.Size(110, 30);
            this.btnprint2.TabIndex = 20;
            this.btnprint2.Text = "Imprimir ?";
            this.btnprint2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnprint2.UseVisualStyleBackColor = false;
            this.btnprint2.Click += new System.EventHandler(this.btnprint2_Click);
            // 
            // btnpdf
            // 
            this.btnpdf.BackColor = System.Drawing.Color.Gainsboro;
            this.btnpdf.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnpdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpdf.Image = global::EvaNu.Properties.Resources.Adobe_PDF_Document_icon3;
            this.btnpdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpdf.Location = new System.Drawing.Point(672, 407);
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.Size = new System.Drawing.Size(54, 30);
            this.btnpdf.TabIndex = 21;
            this.btnpdf.Text = "PDF";
            this.btnpdf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnpdf.UseVisualStyleBackColor = false;
            this.btnpdf.Click += new System.EventHandler(this.btnpdf_Click);
            // 
            // btngraficote
            // 
            this.btngraficote.BackColor = System.Drawing.Color.Gainsboro;
            this.btngraficote.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btngraficote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngraficote.Image = global::EvaNu.Properties.Resources.grafico1;
            this.btngraficote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btngraficote.Location = new System.Drawing.Point(525, 427);
            this.btngraficote.Name = "btngraficote";
            this.btngraficote.Size = new System.Drawing.Size(61, 46);
            this.btngraficote.TabIndex = 31;
            this.btngraficote.Text = "T/E";
            this.btngraficote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btngraficote.UseVisualStyleBackColor = false;
            this.btngraficote.Click += new System.EventHandler(this.btngraficote_Click);
            // 
            // btngraficope
            // 
            this.btngraficope.BackColor = System.Drawing.Color.Gainsboro;
            this.btngraficope.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btngraficope.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngraficope.Image = global::EvaNu.Properties.Resources.grafico1;
            this.btngraficope.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btngraficope.Location = new System.Drawing.Point(459, 427);
            this.btngraficope.Name = "btngraficope";
            this.btngraficope.Size = new System.Drawing.Size(61, 46);
            this.btngraficope.TabIndex = 30;
            this.btngraficope.Text = "P/E";
            this.btngraficope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btngraficope.UseVisualStyleBackColor = false;
            this.btngraficope.Click += new System.EventHandler(this.btngraficope_Click);
            // 
            // btnprint1
            // 
            this.btnprint1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnprint1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint1.Image = global::EvaNu.Properties.Resources.Devices_printer_icon;
            this.btnprint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint1.Location = new System.Drawing.Point(672, 343);
            this.btnprint1.Name = "btnprint1";
            this.btnprint1.Size = new System.Drawing.Size(110, 30);
            this.btnprint1.TabIndex = 19;
            this.btnprint1.Text = "Imprimir";
            this.btnprint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnprint1.UseVisualStyleBackColor = false;
            this.btnprint1.Click += new System.EventHandler(this.btnprint1_Click);
            // 
            // btncerrar
            // 
            this.btncerrar.BackColor = System.Drawing.Color.Gainsboro;
            this.btncerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btncerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncerrar.Image = global::EvaNu.Properties.Resources._14;
            this.btncerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncerrar.Location = new System.Drawing.Point(672, 439);
            this.btncerrar.Name = "btncerrar";
            this.btncerrar.Size = new System.Drawing.Size(110, 30);
            this.btncerrar.TabIndex = 23;
            this.btncerrar.Text = "Salir";
            this.btncerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btncerrar.UseVisualStyleBackColor = false;
            this.btncerrar.Click += new System.EventHandler(this.btncerrar_Click);
            // 
            // btntxt
            // 
            this.btntxt.BackColor = System.Drawing.Color.Gainsboro;
            this.btntxt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btntxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntxt.Image = global::EvaNu.Properties.Resources.txt1;
            this.btntxt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btntxt.Location = new System.Drawing.Point(672, 311);
            this.btntxt.Name = "btntxt";
            this.btntxt.Size = new System.Drawing.Size(110, 30);
            this.btntxt.TabIndex = 18;
            this.btntxt.Text = "TXT";
            this.btntxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btntxt.UseVisualStyleBackColor = false;
            this.btntxt.Click += new System.EventHandler(this.btntxt_Click);
            // 
            // btnanatxt
            // 
            this.btnanatxt.BackColor = System.Drawing.Color.Gainsboro;
            this.btnanatxt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnanatxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnanatxt.Image = global::EvaNu.Properties.Resources.a1;
            this.btnanatxt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnanatxt.Location = new System.Drawing.Point(672, 279);
            this.btnanatxt.Name = "btnanatxt";
            this.btnanatxt.Size = new System.Drawing.Size(110, 30);
            this.btnanatxt.TabIndex = 17;
            this.btnanatxt.Text = "AnaTxt";
            this.btnanatxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnanatxt.UseVisualStyleBackColor = false;
            this.btnanatxt.Click += new System.EventHandler(this.btnanatxt_Click);
            // 
            // btnnueva
            // 
            this.btnnueva.BackColor = System.Drawing.Color.Gainsboro;
            this.btnnueva.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnnueva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnueva.Image = global::EvaNu.Properties.Resources.n1;
            this.btnnueva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnnueva.Location = new System.Drawing.Point(672, 180);
            this.btnnueva.Name = "btnnueva";
            this.btnnueva.Size = new System.Drawing.Size(110, 30);
            this.btnnueva.TabIndex = 14;
            this.btnnueva.Text = "Nueva";
            this.btnnueva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnnueva.UseVisualStyleBackColor = false;
            this.btnnueva.Click += new System.EventHandler(this.btnnueva_Click);
            // 
            // btnguardarcomo
            // 
            this.btnguardarcomo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnguardarcomo.Enabled = false;
            this.btnguardarcomo.FlatAppearance.BorderColor = System.Drawing.Color.BlueViolet;
            this.btnguardarcomo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnguardarcomo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnguardarcomo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnguardarcomo.Image = global::EvaNu.Properties.Resources.Custom_Icon_Design_Pretty_Office_7_Save_as_1_;
            this.btnguardarcomo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnguardarcomo.Location = new System.Drawing.Point(221, 427);
            this.btnguardarcomo.Name = "btnguardarcomo";
            this.btnguardarcomo.Size = new System.Drawing.Size(99, 46);
            this.btnguardarcomo.TabIndex = 26;
            this.btnguardarcomo.Text = "Como";
            this.btnguardarcomo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnguardarcomo.UseVisualStyleBackColor = false;
            this.btnguardarcomo.Click += new System.EventHandler(this.btnguardarcomo_Click);
            // 
            // btngrabar
            // 
            this.btngrabar.BackColor = System.Drawing.Color.Gainsboro;
            this.btngrabar.Enabled = false;
            this.btngrabar.FlatAppearance.BorderColor = System.Drawing.Color.BlueViolet;
            this.btngrabar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btngrabar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btngrabar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngrabar.Image = global::EvaNu.Properties.Resources.Treetog_I_Floppy_Small;
            this.btngrabar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btngrabar.Location = new System.Drawing.Point(116, 427);
            this.btngrabar.Name = "btngrabar";
            this.btngrabar.Size = new System.Drawing.Size(99, 46);
            this.btngrabar.TabIndex = 25;
            this.btngrabar.Text = "Grabar";
            this.btngrabar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btngrabar.UseVisualStyleBackColor = false;
            this.btngrabar.Click += new System.EventHandler(this.btngrabar_Click);
            // 
            // btnopenana
            // 
            this.btnopenana.BackColor = System.Drawing.Color.Gainsboro;
            this.btnopenana.FlatAppearance.BorderColor = System.Drawing.Color.BlueViolet;
            this.btnopenana.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnopenana.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnopenana.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnopenana.Image = global::EvaNu.Properties.Resources.Hopstarter_Sleek_Xp_Basic_Folder;
            this.btnopenana.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnopenana.Location = new System.Drawing.Point(12, 427);
            this.btnopenana.Name = "btnopenana";
            this.btnopenana.Size = new System.Drawing.Size(99, 46);
            this.btnopenana.TabIndex = 24;
            this.btnopenana.Text = "OpenAna";
            this.btnopenana.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnopenana.UseVisualStyleBackColor = false;
            this.btnopenana.Click += new System.EventHandler(this.btnopenana_Click);
            // 
            // btncopyrut
            // 
            this.btncopyrut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncopyrut.Image = global::EvaNu.Properties.Resources.contract__1_;
            this.btncopyrut.Location = new System.Drawing.Point(395, 38);
            this.btncopyrut.Name = "btncopyrut";
            this.btncopyrut.Size = new System.Drawing.Size(19, 20);
            this.btncopyrut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btncopyrut.TabIndex = 97;
            this.btncopyrut.TabStop = false;
            this.btncopyrut.Click += new System.EventHandler(this.btncopyrut_Click);
            // 
            // btncopyname
            // 
            this.btncopyname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncopyname.Image = global::EvaNu.Properties.Resources.contract__1_;
            this.btncopyname.Location = new System.Drawing.Point(656, 64);
            this.btncopyname.Name = "btncopyname";
            this.btncopyname.Size = new System.Drawing.Size(19, 20);
            this.btncopyname.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btncopyname.TabIndex = 96;
            this.btncopyname.TabStop = false;
            this.btncopyname.Click += new System.EventHandler(this.btncopyname_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::EvaNu.Properties.Resources.question_mark;
            this.pictureBox2.Location = new System.Drawing.Point(492, 94);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 118;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // SindromeDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(800, 481);
            this.ControlBox = false;
            this.Controls.Add(this.btnCorreo);
            this.Controls.Add(this.btncerrartxtbx1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnhistorial);
            this.Controls.Add(this.btngraficopc);
            this.Controls.Add(this.imgSexo);
            this.Controls.Add(this.btnprint2);
            this.Controls.Add(this.btnpdf);
            this.Controls.Add(this.btngraficote);
            this.Controls.Add(this.btngraficope);
            this.Controls.Add(this.btnprint1);
            this.Controls.Add(this.txtANA);
            this.Controls.Add(this.btncerrar);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtrut);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtañona);
            this.Controls.Add(this.txtmesna);
            this.Controls.Add(this.txtdiana);
            this.Controls.Add(this.txtañoev);
            this.Controls.Add(this.txtmesev);
            this.Controls.Add(this.txtdiaev);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.lbltotalmeses);
            this.Controls.Add(this.btntxt);
            this.Controls.Add(this.btnanatxt);
            this.Controls.Add(this.btnnueva);
            this.Controls.Add(this.lblsexo);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnguardarcomo);
            this.Controls.Add(this.btngrabar);
            this.Controls.Add(this.btnopenana);
            this.Controls.Add(this.txtmieva);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmboxsexo);
            this.Controls.Add(this.txtperimetrocraneano);
            this.Controls.Add(this.txtestatura);
            this.Controls.Add(this.txtpeso);
            this.Controls.Add(this.txtnombre);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridHistorial);
            this.Controls.Add(this.btncopyrut);
            this.Controls.Add(this.btncopyname);
            this.Controls.Add(this.interruptor);
            this.Controls.Add(this.lbltitulohistorial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SindromeDown";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Niños5";
            this.Load += new System.EventHandler(this.ResetearModulo);
            this.VisibleChanged += new System.EventHandler(this.ResetearModulo);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyrut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtnombre;
        private System.Windows.Forms.TextBox txtpeso;
        private System.Windows.Forms.TextBox txtestatura;
        private System.Windows.Forms.TextBox txtperimetrocraneano;
        private System.Windows.Forms.ComboBox cmboxsexo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtmieva;
        private System.Windows.Forms.Button btnopenana;
        private System.Windows.Forms.Button btngrabar;
        private System.Windows.Forms.Button btnguardarcomo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblsexo;
        private System.Windows.Forms.Button btnnueva;
        private System.Windows.Forms.Button btnanatxt;
        private System.Windows.Forms.Button btntxt;
        private System.Windows.Forms.Label lbltotalmeses;
        private System.Windows.Forms.Label LABEL_nutri;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label LABEL_creci;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtdiaev;
        private System.Windows.Forms.TextBox txtmesev;
        private System.Windows.Forms.TextBox txtañoev;
        private System.Windows.Forms.TextBox txtdiana;
        private System.Windows.Forms.TextBox txtmesna;
        private System.Windows.Forms.TextBox txtañona;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtrut;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btncerrar;
        private System.Windows.Forms.TextBox txtANA;
        private System.Windows.Forms.Button btnprint1;
        private System.Windows.Forms.Button btngraficope;
        private System.Windows.Forms.Button btnpdf;
        private System.Windows.Forms.Button btnprint2;
        private System.Windows.Forms.PictureBox imgSexo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gridHistorial;
        private System.Windows.Forms.Label VALPC;
        private System.Windows.Forms.Label VALTE;
        private System.Windows.Forms.Label VALPE;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnhistorial;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lbledad;
        private System.Windows.Forms.Label LABEL_edad;
        private System.Windows.Forms.Label lbltitulohistorial;
        private System.Windows.Forms.Button btncopy;
        private System.Windows.Forms.Button btncerrartxtbx1;
        private System.Windows.Forms.CheckBox interruptor;
        private System.Windows.Forms.PictureBox btncopyname;
        private System.Windows.Forms.PictureBox btncopyrut;
        private System.Windows.Forms.Button btnCorreo;
        private System.Windows.Forms.Label LABEL_crani;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btngraficote;
        private System.Windows.Forms.Button btngraficopc;
        private System.Windows.Forms.OpenFileDialog abrir;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
