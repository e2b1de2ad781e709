namespace EvaNu
{
    partial class Prematuros
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtrut = new System.Windows.Forms.TextBox();
            this.btncopyrut = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lblsexo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.txtnombre = new System.Windows.Forms.TextBox();
            this.btncopyname = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtsemanasgestacion = new System.Windows.Forms.TextBox();
            this.lblsemanasgestacion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtpeso = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtestatura = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbposicion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtperimetrocraneano = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtdiana = new System.Windows.Forms.TextBox();
            this.txtmesna = new System.Windows.Forms.TextBox();
            this.txtañona = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtdiaev = new System.Windows.Forms.TextBox();
            this.txtmesev = new System.Windows.Forms.TextBox();
            this.txtañoev = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.diacorregido = new System.Windows.Forms.TextBox();
            this.mescorregido = new System.Windows.Forms.TextBox();
            this.anocorregido = new System.Windows.Forms.TextBox();
            this.btnpregunta = new System.Windows.Forms.Button();
            this.lblresultado = new System.Windows.Forms.Label();
            this.texto = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtdiag = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblprueba = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblestado = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblestadopc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_pe = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_pt = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_te = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnhistorial = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.btnCorreo = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btncopy = new System.Windows.Forms.Button();
            this.btncerrartxtbx1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyrut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 11);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(654, 411);
            this.textBox1.TabIndex = 1;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.VisibleChanged += new System.EventHandler(this.textBox1_VisibleChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(404, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "DATOS DE IDENTIFICACIÓN Y ANTROPOMÉTRICOS";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(28, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 17);
            this.label25.TabIndex = 3;
            this.label25.Text = "R.U.T.:";
            // 
            // txtrut
            // 
            this.txtrut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrut.Location = new System.Drawing.Point(187, 38);
            this.txtrut.MaxLength = 12;
            this.txtrut.Name = "txtrut";
            this.txtrut.Size = new System.Drawing.Size(200, 20);
            this.txtrut.TabIndex = 4;
            this.txtrut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrut_KeyPress);
            this.txtrut.Leave += new System.EventHandler(this.txtrut_Leave);
            // 
            // btncopyrut
            // 
            this.btncopyrut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncopyrut.Image = global::EvaNu.Properties.Resources.contract__1_;
            this.btncopyrut.Location = new System.Drawing.Point(395, 38);
            this.btncopyrut.Name = "btncopyrut";
            this.btncopyrut.Size = new System.Drawing.Size(19, 20);
            this.btncopyrut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btncopyrut.TabIndex = 5;
            this.btncopyrut.TabStop = false;
            this.btncopyrut.Click += new System.EventHandler(this.btncopyrut_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(441, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 17);
            this.label15.TabIndex = 6;
            this.label15.Text = "Sexo:";
            // 
            // lblsexo
            // 
            this.lblsexo.AutoSize = true;
            this.lblsexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsexo.Location = new System.Drawing.Point(481, 39);
            this.lblsexo.Name = "lblsexo";
            this.lblsexo.Size = new System.Drawing.Size(68, 17);
            this.lblsexo.TabIndex = 7;
            this.lblsexo.Text = "Masculino";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "Nombre:";
            // 
            // comboBox2
            // 
            this.comboBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Sr.",
            "Srta."});
            this.comboBox2.Location = new System.Drawing.Point(187, 64);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(47, 21);
            this.comboBox2.TabIndex = 9;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);
            // 
            // txtnombre
            // 
            this.txtnombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnombre.Location = new System.Drawing.Point(240, 64);
            this.txtnombre.MaxLength = 50;
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.Size = new System.Drawing.Size(410, 20);
            this.txtnombre.TabIndex = 10;
            // 
            // btncopyname
            // 
            this.btncopyname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncopyname.Image = global::EvaNu.Properties.Resources.contract__1_;
            this.btncopyname.Location = new System.Drawing.Point(656, 64);
            this.btncopyname.Name = "btncopyname";
            this.btncopyname.Size = new System.Drawing.Size(19, 20);
            this.btncopyname.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btncopyname.TabIndex = 11;
            this.btncopyname.TabStop = false;
            this.btncopyname.Click += new System.EventHandler(this.btncopyname_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(28, 92);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(152, 17);
            this.label18.TabIndex = 12;
            this.label18.Text = "Semanas de gestación:";
            // 
            // txtsemanasgestacion
            // 
            this.txtsemanasgestacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsemanasgestacion.Location = new System.Drawing.Point(187, 91);
            this.txtsemanasgestacion.MaxLength = 2;
            this.txtsemanasgestacion.Name = "txtsemanasgestacion";
            this.txtsemanasgestacion.Size = new System.Drawing.Size(47, 20);
            this.txtsemanasgestacion.TabIndex = 13;
            this.txtsemanasgestacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsemanasgestacion_KeyPress);
            this.txtsemanasgestacion.Leave += new System.EventHandler(this.txtsemanasgestacion_Leave);
            // 
            // lblsemanasgestacion
            // 
            this.lblsemanasgestacion.AutoSize = true;
            this.lblsemanasgestacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsemanasgestacion.Location = new System.Drawing.Point(243, 92);
            this.lblsemanasgestacion.Name = "lblsemanasgestacion";
            this.lblsemanasgestacion.Size = new System.Drawing.Size(10, 17);
            this.lblsemanasgestacion.TabIndex = 14;
            this.lblsemanasgestacion.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(28, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 15;
            this.label5.Text = "Peso:";
            // 
            // txtpeso
            // 
            this.txtpeso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpeso.Location = new System.Drawing.Point(187, 117);
            this.txtpeso.MaxLength = 6;
            this.txtpeso.Name = "txtpeso";
            this.txtpeso.Size = new System.Drawing.Size(47, 20);
            this.txtpeso.TabIndex = 16;
            this.txtpeso.Leave += new System.EventHandler(this.txtpeso_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(243, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Kilos";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 17);
            this.label6.TabIndex = 18;
            this.label6.Text = "Estatura:";
            // 
            // txtestatura
            // 
            this.txtestatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtestatura.Location = new System.Drawing.Point(187, 143);
            this.txtestatura.MaxLength = 5;
            this.txtestatura.Name = "txtestatura";
            this.txtestatura.Size = new System.Drawing.Size(47, 20);
            this.txtestatura.TabIndex = 19;
            this.txtestatura.Leave += new System.EventHandler(this.txtestatura_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(243, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Cms";
            // 
            // cmbposicion
            // 
            this.cmbposicion.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmbposicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbposicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbposicion.FormattingEnabled = true;
            this.cmbposicion.Items.AddRange(new object[] {
            "Acostado",
            "De pie"});
            this.cmbposicion.Location = new System.Drawing.Point(280, 143);
            this.cmbposicion.Name = "cmbposicion";
            this.cmbposicion.Size = new System.Drawing.Size(90, 21);
            this.cmbposicion.TabIndex = 21;
            this.cmbposicion.SelectedIndexChanged += new System.EventHandler(this.cmbposicion_SelectedIndexChanged);
            this.cmbposicion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbposicion_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(28, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 17);
            this.label7.TabIndex = 22;
            this.label7.Text = "Perímetro Craneano:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // txtperimetrocraneano
            // 
            this.txtperimetrocraneano.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtperimetrocraneano.Location = new System.Drawing.Point(187, 169);
            this.txtperimetrocraneano.MaxLength = 5;
            this.txtperimetrocraneano.Name = "txtperimetrocraneano";
            this.txtperimetrocraneano.Size = new System.Drawing.Size(47, 20);
            this.txtperimetrocraneano.TabIndex = 23;
            this.txtperimetrocraneano.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtperimetrocraneano_KeyPress);
            this.txtperimetrocraneano.Leave += new System.EventHandler(this.txtperimetrocraneano_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(243, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Cms";
            // 
            // comboBox3
            // 
            this.comboBox3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Normal",
            "Sospecha de microcefalia",
            "Sospecha de macrocefalia"});
            this.comboBox3.Location = new System.Drawing.Point(280, 169);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(170, 21);
            this.comboBox3.TabIndex = 25;
            this.comboBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox3_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(21, 198);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(342, 20);
            this.label8.TabIndex = 26;
            this.label8.Text = "ANTECEDENTES PARA CALCULO DE EDAD";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(190, 223);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "Día";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(227, 223);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 28;
            this.label23.Text = "Mes";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(262, 223);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 13);
            this.label24.TabIndex = 29;
            this.label24.Text = "Año";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(28, 240);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(144, 17);
            this.label20.TabIndex = 30;
            this.label20.Text = "Fecha de Nacimiento:";
            // 
            // txtdiana
            // 
            this.txtdiana.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiana.Location = new System.Drawing.Point(187, 239);
            this.txtdiana.MaxLength = 2;
            this.txtdiana.Name = "txtdiana";
            this.txtdiana.Size = new System.Drawing.Size(34, 20);
            this.txtdiana.TabIndex = 31;
            this.txtdiana.Leave += new System.EventHandler(this.txtdiana_Leave);
            // 
            // txtmesna
            // 
            this.txtmesna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmesna.Location = new System.Drawing.Point(227, 239);
            this.txtmesna.MaxLength = 2;
            this.txtmesna.Name = "txtmesna";
            this.txtmesna.Size = new System.Drawing.Size(27, 20);
            this.txtmesna.TabIndex = 32;
            // 
            // txtañona
            // 
            this.txtañona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtañona.Location = new System.Drawing.Point(260, 239);
            this.txtañona.MaxLength = 4;
            this.txtañona.Name = "txtañona";
            this.txtañona.Size = new System.Drawing.Size(40, 20);
            this.txtañona.TabIndex = 33;
            this.txtañona.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtañona_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(28, 266);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(142, 17);
            this.label21.TabIndex = 34;
            this.label21.Text = "Fecha de Evaluación:";
            // 
            // txtdiaev
            // 
            this.txtdiaev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiaev.Location = new System.Drawing.Point(187, 265);
            this.txtdiaev.MaxLength = 2;
            this.txtdiaev.Name = "txtdiaev";
            this.txtdiaev.Size = new System.Drawing.Size(34, 20);
            this.txtdiaev.TabIndex = 35;
            this.txtdiaev.TextChanged += new System.EventHandler(this.txtdiaev_TextChanged);
            // 
            // txtmesev
            // 
            this.txtmesev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmesev.Location = new System.Drawing.Point(227, 265);
            this.txtmesev.MaxLength = 2;
            this.txtmesev.Name = "txtmesev";
            this.txtmesev.Size = new System.Drawing.Size(27, 20);
            this.txtmesev.TabIndex = 36;
            this.txtmesev.TextChanged += new System.EventHandler(this.txtmesev_TextChanged);
            // 
            // txtañoev
            // 
            this.txtañoev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtañoev.Location = new System.Drawing.Point(260, 265);
            this.txtañoev.MaxLength = 4;
            this.txtañoev.Name = "txtañoev";
            this.txtañoev.Size = new System.Drawing.Size(40, 20);
            this.txtañoev.TabIndex = 37;
            this.txtañoev.TextChanged += new System.EventHandler(this.txtañoev_TextChanged);
            this.txtañoev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtañoev_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(28, 292);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(118, 17);
            this.label26.TabIndex = 38;
            this.label26.Text = "Fecha Corregida:";
            // 
            // diacorregido
            // 
            this.diacorregido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diacorregido.Location = new System.Drawing.Point(187, 291);
            this.diacorregido.Name = "diacorregido";
            this.diacorregido.Size = new System.Drawing.Size(34, 20);
            this.diacorregido.TabIndex = 39;
            this.diacorregido.ReadOnly = true;
            this.diacorregido.TabStop = false;
            // 
            // mescorregido
            // 
            this.mescorregido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mescorregido.Location = new System.Drawing.Point(227, 291);
            this.mescorregido.Name = "mescorregido";
            this.mescorregido.Size = new System.Drawing.Size(27, 20);
            this.mescorregido.TabIndex = 40;
            this.mescorregido.ReadOnly = true;
            this.mescorregido.TabStop = false;
            // 
            // anocorregido
            // 
            this.anocorregido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anocorregido.Location = new System.Drawing.Point(260, 291);
            this.anocorregido.Name = "anocorregido";
            this.anocorregido.Size = new System.Drawing.Size(40, 20);
            this.anocorregido.TabIndex = 41;
            this.anocorregido.ReadOnly = true;
            this.anocorregido.TabStop = false;
            // 
            // btnpregunta
            // 
            this.btnpregunta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnpregunta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpregunta.Location = new System.Drawing.Point(306, 289);
            this.btnpregunta.Name = "btnpregunta";
            this.btnpregunta.Size = new System.Drawing.Size(24, 24);
            this.btnpregunta.TabIndex = 42;
            this.btnpregunta.TabStop = false;
            this.btnpregunta.Text = "?";
            this.btnpregunta.UseVisualStyleBackColor = true;
            this.btnpregunta.Visible = false;
            this.btnpregunta.Click += new System.EventHandler(this.btnpregunta_Click);
            // 
            // lblresultado
            // 
            this.lblresultado.AutoSize = true;
            this.lblresultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblresultado.Location = new System.Drawing.Point(28, 318);
            this.lblresultado.Name = "lblresultado";
            this.lblresultado.Size = new System.Drawing.Size(110, 17);
            this.lblresultado.TabIndex = 43;
            this.lblresultado.Text = "Edad corregida:";
            // 
            // texto
            // 
            this.texto.AutoSize = true;
            this.texto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.texto.Location = new System.Drawing.Point(28, 338);
            this.texto.Name = "texto";
            this.texto.Size = new System.Drawing.Size(10, 17);
            this.texto.TabIndex = 44;
            this.texto.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(28, 363);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 17);
            this.label11.TabIndex = 45;
            this.label11.Text = "Mi Evaluación:";
            // 
            // txtdiag
            // 
            this.txtdiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiag.Location = new System.Drawing.Point(187, 362);
            this.txtdiag.Name = "txtdiag";
            this.txtdiag.Size = new System.Drawing.Size(463, 20);
            this.txtdiag.TabIndex = 46;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(28, 388);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 17);
            this.label12.TabIndex = 47;
            this.label12.Text = "Diagnóstico:";
            // 
            // lblprueba
            // 
            this.lblprueba.AutoSize = true;
            this.lblprueba.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprueba.Location = new System.Drawing.Point(187, 388);
            this.lblprueba.Name = "lblprueba";
            this.lblprueba.Size = new System.Drawing.Size(10, 17);
            this.lblprueba.TabIndex = 48;
            this.lblprueba.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(28, 408);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 17);
            this.label19.TabIndex = 49;
            this.label19.Text = "Estado:";
            // 
            // lblestado
            // 
            this.lblestado.AutoSize = true;
            this.lblestado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblestado.Location = new System.Drawing.Point(187, 408);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new System.Drawing.Size(10, 17);
            this.lblestado.TabIndex = 50;
            this.lblestado.Text = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(28, 428);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(139, 17);
            this.label27.TabIndex = 51;
            this.label27.Text = "Perímetro Craneano:";
            // 
            // lblestadopc
            // 
            this.lblestadopc.AutoSize = true;
            this.lblestadopc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblestadopc.Location = new System.Drawing.Point(187, 428);
            this.lblestadopc.Name = "lblestadopc";
            this.lblestadopc.Size = new System.Drawing.Size(10, 17);
            this.lblestadopc.TabIndex = 52;
            this.lblestadopc.Text = "";
            this.lblestadopc.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(520, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 17);
            this.label2.TabIndex = 53;
            this.label2.Text = "PERCENTILES";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(526, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 17);
            this.label9.TabIndex = 54;
            this.label9.Text = "P/E :";
            // 
            // lbl_pe
            // 
            this.lbl_pe.AutoSize = true;
            this.lbl_pe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pe.Location = new System.Drawing.Point(567, 112);
            this.lbl_pe.Name = "lbl_pe";
            this.lbl_pe.Size = new System.Drawing.Size(10, 17);
            this.lbl_pe.TabIndex = 55;
            this.lbl_pe.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(526, 130);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 17);
            this.label16.TabIndex = 56;
            this.label16.Text = "P/T :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(672, 113);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 13);
            this.label17.Text = "Sin anamnesis abierta";
            // 
            // lbl_pt
            // 
            this.lbl_pt.AutoSize = true;
            this.lbl_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pt.Location = new System.Drawing.Point(567, 130);
            this.lbl_pt.Name = "lbl_pt";
            this.lbl_pt.Size = new System.Drawing.Size(10, 17);
            this.lbl_pt.TabIndex = 57;
            this.lbl_pt.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(526, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 17);
            this.label10.TabIndex = 58;
            this.label10.Text = "T/E :";
            // 
            // lbl_te
            // 
            this.lbl_te.AutoSize = true;
            this.lbl_te.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_te.Location = new System.Drawing.Point(567, 148);
            this.lbl_te.Name = "lbl_te";
            this.lbl_te.Size = new System.Drawing.Size(10, 17);
            this.lbl_te.TabIndex = 59;
            this.lbl_te.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(470, 196);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(312, 120);
            this.dataGridView1.TabIndex = 60;
            this.dataGridView1.Visible = false;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // btnhistorial
            // 
            this.btnhistorial.BackColor = System.Drawing.Color.Gainsboro;
            this.btnhistorial.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnhistorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhistorial.Image = global::EvaNu.Properties.Resources.nueva;
            this.btnhistorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnhistorial.Location = new System.Drawing.Point(672, 322);
            this.btnhistorial.Name = "btnhistorial";
            this.btnhistorial.Size = new System.Drawing.Size(110, 30);
            this.btnhistorial.TabIndex = 61;
            this.btnhistorial.Text = "Detalles";
            this.btnhistorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnhistorial.UseVisualStyleBackColor = false;
            this.btnhistorial.Visible = false;
            this.btnhistorial.Click += new System.EventHandler(this.btnhistorial_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Image = global::EvaNu.Properties.Resources.grafico1;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 452);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(96, 30);
            this.btnPreview.TabIndex = 62;
            this.btnPreview.Text = "Vista previa";
            this.btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.btnPreview_Enter);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Gainsboro;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.Image = global::EvaNu.Properties.Resources.Devices_printer_icon;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.Location = new System.Drawing.Point(112, 452);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(88, 30);
            this.button9.TabIndex = 63;
            this.button9.Text = "Imprimir";
            this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Gainsboro;
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.Image = global::EvaNu.Properties.Resources.Devices_printer_new_icon;
            this.button15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button15.Location = new System.Drawing.Point(204, 452);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(96, 30);
            this.button15.TabIndex = 64;
            this.button15.Text = "Imprimir...";
            this.button15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Gainsboro;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.Image = global::EvaNu.Properties.Resources.Adobe_PDF_Document_icon3;
            this.button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.Location = new System.Drawing.Point(304, 452);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(64, 30);
            this.button12.TabIndex = 65;
            this.button12.Text = "PDF";
            this.button12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // btnCorreo
            // 
            this.btnCorreo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCorreo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCorreo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCorreo.Image = global::EvaNu.Properties.Resources.message;
            this.btnCorreo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorreo.Location = new System.Drawing.Point(372, 452);
            this.btnCorreo.Name = "btnCorreo";
            this.btnCorreo.Size = new System.Drawing.Size(60, 30);
            this.btnCorreo.TabIndex = 66;
            this.btnCorreo.Text = "Mail";
            this.btnCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCorreo.UseVisualStyleBackColor = false;
            this.btnCorreo.Click += new System.EventHandler(this.btnCorreo_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::EvaNu.Properties.Resources.p4;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(436, 452);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 30);
            this.btnSave.TabIndex = 67;
            this.btnSave.Text = "Guardar";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Gainsboro;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.Image = global::EvaNu.Properties.Resources.grafico1;
            this.button10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button10.Location = new System.Drawing.Point(526, 452);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(80, 30);
            this.button10.TabIndex = 68;
            this.button10.Text = "Peso";
            this.button10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Gainsboro;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.Image = global::EvaNu.Properties.Resources.grafico1;
            this.button14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button14.Location = new System.Drawing.Point(610, 452);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(86, 30);
            this.button14.TabIndex = 69;
            this.button14.Text = "Ponderal";
            this.button14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Gainsboro;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button16.Image = global::EvaNu.Properties.Resources.grafico1;
            this.button16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button16.Location = new System.Drawing.Point(700, 452);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(86, 30);
            this.button16.TabIndex = 70;
            this.button16.Text = "Talla/PC";
            this.button16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::EvaNu.Properties.Resources.Hopstarter_Sleek_Xp_Basic_Folder;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(672, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 30);
            this.button1.TabIndex = 71;
            this.button1.Text = "Abrir Ana.";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = global::EvaNu.Properties.Resources.Treetog_I_Floppy_Small;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(672, 45);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 30);
            this.button2.TabIndex = 72;
            this.button2.Text = "Grabar";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Enabled = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Gainsboro;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = global::EvaNu.Properties.Resources.Custom_Icon_Design_Pretty_Office_7_Save_as_1_;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(672, 79);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 30);
            this.button3.TabIndex = 73;
            this.button3.Text = "Guardar como";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Enabled = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btncopy
            // 
            this.btncopy.BackColor = System.Drawing.Color.Gainsboro;
            this.btncopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btncopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncopy.Image = global::EvaNu.Properties.Resources.Tests_icon_32;
            this.btncopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncopy.Location = new System.Drawing.Point(12, 425);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(110, 24);
            this.btncopy.TabIndex = 74;
            this.btncopy.Text = "Copiar Texto";
            this.btncopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btncopy.UseVisualStyleBackColor = false;
            this.btncopy.Visible = false;
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            // 
            // btncerrartxtbx1
            // 
            this.btncerrartxtbx1.BackColor = System.Drawing.Color.Gainsboro;
            this.btncerrartxtbx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btncerrartxtbx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncerrartxtbx1.Image = global::EvaNu.Properties.Resources._141;
            this.btncerrartxtbx1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncerrartxtbx1.Location = new System.Drawing.Point(126, 425);
            this.btncerrartxtbx1.Name = "btncerrartxtbx1";
            this.btncerrartxtbx1.Size = new System.Drawing.Size(99, 24);
            this.btncerrartxtbx1.TabIndex = 75;
            this.btncerrartxtbx1.Text = "Cerrar";
            this.btncerrartxtbx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btncerrartxtbx1.UseVisualStyleBackColor = false;
            this.btncerrartxtbx1.Visible = false;
            this.btncerrartxtbx1.Click += new System.EventHandler(this.btncerrartxtbx1_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Gainsboro;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(0, 0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(10, 10);
            this.button5.TabIndex = 76;
            this.button5.Text = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Prematuros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(800, 492);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtrut);
            this.Controls.Add(this.btncopyrut);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblsexo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.txtnombre);
            this.Controls.Add(this.btncopyname);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtsemanasgestacion);
            this.Controls.Add(this.lblsemanasgestacion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtpeso);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtestatura);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmbposicion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtperimetrocraneano);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtdiana);
            this.Controls.Add(this.txtmesna);
            this.Controls.Add(this.txtañona);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtdiaev);
            this.Controls.Add(this.txtmesev);
            this.Controls.Add(this.txtañoev);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.diacorregido);
            this.Controls.Add(this.mescorregido);
            this.Controls.Add(this.anocorregido);
            this.Controls.Add(this.btnpregunta);
            this.Controls.Add(this.lblresultado);
            this.Controls.Add(this.texto);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtdiag);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblprueba);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblestado);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lblestadopc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbl_pe);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lbl_pt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lbl_te);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnhistorial);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.btnCorreo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btncopy);
            this.Controls.Add(this.btncerrartxtbx1);
            this.Controls.Add(this.button5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Prematuros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prematuros y no nacidos a término";
            this.Activated += new System.EventHandler(this.Prematuros_Activated);
            this.Enter += new System.EventHandler(this.Prematuros_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Prematuros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btncopyrut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncopyname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtrut;
        private System.Windows.Forms.PictureBox btncopyrut;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblsexo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TextBox txtnombre;
        private System.Windows.Forms.PictureBox btncopyname;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtsemanasgestacion;
        private System.Windows.Forms.Label lblsemanasgestacion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtpeso;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtestatura;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbposicion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtperimetrocraneano;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtdiana;
        private System.Windows.Forms.TextBox txtmesna;
        private System.Windows.Forms.TextBox txtañona;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtdiaev;
        private System.Windows.Forms.TextBox txtmesev;
        private System.Windows.Forms.TextBox txtañoev;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox diacorregido;
        private System.Windows.Forms.TextBox mescorregido;
        private System.Windows.Forms.TextBox anocorregido;
        private System.Windows.Forms.Button btnpregunta;
        private System.Windows.Forms.Label lblresultado;
        private System.Windows.Forms.Label texto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtdiag;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblprueba;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblestado;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblestadopc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_pe;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_pt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_te;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnhistorial;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button btnCorreo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btncopy;
        private System.Windows.Forms.Button btncerrartxtbx1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Datos de la evaluación en curso: el niño evaluado, la base de datos elegida (vacía usa
        /// la de Rutas), las fechas de nacimiento (corregida) y de evaluación, la fecha de
        /// nacimiento corregida y las semanas de gestación corregidas que calcula cambiar2, y los
        /// nombres de las tablas OMS según el sexo.
        /// </summary>
        private ClaseNiño niño = new ClaseNiño();
        private string rutadinamica = "";
        private System.DateTime dtna;
        private System.DateTime dtev;
        private float cm3;
        private string titulo_alertas = "EvaNu";
        private string PE_OMS;
        private string PT_50_100_OMS;
        private string PT_80_130_OMS;
        private string TE_OMS;
        private System.DateTime new_nacimiento;
        private int SEMANAS_NONACIDO;
    }
}
