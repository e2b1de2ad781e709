/*
 * Shows, in a read-only grid, the stored history rows for one person of a chosen category, and
 * lets the user delete a single row. The category string given to the constructor picks one branch
 * of the Load handler. That branch asks a category class whether records exist for the key, binds
 * the first table of its data set to the grid, then hides, formats and renames columns by position
 * and builds the window title from the first row. The delete button and the Delete, Decimal and
 * Backspace keys share one handler. It confirms using the row's date, runs a parameterised DELETE
 * on the table that matches the same category string, and then reruns the Load handler to rebind
 * the grid. The date columns read by the delete prompt must stay in step with the columns each
 * load branch labels Fecha.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Form that holds the key and category for one history view; both are set only by the
    /// two-argument constructor and read by the load and delete handlers.
    /// </summary>
    public class Historial : Form
    {
        /// <summary>
        /// Key passed to every existence check and history query; the delete itself uses the row id
        /// from the grid instead.
        /// </summary>
        string _rut;
        /// <summary>
        /// Category string compared against fixed literals; it selects both the load branch and the
        /// table name used for deletion, so a value matching none of them binds nothing.
        /// </summary>
        string _tipo;

        System.ComponentModel.IContainer components;
        DataGridView dataGridView1;
        Button btndelete;
        Button button1;

        /// <summary>
        /// With this constructor both fields stay null, so no branch of the Load handler matches
        /// and the grid is left unbound.
        /// </summary>
        public Historial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned before the form is shown, which is when the Load event fires and
        /// reads them.
        /// </summary>
        public Historial(string rut, string tipo)
        {
            InitializeComponent();

            this._rut = rut;
            this._tipo = tipo;
        }

        /// <summary>
        /// Runs once through the Load event and again after each delete. Each category branch
        /// follows the same steps: existence check, hide the grid and stop if nothing is found,
        /// otherwise fetch the history from the file at rutas.historial and bind Tables[0]. Column
        /// indexes refer to the column order of that table.
        /// </summary>
        private void Historial_Load(object sender, EventArgs e)
        {
            var rutas = new Rutas();

            dataGridView1.DataSource = null;

            #region PREMATUROS

            if (_tipo == "prematuros")
            {
                var ninno = new ClaseNiño();
                ninno.determinarsiexiste_prematuro(_rut);
                // Returning here leaves the grid hidden and the title unchanged, so the column
                // code below never runs against an unbound grid.
                if (!ninno.Existe)
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                ninno.ObtenerDatosAntiguos_prematuro(rutas.historial, _rut);
                dataGridView1.DataSource = ninno.ds.Tables[0];

                // Columns 2 to 4 get a day-month-year format; of these only column 4 stays
                // visible, as Fecha, and it is the column the delete prompt reads for this
                // category.
                dataGridView1.Columns[2].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[3].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[4].DefaultCellStyle.Format = "dd-MM-yyyy";

                dataGridView1.Columns[0].Visible = false; // id
                dataGridView1.Columns[1].Visible = false; // rut
                dataGridView1.Columns[2].Visible = false; // fecha de nacimiento
                dataGridView1.Columns[3].Visible = false; // fecha de ingreso
                dataGridView1.Columns[4].HeaderText = "Fecha"; // fecha
                // Gestation weeks are read from the first row as displayed text and appended to
                // the title; a value of 32 gives a title ending in "prematuro de 32 semanas.".
                var semanasgest = dataGridView1.Rows[0].Cells[5].FormattedValue.ToString();

                dataGridView1.Columns[5].Visible = false; // semanas de gestación
                dataGridView1.Columns[6].HeaderText = "Peso"; //peso
                dataGridView1.Columns[7].HeaderText = "Meses"; // meses
                dataGridView1.Columns[8].HeaderText = "Talla"; // talla
                dataGridView1.Columns[9].HeaderText = "Posición";
                dataGridView1.Columns[10].Visible = false; // nombre
                dataGridView1.Columns[11].HeaderText = "Perimetro Craneano";
                dataGridView1.Columns[12].HeaderText = "Diagnostico Nutricional";
                dataGridView1.Columns[13].HeaderText = "Estado Crecimiento";
                dataGridView1.Columns[14].Visible = false; // sexo

                // Title is built from the first row only: name cell, then key cell, joined by " -
                // ".
                var NomApe = "";
                NomApe += dataGridView1.Rows[0].Cells[10].FormattedValue.ToString();
                NomApe += " - ";
                NomApe += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                NomApe += " - prematuro de " + semanasgest + " semanas.";
                Text = "HISTORIAL PARA " + NomApe;
            }

            #endregion

            #region INCREMENTOS PREMATUROS

            if (_tipo == "incrementos")
            {
                var ninno = new ClaseNiño();
                ninno.determinarsiexiste_incremento(_rut);
                if (!ninno.Existe)
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                ninno.ObtenerDatosAntiguos_incrementos(rutas.historial, _rut);
                dataGridView1.DataSource = ninno.ds.Tables[0];

                // Dates sit in columns 12 to 14 for this table; only 14 is shown, and it is the
                // column the delete prompt reads.
                dataGridView1.Columns[12].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[13].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[14].DefaultCellStyle.Format = "dd-MM-yyyy";

                // Hides the first nine columns, indexes 0 through 8 inclusive.
                for (var i = 0; i <= 8; i++)
                    dataGridView1.Columns[i].Visible = false; // ninguna de estas cosas

                dataGridView1.Columns[9].HeaderText = "Peso (grs)"; // peso
                dataGridView1.Columns[10].HeaderText = "Talla (cms)"; // talla
                dataGridView1.Columns[11].HeaderText = "Perímetro cefálico (cms)"; // PC
                dataGridView1.Columns[12].Visible = false; // fecha
                dataGridView1.Columns[13].Visible = false; // fecha de ingreso
                dataGridView1.Columns[14].HeaderText = "Fecha"; // fecha actualizada
                dataGridView1.Columns[15].HeaderText = "Edad en días"; // edad en dias
                dataGridView1.Columns[16].HeaderText = "Incremento";

                var nombreape = "";
                // Unlike the premature branch, the name comes from cell 2, followed by cell 1.
                nombreape += dataGridView1.Rows[0].Cells[2].FormattedValue.ToString();
                nombreape += " - ";
                nombreape += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                Text = "HISTORIAL PARA " + nombreape;
            }

            #endregion

            #region NIÑO NORMAL

            if (_tipo == "niño")
            {
                var ninno = new ClaseNiño();
                ninno.determinarsiexiste(_rut);
                if (!ninno.Existe)
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                ninno.ObtenerDatosAntiguos(rutas.historial, _rut);
                dataGridView1.DataSource = ninno.ds.Tables[0];

                // Columns 3 and 4 are formatted as dates; the loop below hides 0 to 3, leaving
                // column 4 as the visible Fecha used by the delete prompt.
                dataGridView1.Columns[3].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[4].DefaultCellStyle.Format = "dd-MM-yyyy";

                for (var i = 0; i <= 3; i++)
                    dataGridView1.Columns[i].Visible = false; // id

                dataGridView1.Columns[4].HeaderText = "Fecha";
                dataGridView1.Columns[5].HeaderText = "Peso";
                dataGridView1.Columns[6].HeaderText = "Meses";
                dataGridView1.Columns[7].HeaderText = "Talla";
                dataGridView1.Columns[8].HeaderText = "Posición";
                dataGridView1.Columns[9].HeaderText = "Perimetro Craneano";
                dataGridView1.Columns[10].HeaderText = "Peso (%)";
                dataGridView1.Columns[11].HeaderText = "Talla (%)";
                dataGridView1.Columns[12].HeaderText = "Diagnostico Nutricional";
                dataGridView1.Columns[13].HeaderText = "Estado Crecimiento";
                dataGridView1.Columns[14].Visible = false; // edad

                var nombreape = "";
                nombreape += dataGridView1.Rows[0].Cells[2].FormattedValue.ToString();
                nombreape += " - ";
                nombreape += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                Text = "HISTORIAL PARA " + nombreape;
            }

            #endregion

            #region JOVEN

            if (_tipo == "joven")
            {
                // A separate class, called in the same order: existence check, then the history
                // query on the same file.
                var joven = new ClaseAdolecente();
                joven.determinarsiexiste(_rut);
                if (!joven.Existe)
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                joven.ObtenerDatosAntiguos(rutas.historial, _rut);
                dataGridView1.DataSource = joven.ds.Tables[0];

                dataGridView1.Columns[3].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[4].DefaultCellStyle.Format = "dd-MM-yyyy";

                for (var i = 0; i <= 3; i++)
                    dataGridView1.Columns[i].Visible = false; // id

                dataGridView1.Columns[4].HeaderText = "Fecha";
                dataGridView1.Columns[5].HeaderText = "Peso";
                dataGridView1.Columns[6].HeaderText = "Meses";
                dataGridView1.Columns[7].HeaderText = "Talla";
                dataGridView1.Columns[8].HeaderText = "Diagnostico Nutricional";
                dataGridView1.Columns[9].HeaderText = "Estado Crecimiento";
                // Percent columns come in the order talla, then peso here, the reverse of the
                // child branch.
                dataGridView1.Columns[10].HeaderText = "Talla (%)";
                dataGridView1.Columns[11].HeaderText = "Peso (%)";
                dataGridView1.Columns[12].Visible = false; // edad

                var nombreape = "";
                nombreape += dataGridView1.Rows[0].Cells[2].FormattedValue.ToString();
                nombreape += " - ";
                nombreape += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                Text = "HISTORIAL PARA " + nombreape;
            }

            #endregion

            #region EMBARAZADA

            if (_tipo == "embarazada")
            {
                var emb = new ClaseEmbarazada();
                emb.determinarsiexiste(_rut);
                // This class exposes its flag as lower-case existe.
                if (!emb.existe)
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                emb.ObtenerDatosAntiguos(rutas.historial, _rut);
                dataGridView1.DataSource = emb.ds.Tables[0];
                // Only column 9 is formatted as a date; it is both the visible Fecha and the
                // column the delete prompt reads.
                dataGridView1.Columns[9].DefaultCellStyle.Format = "dd-MM-yyyy"; // fecha

                // Columns 0 to 2, 11 and 16 are hidden; columns 3 to 7 and 12 to 15 keep the
                // headers that come from the table.
                for (var i = 0; i <= 2; i++)
                    dataGridView1.Columns[i].Visible = false;

                dataGridView1.Columns[8].HeaderText = "Factor Actividad";
                dataGridView1.Columns[9].HeaderText = "Fecha";
                dataGridView1.Columns[10].HeaderText = "Estado Nutritivo";
                dataGridView1.Columns[11].Visible = false;
                dataGridView1.Columns[16].Visible = false;

                var nombreape = "";
                nombreape += dataGridView1.Rows[0].Cells[2].FormattedValue.ToString();
                nombreape += " - ";
                nombreape += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                Text = "HISTORIAL PARA " + nombreape;
            }

            #endregion

            #region ADULTO

            if (_tipo == "adulto")
            {
                var adulto = new ClaseAdulto();
                adulto.determinarsiexiste(_rut);
                if (!adulto.Existe)
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                adulto.ObtenerDatosAntiguos(rutas.historial, _rut);
                dataGridView1.DataSource = adulto.ds.Tables[0];
                // For this table the date is column 8, one place earlier than in the pregnancy
                // table; the hidden trailing column is 17.
                dataGridView1.Columns[8].DefaultCellStyle.Format = "dd-MM-yyyy"; // fecha

                for (var i = 0; i <= 2; i++)
                    dataGridView1.Columns[i].Visible = false;

                dataGridView1.Columns[7].HeaderText = "Factor Actividad";
                dataGridView1.Columns[8].HeaderText = "Fecha";
                dataGridView1.Columns[9].HeaderText = "Estado Nutritivo";
                dataGridView1.Columns[10].Visible = false;
                dataGridView1.Columns[17].Visible = false;

                var nombreape = "";
                nombreape += dataGridView1.Rows[0].Cells[2].FormattedValue.ToString();
                nombreape += " - ";
                nombreape += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                Text = "HISTORIAL PARA " + nombreape;
            }

            #endregion

            #region SINDROME DE DOWN

            if (_tipo == "down")
            {

                var down = new ClaseSindromeDown();
                // Here the existence check returns a bool directly, and the history query takes
                // only the key, without the file path.
                if (!down.DeterminarSiExiste(_rut))
                {
                    dataGridView1.Visible = false;
                    return;
                }
                dataGridView1.Visible = true;

                down.ObtenerDatosAntiguos(_rut);

                dataGridView1.DataSource = down.ds.Tables[0];

                // Columns 0 to 4, 6 and 10 are hidden; column 5 is the date, matched by the delete
                // handler's index 5 for this category.
                dataGridView1.Columns[0].Visible = false;
                dataGridView1.Columns[1].Visible = false;
                dataGridView1.Columns[2].Visible = false;
                dataGridView1.Columns[3].Visible = false;
                dataGridView1.Columns[4].Visible = false;
                dataGridView1.Columns[6].Visible = false;
                dataGridView1.Columns[10].Visible = false;

                dataGridView1.Columns[5].DefaultCellStyle.Format = "dd-MM-yyyy";
                dataGridView1.Columns[5].HeaderText = "Fecha";
                dataGridView1.Columns[7].HeaderText = "Peso (kgs)";
                dataGridView1.Columns[8].HeaderText = "Estatura (cms)";
                dataGridView1.Columns[9].HeaderText = "Perímetro craneano (cms)";

                var nombreape = "";
                nombreape += dataGridView1.Rows[0].Cells[2].FormattedValue.ToString();
                nombreape += " - ";
                nombreape += dataGridView1.Rows[0].Cells[1].FormattedValue.ToString();
                Text = "HISTORIAL PARA " + nombreape;
            }

            #endregion
        }

        /// <summary>
        /// Deletes the selected history row after confirmation; any exception from reading the row
        /// or from the database lands in the catch, which reports it and leaves the grid as it was.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null when the grid has no rows or is hidden. The exception that
                // follows ends in the catch below, which shows its message.
                var n = dataGridView1.CurrentCell.RowIndex;
                // Cell 0 of the current row supplies the Id used in the WHERE clause, whatever the
                // category.
                var id = dataGridView1.Rows[n].Cells[0].Value;

                // The prompt date comes from the column each load branch labels Fecha: 9 for
                // embarazada, 8 for adulto, 14 for incrementos, 5 for down and 4 for the rest.
                // FormattedValue applies the dd-MM-yyyy format set at load.
                var dat = "";
                if (_tipo == "embarazada")
                {
                    dat = dataGridView1.Rows[n].Cells[9].FormattedValue.ToString();
                }
                else if (_tipo == "adulto")
                {
                    dat = dataGridView1.Rows[n].Cells[8].FormattedValue.ToString();
                }
                else if (_tipo == "incrementos")
                {
                    dat = dataGridView1.Rows[n].Cells[14].FormattedValue.ToString();
                }
                else
                {
                    dat = dataGridView1.Rows[n].Cells[_tipo == "down" ? 5 : 4].FormattedValue.ToString();
                }

                // Any answer other than Yes returns before a connection is opened.
                if (
                    MessageBox.Show(
                        "¿Borrar los datos del dia " + dat + "?", "Borrar Registro",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                var rutas = new Rutas();
                // Jet OLE DB provider opened on the same file path that the load queries receive.
                var connectionstring =
                    "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + rutas.historial;
                var nombreTabla = "";

                // Each category maps to one table; these strings must match the ones tested in
                // Historial_Load for the delete to hit the table that was shown.
                if (_tipo == "prematuros") nombreTabla = "HistorialPrematuros";
                if (_tipo == "incrementos") nombreTabla = "HistorialIncrementos";
                if (_tipo == "niño") nombreTabla = "HistorialPacientes";
                if (_tipo == "joven") nombreTabla = "HistorialAdolecente";
                if (_tipo == "embarazada") nombreTabla = "HistorialEmbarazada";
                if (_tipo == "adulto") nombreTabla = "HistorialAdulto";
                if (_tipo == "down") nombreTabla = "HistorialSindromeDown";

                using (var conn = new OleDbConnection(connectionstring))
                {
                    // The table name comes from the fixed mapping above, while the id goes through
                    // a parameter.
                    var borrar = "DELETE FROM " + nombreTabla + " WHERE Id=?";

                    conn.Open();
                    using var command = new OleDbCommand(borrar, conn);
                    // OleDb binds parameters by position to each ?, so the name given here is not
                    // matched against the query; only the order counts.
                    command.Parameters.AddWithValue("@Id", id);

                    command.ExecuteNonQuery();
                    // The message is shown whatever row count ExecuteNonQuery returns.
                    MessageBox.Show(
                        "Se han eliminado los datos seleccionados", "Eliminado",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    conn.Close();
                    // Reloading rebinds the grid from the database, so the deleted row disappears;
                    // if the existence check then reports no records, the grid is hidden.
                    Historial_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se borró el registro: " + ex.Message, "Borrar Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Routes three keys to the delete handler; the KeyEventArgs is passed on as plain
        /// EventArgs and also reaches Historial_Load on reload.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares key names as strings: Delete, Decimal (the keypad decimal key) and Back
            // (Backspace).
            if (e.KeyCode.ToString() == "Delete" ||
                e.KeyCode.ToString() == "Decimal" ||
                e.KeyCode.ToString() == "Back") btndelete_Click(sender, e);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// dispose its child controls.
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
        /// Builds the grid and two buttons and wires their events. The grid is read-only with no
        /// new-row line, so every row in it is a stored record. Equal minimum and maximum sizes fix
        /// the window at 903 by 351.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Historial));
            dataGridView1 = new DataGridView();
            btndelete = new Button();
            button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(12, 12);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.Size = new Size(863, 265);
            dataGridView1.TabIndex = 0;
            dataGridView1.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);
            // 
            // btndelete
            // 
            btndelete.Location = new Point(719, 283);
            btndelete.Name = "btndelete";
            btndelete.Size = new Size(75, 23);
            btndelete.TabIndex = 1;
            btndelete.Text = "&Eliminar";
            btndelete.UseVisualStyleBackColor = true;
            btndelete.Click += new EventHandler(btndelete_Click);
            // 
            // button1
            // 
            button1.Image = Properties.Resources._143;
            button1.ImageAlign = ContentAlignment.MiddleLeft;
            button1.Location = new Point(800, 283);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 2;
            button1.Text = "&Cerrar";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // Historial
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(887, 312);
            Controls.Add(button1);
            Controls.Add(btndelete);
            Controls.Add(dataGridView1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new Size(903, 351);
            MinimumSize = new Size(903, 351);
            Name = "Historial";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Historial";
            Load += new EventHandler(Historial_Load);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);

        }
    }
}
