/*
 * Evaluates a child's weight, height and head circumference against age, and turns the result into
 * on-screen labels, clipboard text, reports, charts and saved history. Leaving the birth-year or
 * weighing-year box checks that date and shows the age. RealizarEva parses every field, feeds
 * ClaseSindromeDown and fills the result labels. Each output handler runs RealizarEva(true) and,
 * only when it succeeds, reads the shared adol and down objects for the evaluation just computed.
 * Saved evaluations are looked up by RUT or DNI, listed in gridHistorial and reloaded by clicking
 * a row. A hidden multiline box doubles as a small text-file editor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tulpep.NotificationWindow;
using System.Data.SqlClient;

namespace EvaNu
{
    public partial class SindromeDown : Form
    {
        /// <summary>
        /// Set from ruta.esChile() on every reset. True sends the ID box through the RUT formatting
        /// and check, and false through the Panamanian DNI check, both in txtrut_Leave and in
        /// btnSave_Click.
        /// </summary>
        bool esChileno;

        Rutas ruta = new Rutas();
        /// <summary>
        /// Shared age calculator. After each ObtenerMeses call the code reads adol.Year, Month and
        /// Day for the age text and for GetIndex, so those reads must follow the call made with the
        /// dates in use.
        /// </summary>
        ClaseAdolecente adol = new ClaseAdolecente();
        /// <summary>
        /// Shared evaluation and history object. Later handlers read the results left after Evaluar
        /// (Estado_Peso/Talla/Craneo, Canal_PE/TE/CR, P_MED/T_MED/C_MED), and LlenarGrid binds the
        /// table in ds after ObtenerDatosAntiguos.
        /// </summary>
        ClaseSindromeDown down = new ClaseSindromeDown();

        public SindromeDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows or hides the history grid, its title and the details button together. True also
        /// reloads the grid through LlenarGrid, and false unbinds it. btnSave_Click calls it with
        /// the outcome of the save.
        /// </summary>
        public void GUARDADO(bool guardado=false)
        {
            gridHistorial.Visible = guardado;
            lbltitulohistorial.Visible = guardado;
            btnhistorial.Visible = guardado;
            if (guardado) LlenarGrid();
            else gridHistorial.DataSource = null;
        }

        /// <summary>
        /// Restores the blank form. It is wired to both Load and VisibleChanged, so it runs on
        /// first show and again on every show or hide.
        /// </summary>
        private void ResetearModulo(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 0 raises cmboxsexo_SelectedIndexChanged whenever the index
            // was different, which shows the Masculino label and picture.
            txtrut.Text = ""; cmboxsexo.SelectedIndex = 0; txtnombre.Text = ""; txtpeso.Text = "";
            txtestatura.Text = ""; txtperimetrocraneano.Text = ""; txtdiana.Text = ""; txtmesna.Text = "";
            // The weighing date starts at today, in numbers without leading zeros because they
            // come from int.ToString.
            txtañona.Text = ""; txtdiaev.Text = DateTime.Today.Day.ToString(); txtmesev.Text = DateTime.Today.Month.ToString();
            txtañoev.Text = DateTime.Today.Year.ToString(); txtmieva.Text = ""; txtANA.Text = ""; LABEL_nutri.Text = ""; LABEL_creci.Text = ""; LABEL_crani.Text = "";  LABEL_edad.Text = "";
            VALPE.Text = ""; VALTE.Text = ""; VALPC.Text = "";
            lbltitulohistorial.Visible = false;
            gridHistorial.Visible = false;
            btnhistorial.Visible = false;
            this.txtANA.Visible = false;
            imgSexo.ImageLocation = ruta.Imagenmasculino;
            // Keeps the hidden overlay above the other controls, so that it covers the form once
            // btnopenana_Click shows it.
            txtANA.BringToFront();
            // Refreshed on each reset, so the ID checks in txtrut_Leave and btnSave_Click follow
            // the current country setting.
            esChileno = ruta.esChile();
        }

        /// <summary>
        /// Turns Enter into Tab so the user can move through the fields with Enter. Marking the key
        /// handled stops it from reaching the box.
        /// </summary>
        private void Tabular(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // SendKeys sends Tab to the active control, which moves focus to the next control
                // in TabIndex order.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Lets only digits, control keys and a single '.' into numeric boxes. For example, in a
        /// box holding "12.5" a second '.' is rejected, while Backspace passes as a control key.
        /// Enter passes the first test as a control character and is then turned into Tab.
        /// </summary>
        private void TabularNumero(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            // The cast expects the sender to be a TextBox, which matches every box the designer
            // wires to this handler.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Shows the sex picture and label for the chosen item: index 0 is Masculino and index 1 is
        /// Femenino. Any other index, such as -1, leaves the masculine picture with the label
        /// hidden.
        /// </summary>
        private void cmboxsexo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int j = cmboxsexo.SelectedIndex;
            this.imgSexo.ImageLocation = ruta.Imagenmasculino;
            lblsexo.Text = "";
            this.lblsexo.Visible = false;
            if (j == 0)
            {
                this.imgSexo.ImageLocation = ruta.Imagenmasculino;
                lblsexo.Text = "Masculino";
                this.lblsexo.Visible = true;
            }
            if (j == 1)
            {
                this.imgSexo.ImageLocation = ruta.Imagefemenino;
                lblsexo.Text = "Femenino";
                this.lblsexo.Visible = true;
            }
        }

        /// <summary>
        /// Checks the birth date when the year box loses focus, shows the age as of today and runs
        /// a silent evaluation. A future date, today's date or an unparsable date clears all three
        /// birth boxes, puts focus back on the day and shows a warning.
        /// </summary>
        private void txtañona_Leave(object sender, EventArgs e)
        {
            LABEL_edad.Text = "";

            string D2 = txtdiana.Text;
            string M2 = txtmesna.Text;
            string A2 = txtañona.Text;

            int numeroD2;
            int numeroM2;
            int numeroA2;
            bool Da2;
            bool Ma2;
            bool Aa2;
            DateTime fechaN;

            // If any part is empty or not an integer, nothing happens beyond clearing the age, so
            // the check waits until all three boxes hold numbers.
            if ((D2.Length > 0) && (M2.Length > 0) && (A2.Length > 0))
            {
                Da2 = int.TryParse(D2, out numeroD2);
                Ma2 = int.TryParse(M2, out numeroM2);
                Aa2 = int.TryParse(A2, out numeroA2);
                if (Da2 && Ma2 && Aa2)
                {
                    String fecha2 = numeroA2 + "-" + numeroM2 + "-" + numeroD2;
                    // The parts are joined as year-month-day with hyphens and parsed by
                    // DateTime.TryParse, so an impossible day or month, such as month 13, lands in
                    // the final else.
                    if (DateTime.TryParse(fecha2, out fechaN))
                    {
                        DateTime fechaHoy = DateTime.Today;
                        // Compare returns a value above 0 for a future birth date, below 0 for a
                        // past one and 0 for today.
                        int comparacion = DateTime.Compare(fechaN, fechaHoy);

                        if (comparacion > 0)
                        {
                            txtdiana.Text = ""; txtmesna.Text = ""; txtañona.Text = ""; LABEL_edad.Text = "";
                            txtdiana.Focus();
                            MessageBox.Show("La fecha de nacimiento introducida no es válida. Esa fecha aún no llega.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else if (comparacion < 0)
                        {
                            // This age is measured to today, not to the weighing date.
                            // txtañoev_Leave measures to the weighing date instead.
                            int totalmeses = adol.ObtenerMeses(fechaN, fechaHoy);
                            // A negative month count leaves the age label empty.
                            if (totalmeses >= 0)
                            {
                                LABEL_edad.Text = adol.Year + " años, " + adol.Month + " meses y " + adol.Day + " días (" + totalmeses + " meses).";
                            }
                            else
                            {
                                LABEL_edad.Text = "";
                            }
                            // With alertas false, the evaluation fills the results only if every
                            // field is ready, and shows no message otherwise.
                            RealizarEva(false);
                            return;
                        }
                        else
                        {
                            txtdiana.Text = ""; txtmesna.Text = ""; txtañona.Text = ""; LABEL_edad.Text = "";
                            txtdiana.Focus();
                            MessageBox.Show("La fecha de nacimiento debe ser diferente a la fecha actual", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        txtdiana.Text = ""; txtmesna.Text = ""; txtañona.Text = ""; LABEL_edad.Text = "";
                        txtdiana.Focus();
                        MessageBox.Show("La fecha de nacimiento ingresada no es válida", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the weighing date when its year box loses focus, then measures the age from the
        /// birth date to that date and evaluates silently. A future weighing date clears the three
        /// boxes and warns; today or a past date is accepted.
        /// </summary>
        private void txtañoev_Leave(object sender, EventArgs e)
        {
            LABEL_edad.Text = "";

            string d1 = txtdiaev.Text;
            string m1 = txtmesev.Text;
            string a1 = txtañoev.Text;

            int numeroD1;
            int numeroM1;
            int numeroA1;
            bool Dn1;
            bool Mn1;
            bool An1;

            DateTime fechaEstE;

            if ((d1.Length > 0) && (m1.Length > 0) && (a1.Length > 0))
            {
                Dn1 = int.TryParse(d1, out numeroD1);
                Mn1 = int.TryParse(m1, out numeroM1);
                An1 = int.TryParse(a1, out numeroA1);
                if (Dn1 && Mn1 && An1)
                {
                    String fecha1 = numeroA1 + "-" + numeroM1 + "-" + numeroD1;
                    if (DateTime.TryParse(fecha1, out fechaEstE))
                    {
                        DateTime fechaHoy = DateTime.Today;

                        int comparacion = DateTime.Compare(fechaEstE, fechaHoy);

                        if (comparacion > 0)
                        {
                            txtdiaev.Text = ""; txtmesev.Text = ""; txtañoev.Text = ""; LABEL_edad.Text = "";
                            txtdiaev.Focus();
                            MessageBox.Show("La fecha de evaluación ingresada no es válida. Esa fecha aún no llega.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else if (comparacion <= 0)
                        {
                            // With no valid birth date yet (empty after a reset) there is no age
                            // to show; txtañona_Leave evaluates once it is entered.
                            DateTime fechaNE;
                            if (!DateTime.TryParse(txtañona.Text + "-" + txtmesna.Text + "-" + txtdiana.Text, out fechaNE)) return;

                            // Months from birth to the weighing date. The adol.Year, Month and Day
                            // read next describe this same interval.
                            int totalmeses = adol.ObtenerMeses(fechaNE, fechaEstE);
                                if (totalmeses >= 0)
                                {
                                LABEL_edad.Text = adol.Year + " años, " + adol.Month + " meses y " + adol.Day + " días (" + totalmeses + " meses).";
                            }
                            else
                            {
                                LABEL_edad.Text = "";
                            }

                            // More than 192 months stops here with a warning and focus back on the
                            // year box, so no evaluation runs. For example, 193 months (16 years
                            // and 1 month) is refused, while 192 passes.
                            if (totalmeses > 192)
                            {
                                MessageBox.Show("Solo se puede evaluar a niños y jóvenes hasta los 15 años de edad.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtañoev.Focus();
                                txtañoev.Select();
                                return;
                            }

                            // After the silent evaluation, focus moves to the preview button as
                            // the next step for the user.
                            RealizarEva(false);
                            btnPreview.Focus();
                            btnPreview.Select();
                            return;

                            
                        }
                    }
                    else
                    {
                        txtdiaev.Text = ""; txtmesev.Text = ""; txtañoev.Text = ""; LABEL_edad.Text = "";
                        txtdiaev.Focus();
                        MessageBox.Show("La fecha de evaluación ingresada no es válida", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Clears all results first, so a failed call never leaves earlier values on screen.
        /// alertas decides whether missing or unreadable data produces messages. Any exception,
        /// including parse errors, makes it return false.
        /// </summary>
        private bool RealizarEva(bool alertas = false)
        {
            // Niños5 leaves the thread in en-US; the Replace('.', ',') parses here and in every
            // handler after this call need a culture whose decimal separator is the comma.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CL");
            LABEL_nutri.Text = "";
            LABEL_creci.Text = "";
            LABEL_crani.Text = "";
            VALPE.Text = "";
            VALTE.Text = "";
            VALPC.Text = "";

            string pe = txtpeso.Text;
            string te = txtestatura.Text;
            string pc = txtperimetrocraneano.Text;

            string d1 = txtdiana.Text;
            string m1 = txtmesna.Text;
            string a1 = txtañona.Text;

            string d2 = txtdiaev.Text;
            string m2 = txtmesev.Text;
            string a2 = txtañoev.Text;

            // sexo is 1 for index 0 (Masculino) and 0 otherwise. Every handler that builds a
            // report or chart repeats this mapping, and so does the stored history, where
            // LlenarGrid reads "1" back as index 0.
            int sexo = 0;
            if (cmboxsexo.SelectedIndex == 0) sexo = 1;

            //********* VALIDACION DE DATOS ************//

            if (txtnombre.Text.Length <= 0 & alertas)
            {
                // Only when alertas is true does an empty name stop the evaluation. Silent calls
                // from the date handlers evaluate without a name.
                MessageBox.Show("Falta ingresar el nombre del paciente.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtnombre.Focus();
                return false;
            }

            // From here, any parse failure, an impossible date such as day 31 in a 30-day month,
            // or an exception from the evaluation object falls to the catch and returns false.
            try
            {
                //*********** VALIDACION DE DIAGNOSTICO ********//

                if (pe.Length > 0 && te.Length > 0 && pc.Length > 0 && d1.Length > 0 && m1.Length > 0 && a1.Length > 0 && d2.Length > 0 && m2.Length > 0 && a2.Length > 0)
                {
                    // Either decimal separator is accepted: "12.5" becomes "12,5" and parses as
                    // 12.5 under the comma culture set above.
                    double peso = Double.Parse(pe.Replace('.', ','));
                    double talla = Double.Parse(te.Replace('.', ','));
                    double pcraneano = Double.Parse(pc.Replace('.', ','));

                    // The DateTime constructor is strict, so an out-of-range day or month throws
                    // here and is caught below.
                    DateTime fechaN = new DateTime(int.Parse(a1), int.Parse(m1), int.Parse(d1));
                    DateTime fechaEst = new DateTime(int.Parse(a2), int.Parse(m2), int.Parse(d2));
                    int totalmeses = adol.ObtenerMeses(fechaN, fechaEst);
                    if (totalmeses >= 0)
                    {
                        LABEL_edad.Text = adol.Year + " años, " + adol.Month + " meses y " + adol.Day + " días (" + totalmeses + " meses).";
                    }
                    else
                    {
                        LABEL_edad.Text = "";
                    }

                    // Table row for this age, chosen from completed years and total months. The
                    // chart forms receive the same index, and btnSave_Click stores it with each
                    // saved evaluation.
                    int i = down.GetIndex(adol.Year, totalmeses);

                    // Arguments go in the order sex, index, height, weight, head; height comes
                    // before weight here.
                    down.Evaluar(sexo, i, talla, peso, pcraneano);

                    LABEL_nutri.Text = down.Estado_Peso.ToUpper();
                    LABEL_creci.Text = down.Estado_Talla.ToUpper();
                    LABEL_crani.Text = down.Estado_Craneo.ToUpper();

                    // The percentile labels drop the letter P, so a value such as "P50" shows as "
                    // 50".
                    VALPE.Text = down.Canal_PE.Replace('P', ' ');
                    VALTE.Text = down.Canal_TE.Replace('P', ' ');
                    VALPC.Text = down.Canal_CR.Replace('P', ' ');

                    return true;


                }
                else
                {
                    // Any empty field ends here. Silent callers get false with no message.
                    if (alertas) MessageBox.Show("Por favor, ingrese todos los datos para realizar la evaluación nutricional.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                if (alertas) MessageBox.Show("Por favor, revise los datos ingresados.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Opens the report form for the current data after a successful evaluation with messages.
        /// When autosave is ticked, btnSave_Click runs first, and a refusal or failure there does
        /// not stop the preview.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {

            if (RealizarEva(true))
            {
                if (interruptor.Checked) btnSave_Click(sender, e);
                //******* FUNCION PARA IMPRIMIR PRE-VISUALIZACION DEL DIAGNOSTICO **********//

                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                string mieva = txtmieva.Text;

                // Read again after the optional save, which can rewrite the name, sex and
                // birth-date boxes from the first history row through GUARDADO and LlenarGrid.
                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double peso1 = double.Parse(txtpeso.Text.Replace('.', ','));
                double talla1 = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                reporteSindromeDown R1 = new reporteSindromeDown(rut, nombre, mieva, fechaNaci, fechaEsta, peso1, talla1, pc, Sexo);
                R1.ShowDialog();
            }

        }

        /// <summary>
        /// Builds a plain-text summary of the evaluation and puts it on the clipboard. The RUT line
        /// appears only when the box is not empty. Measured values are printed as typed, while
        /// expected values and differences come from down.
        /// </summary>
        private void btntxt_Click(object sender, EventArgs e)
        {
            String rutt = "";
            if (txtrut.Text.Length > 0)
            {
                rutt = "R.U.T.                        : " + txtrut.Text.ToUpper() + Environment.NewLine;
            }
            String femasc = "Femenino";
            if (cmboxsexo.SelectedIndex == 0)
            {
                femasc = "Masculino";
            }


            if (RealizarEva(true))
            {
                double pe = double.Parse(txtpeso.Text.Replace('.', ','));
                double te = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                // Difference from the expected value. For example, 14.5 kg measured against 13.0
                // kg expected gives 1.5, and a negative result means below the expected value.
                double pe1 = pe - down.P_MED;
                double te1 = te - down.T_MED;
                double pc1 = pc - down.C_MED;

                // Under es-CL, ToString writes a comma, which the Replace calls turn into a dot in
                // the text; for example, -1,5 becomes -1.5.
                Clipboard.SetText("EVALUACIÓN DEL ESTADO NUTRITIVO DE NIÑOS CON SÍNDROME DE DOWN" + Environment.NewLine + Environment.NewLine +
                    "DATOS DE IDENTIFICACIÓN Y ANTROPOMÉTRICOS" + Environment.NewLine +
                    "Nombre                        : " + txtnombre.Text.ToUpper() + Environment.NewLine +
                    rutt +
                    "Sexo                          : " + femasc + Environment.NewLine +
                    "Fecha de nacimiento           : " + txtdiana.Text + "-" + txtmesna.Text + "-" + txtañona.Text + Environment.NewLine +
                    "Fecha de pesaje               : " + txtdiaev.Text + "-" + txtmesev.Text + "-" + txtañoev.Text + Environment.NewLine +
                    "Edad                          : " + LABEL_edad.Text + Environment.NewLine +
                    "Peso                          : " + txtpeso.Text + " kgs (Percentil " + down.Canal_PE.Replace('P', ' ') + ")" + Environment.NewLine +
                    "Estatura                      : " + txtestatura.Text + " cms (Percentil " + down.Canal_TE.Replace('P', ' ') + ")" + Environment.NewLine +
                    "Perímetro Craneano            : " + txtperimetrocraneano.Text + " cms (Percentil " + down.Canal_CR.Replace('P', ' ') + ")" + Environment.NewLine + Environment.NewLine +
                    "RESULTADOS DE LA EVALUACIÓN" + Environment.NewLine + Environment.NewLine +
                    "Peso esperado según edad: " + down.P_MED.ToString().Replace(',', '.') + " kgs" + Environment.NewLine +
                    "   Diferencia de peso: " + pe1.ToString().Replace(',', '.') + " kgs" + Environment.NewLine +
                    "Estatura esperada según edad: " + down.T_MED.ToString().Replace(',', '.') + " cms" + Environment.NewLine +
                    "   Diferencia de estatura: " + te1.ToString().Replace(',', '.') + " cms" + Environment.NewLine +
                    "Circunferencia craneana esperada según edad: " + down.C_MED.ToString().Replace(',', '.') + " cms" + Environment.NewLine +
                    "   Diferencia de circunferencia craneana: " + pc1.ToString().Replace(',', '.') + " cms" + Environment.NewLine + Environment.NewLine +
                    "Estado Nutritivo: " + down.Estado_Peso.ToUpper() + Environment.NewLine +
                    "Estado Crecimiento: " + down.Estado_Talla.ToUpper() + Environment.NewLine +
                    "Estado Perímetro Craneano: " + down.Estado_Craneo.ToUpper()
                    );


                MessageBox.Show("Los datos de la evaluación se han copiado al portapapeles. Usar control + V para pegar.", "Evaluación copiada", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Validates the ID when the box loses focus and, if past evaluations exist for it, loads
        /// them. A failed check warns and puts focus back on the box, leaving the history as it
        /// was.
        /// </summary>
        private void txtrut_Leave(object sender, EventArgs e)
        {
            string rutt = txtrut.Text;
            if (rutt.Length > 0)
            {
                if (esChileno) { 
                    Rut rut = new Rut();
                    // In Chile the typed text is first formatted, and the box takes the formatted
                    // value only if it passes validarRut.
                    string valor = rut.formatear(rutt);

                    if (rut.validarRut(valor) == true)
                    {
                        txtrut.Text = valor;
                    }
                    else
                    {
                        MessageBox.Show("El RUT ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtrut.Focus();
                        return;
                    }
                }
                else
                {
                    DNI_PANAMA val_dni = new DNI_PANAMA();
                    // The DNI is checked as typed and is never reformatted.
                    Boolean valor = val_dni.validar_dni_panama(rutt);
                    if (valor == false)
                    {
                        MessageBox.Show("El DNI ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtrut.Focus();
                        return;
                    }
                }

                // Looks up saved evaluations by the text now in the box, which in Chile is the
                // formatted value.
                if (down.DeterminarSiExiste(txtrut.Text))
                {
                    LlenarGrid();
                }
                else
                {
                    // With no history, the grid is unbound, and the grid and its title are hidden.
                    gridHistorial.DataSource = null;
                    lbltitulohistorial.Visible = false;
                    gridHistorial.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the saved evaluations for the current ID into the grid and copies the name, sex
        /// and birth date from the first row into the form. The table needs at least eleven columns
        /// and one row, since indices 0 to 10 and Rows[0] are used directly. Focus ends on the
        /// weight box, ready for a new measurement.
        /// </summary>
        private void LlenarGrid()
        {
            String rut = txtrut.Text;
            gridHistorial.DataSource = null;
            // Fills down.ds, whose first table the grid binds to a few lines below.
            down.ObtenerDatosAntiguos(rut);

            gridHistorial.Visible = true;
            btnhistorial.Visible = true;
            lbltitulohistorial.Visible = true;

            //************ LLENO LA TABLA CON LOS DATOS *************//

            gridHistorial.DataSource = down.ds.Tables[0];

            //************ OCULTO ALGUNAS COLUMNAS DEL HISTORIAL *****************//
            for (int i = 0; i <= 10; i++)
            {
                // Every column from 0 to 10 except 5, the evaluation date, is hidden. Columns 2,
                // 3, 4, 7, 8 and 9 are still read as name, sex, birth date, weight, height and
                // head circumference.
                if (i != 5)
                {
                    gridHistorial.Columns[i].Visible = false;
                }

            }
            gridHistorial.Columns[5].HeaderText = "Fecha";
            // Mono's DataGridView does not spread the Fill width again after columns are hidden.
            gridHistorial.Columns[5].Width = gridHistorial.ClientSize.Width;
            // Both date columns use dd-MM-yyyy, so a FormattedValue splits on '-' into exactly
            // day, month and year, in that order.
            gridHistorial.Columns[5].DefaultCellStyle.Format = "dd-MM-yyyy";
            gridHistorial.Columns[4].DefaultCellStyle.Format = "dd-MM-yyyy";

            //************ RELLENO LOS VALORES EN LAS CELDAS RESPECTIVAS *****************//
            string nombre = gridHistorial.Rows[0].Cells[2].FormattedValue.ToString();
            string sexo = gridHistorial.Rows[0].Cells[3].FormattedValue.ToString();
            string[] Fecha_nac = gridHistorial.Rows[0].Cells[4].FormattedValue.ToString().Split('-');

            txtnombre.Text = nombre;
            // A stored sex of "1" selects Masculino and anything else selects Femenino, matching
            // the sexo value built in RealizarEva.
            if (sexo == "1") { cmboxsexo.SelectedIndex = 0; }
            else { cmboxsexo.SelectedIndex = 1; }
            // Leading zeros such as "07" stay in the boxes; int.Parse in later handlers reads that
            // as 7.
            txtdiana.Text = Fecha_nac[0]; txtmesna.Text = Fecha_nac[1]; txtañona.Text = Fecha_nac[2];

            txtpeso.Focus();
        }

        /// <summary>
        /// Opens a text file as UTF-8 in the enlarged overlay box and enables save, save-as, copy
        /// and close. Cancelling the dialog changes nothing else.
        /// </summary>
        private void btnopenana_Click(object sender, EventArgs e)
        {
            abrir.FileName = "";
            // abrir is shared with btnanatxt_Click, which puts this file name back.
            // btngrabar_Click writes to it.
            abrir.InitialDirectory = Application.StartupPath;
            abrir.Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            if (abrir.ShowDialog() == DialogResult.OK)
            {
                // The overlay is designed only 10 pixels wide, so it is resized here to cover the
                // form area before being shown.
                txtANA.Location = new System.Drawing.Point(12, 11);
                txtANA.Size = new Size(654, 411);
                txtANA.Visible = true;
                txtANA.BringToFront();
                System.IO.StreamReader sr = new System.IO.StreamReader(abrir.FileName, System.Text.Encoding.UTF8);
                txtANA.Text = sr.ReadToEnd();
                sr.Close();
                btngrabar.Enabled = true;
                btnguardarcomo.Enabled = true;
                btncopy.Visible = true;
                btncerrartxtbx1.Visible = true;
            }
        }

        /// <summary>
        /// Writes the overlay back as UTF-8 to abrir.FileName, the file opened by btnopenana_Click,
        /// then clears and hides the overlay and disables its buttons. On an exception only the
        /// message is shown, and the overlay keeps its text.
        /// </summary>
        private void btngrabar_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.File.WriteAllText(abrir.FileName, txtANA.Text, System.Text.Encoding.UTF8);
                txtANA.Text = "";
                txtANA.Visible = false;
                MessageBox.Show("Se han guardado los cambios.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btngrabar.Enabled = false;
                btnguardarcomo.Enabled = false;
                btncopy.Visible = false;
                btncerrartxtbx1.Visible = false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Writes the overlay text to a new file. On error the message is shown and the overlay
        /// stays open.
        /// </summary>
        private void btnguardarcomo_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog save1 = new SaveFileDialog())
                {
                    save1.Filter = "txt files (*.txt)|*.txt";
                    save1.FilterIndex = 2;
                    if (save1.ShowDialog() == DialogResult.OK)
                    {
                        // Cancelling the dialog skips this block, so the overlay and its buttons
                        // stay as they are.
                        System.IO.File.WriteAllText(save1.FileName, txtANA.Text, System.Text.Encoding.UTF8);
                        txtANA.Text = "";
                        txtANA.Visible = false;
                        MessageBox.Show("Datos guardados.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btngrabar.Enabled = false;
                        btnguardarcomo.Enabled = false;
                        btncopy.Visible = false;
                        btncerrartxtbx1.Visible = false;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Discards the overlay text without writing it and returns the overlay buttons to the same
        /// closed state that a successful save leaves.
        /// </summary>
        private void btncerrartxtbx1_Click(object sender, EventArgs e)
        {
            txtANA.Text = "";
            txtANA.Visible = false;
            btngrabar.Enabled = false;
            btnguardarcomo.Enabled = false;
            btncopy.Visible = false;
            btncerrartxtbx1.Visible = false;
        }

        /// <summary>
        /// Puts a chosen text file's contents, two blank lines, and then the same summary
        /// btntxt_Click builds on the clipboard. Cancelling the file dialog leaves the prefix
        /// empty, so only the summary is copied.
        /// </summary>
        private void btnanatxt_Click(object sender, EventArgs e)
        {
            // The file opened in the overlay is put back afterwards, for btngrabar_Click.
            string abierto = abrir.FileName;
            abrir.FileName = "";
            abrir.InitialDirectory = Application.StartupPath;
            abrir.Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            string texto = "";
            if (abrir.ShowDialog() == DialogResult.OK)
            {
                // Read as UTF-8. The whole file becomes the prefix of the clipboard text.
                texto = System.IO.File.ReadAllText(abrir.FileName, System.Text.Encoding.UTF8);
            }
            abrir.FileName = abierto;

            String rutt = "";
            if (txtrut.Text.Length > 0)
            {
                rutt = "R.U.T.                        : " + txtrut.Text.ToUpper() + Environment.NewLine;
            }
            String femasc = "Femenino";
            if (cmboxsexo.SelectedIndex == 0)
            {
                femasc = "Masculino";
            }


            if (RealizarEva(true))
            {
                double pe = double.Parse(txtpeso.Text.Replace('.', ','));
                double te = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                double pe1 = pe - down.P_MED;
                double te1 = te - down.T_MED;
                double pc1 = pc - down.C_MED;

                String datos_eva = "EVALUACIÓN DEL ESTADO NUTRITIVO DE NIÑOS CON SÍNDROME DE DOWN" + Environment.NewLine + Environment.NewLine +
                    "DATOS DE IDENTIFICACIÓN Y ANTROPOMÉTRICOS" + Environment.NewLine +
                    "Nombre                        : " + txtnombre.Text.ToUpper() + Environment.NewLine +
                    rutt +
                    "Sexo                          : " + femasc + Environment.NewLine +
                    "Fecha de nacimiento           : " + txtdiana.Text + "-" + txtmesna.Text + "-" + txtañona.Text + Environment.NewLine +
                    "Fecha de pesaje               : " + txtdiaev.Text + "-" + txtmesev.Text + "-" + txtañoev.Text + Environment.NewLine +
                    "Edad                          : " + LABEL_edad.Text + Environment.NewLine +
                    "Peso                          : " + txtpeso.Text + " kgs (Percentil " + down.Canal_PE.Replace('P', ' ') + ")" + Environment.NewLine +
                    "Estatura                      : " + txtestatura.Text + " cms (Percentil " + down.Canal_TE.Replace('P', ' ') + ")" + Environment.NewLine +
                    "Perímetro Craneano            : " + txtperimetrocraneano.Text + " cms (Percentil " + down.Canal_CR.Replace('P', ' ') + ")" + Environment.NewLine + Environment.NewLine +
                    "RESULTADOS DE LA EVALUACIÓN" + Environment.NewLine + Environment.NewLine +
                    "Peso esperado según edad: " + down.P_MED.ToString().Replace(',', '.') + " kgs" + Environment.NewLine +
                    "   Diferencia de peso: " + pe1.ToString().Replace(',', '.') + " kgs" + Environment.NewLine +
                    "Estatura esperada según edad: " + down.T_MED.ToString().Replace(',', '.') + " cms" + Environment.NewLine +
                    "   Diferencia de estatura: " + te1.ToString().Replace(',', '.') + " cms" + Environment.NewLine +
                    "Circunferencia craneana esperada según edad: " + down.C_MED.ToString().Replace(',', '.') + " cms" + Environment.NewLine +
                    "   Diferencia de circunferencia craneana: " + pc1.ToString().Replace(',', '.') + " cms" + Environment.NewLine + Environment.NewLine +
                    "Estado Nutritivo: " + down.Estado_Peso.ToUpper() + Environment.NewLine +
                    "Estado Crecimiento: " + down.Estado_Talla.ToUpper() + Environment.NewLine +
                    "Estado Perímetro Craneano: " + down.Estado_Craneo.ToUpper();

                Clipboard.SetText(texto + Environment.NewLine + Environment.NewLine + datos_eva);
                MessageBox.Show("¡ Evaluación copiada en Porta Papeles, CTRL + V para pegar texto !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the report form as btnPreview_Click does, with the same optional autosave, calls
        /// pdf() on it and then shows it modally.
        /// </summary>
        private void btnpdf_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                if (interruptor.Checked) btnSave_Click(sender, e);
                //******* FUNCION PARA IMPRIMIR PRE-VISUALIZACION DEL DIAGNOSTICO **********//

                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                string mieva = txtmieva.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double peso1 = double.Parse(txtpeso.Text.Replace('.', ','));
                double talla1 = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                reporteSindromeDown Rx = new reporteSindromeDown(rut, nombre, mieva, fechaNaci, fechaEsta, peso1, talla1, pc, Sexo);
                Rx.pdf();
                Rx.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the report like the other outputs, with the same optional autosave, and calls
        /// pdfapaciente(); no form is shown here.
        /// </summary>
        private void btnCorreo_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                if (interruptor.Checked) btnSave_Click(sender, e);
                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                string mieva = txtmieva.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double peso1 = double.Parse(txtpeso.Text.Replace('.', ','));
                double talla1 = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                reporteSindromeDown Rx = new reporteSindromeDown(rut, nombre, mieva, fechaNaci, fechaEsta, peso1, talla1, pc, Sexo);
                Rx.pdfapaciente();
            }
        }

        /// <summary>
        /// Builds the report, calls datosimprimir and then imprimir, and leaves the form hidden
        /// instead of showing it.
        /// </summary>
        private void btnprint1_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                if (interruptor.Checked) btnSave_Click(sender, e);
                //******* FUNCION PARA IMPRIMIR PRE-VISUALIZACION DEL DIAGNOSTICO **********//

                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                string mieva = txtmieva.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double peso1 = double.Parse(txtpeso.Text.Replace('.', ','));
                double talla1 = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                reporteSindromeDown R1 = new reporteSindromeDown(rut, nombre, mieva, fechaNaci, fechaEsta, peso1, talla1, pc, Sexo);
                R1.datosimprimir();
                R1.imprimir();
                R1.Visible = false;
            }
        }

        /// <summary>
        /// Same steps as btnprint1_Click, except that datosimprimir is followed by datosimprimira
        /// instead of imprimir.
        /// </summary>
        private void btnprint2_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                if (interruptor.Checked) btnSave_Click(sender, e);
                //******* FUNCION PARA IMPRIMIR PRE-VISUALIZACION DEL DIAGNOSTICO **********//

                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                string mieva = txtmieva.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double peso1 = double.Parse(txtpeso.Text.Replace('.', ','));
                double talla1 = double.Parse(txtestatura.Text.Replace('.', ','));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));

                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                reporteSindromeDown R1 = new reporteSindromeDown(rut, nombre, mieva, fechaNaci, fechaEsta, peso1, talla1, pc, Sexo);
                R1.datosimprimir();
                R1.datosimprimira();
                R1.Visible = false;
            }
        }

        /// <summary>
        /// Clears the form and hides it. Hiding raises VisibleChanged, which runs ResetearModulo a
        /// second time.
        /// </summary>
        private void btncerrar_Click(object sender, EventArgs e)
        {
            ResetearModulo(sender, e);
            this.Visible = false;
        }

        /// <summary>
        /// Opens the weight-for-age chart after checking the weight against the chart range: 0 to
        /// 16 kg under 36 months, and 0 to 80 kg from 36 months on. Outside the range the user
        /// chooses, and No returns. For example, 18 kg asks at 30 months but not at 40 months.
        /// </summary>
        private void btngraficope_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                string rut = txtrut.Text;
                string nombre = txtnombre.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double peso1 = double.Parse(txtpeso.Text.Replace('.', ','));
                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                //*********** CALCULO DE EDAD DE PACIENTE ********//
                int totalmeses = adol.ObtenerMeses(fechaNaci, fechaEsta);
                // Completed years and the table index come from this fresh ObtenerMeses call and
                // are passed to the chart form.
                int anos = adol.Year;
                int indice1 = down.GetIndex(adol.Year, totalmeses); //Indice que corresponde a la tabla de la edad en meses de la persona.
                
                if (totalmeses < 36)
                {
                    if (peso1 > 16 || peso1 < 0)
                    {
                        if (MessageBox.Show("El peso de " + nombre + " está fuera de lo estipulado en los gráficos para peso, por lo cual no se mostrará, ¿desea continuar?", "Dato fuera del límite", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                 if (peso1 > 80 || peso1 < 0)
                {
                    if (MessageBox.Show("El peso de " + nombre + " está fuera de lo estipulado en los gráficos para peso, por lo cual no se mostrará, ¿desea continuar?", "Dato fuera del límite", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                graficoDownPE graf = new graficoDownPE(rut, nombre, Sexo, fechaNaci, fechaEsta, peso1, anos, indice1);
                graf.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the height chart with the same pattern. The accepted range is 40 to 100 cm under
        /// 36 months and 70 to 180 cm from 36 months. For example, 95 cm passes at either age,
        /// while 105 cm asks only under 36 months.
        /// </summary>
        private void btngraficote_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                string rut = txtrut.Text;
                string nombre = txtnombre.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double talla1 = double.Parse(txtestatura.Text.Replace('.', ','));
                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                //*********** CALCULO DE EDAD DE PACIENTE ********//
                int totalmeses = adol.ObtenerMeses(fechaNaci, fechaEsta);
                int anos = adol.Year;
                int indice1 = down.GetIndex(adol.Year, totalmeses); //Indice que corresponde a la tabla de la edad en meses de la persona.

                if (totalmeses < 36)
                {
                    if (talla1 < 40 || talla1 > 100)
                    {
                        if (MessageBox.Show("La estatura de " + nombre + " está fuera de lo estipulado en los gráficos para talla, por lo cual no se mostrará, ¿desea continuar?", "Dato fuera del límite", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                 if (talla1 < 70 || talla1 > 180)
                {
                    if (MessageBox.Show("La estatura de " + nombre + " está fuera de lo estipulado en los gráficos para talla, por lo cual no se mostrará, ¿desea continuar?", "Dato fuera del límite", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                graficoDownTE graf = new graficoDownTE(rut, nombre, Sexo, fechaNaci, fechaEsta, talla1, anos, indice1);
                graf.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the head-circumference chart with ranges of 30 to 50 cm under 36 months and 42 to
        /// 56 cm after that. For example, 45 cm passes in both, while 40 cm asks only from 36
        /// months on.
        /// </summary>
        private void btngraficopc_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                string rut = txtrut.Text;
                string nombre = txtnombre.Text;

                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                double pc = double.Parse(txtperimetrocraneano.Text.Replace('.', ','));
                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                //*********** CALCULO DE EDAD DE PACIENTE ********//
                int totalmeses = adol.ObtenerMeses(fechaNaci, fechaEsta);
                int anos = adol.Year;
                int indice1 = down.GetIndex(adol.Year, totalmeses); //Indice que corresponde a la tabla de la edad en meses de la persona.
           
                if (totalmeses < 36)
                {
                    if (pc < 30 || pc > 50)
                    {
                        if (MessageBox.Show("El perímetro craneano de " + nombre + " está fuera de lo estipulado en los gráficos, por lo cual no se mostrará, ¿desea continuar?", "Dato fuera del límite", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                 if (pc < 42 || pc > 56)
                {
                    if (MessageBox.Show("El perímetro craneano de " + nombre + " está fuera de lo estipulado en los gráficos, por lo cual no se mostrará, ¿desea continuar?", "Dato fuera del límite", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                graficoDownCE graf = new graficoDownCE(rut, nombre, Sexo, fechaNaci, fechaEsta, pc, anos, indice1);
                graf.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the current evaluation to the history after a successful evaluation with messages.
        /// It refuses a second evaluation for the same ID and weighing date, and on success reloads
        /// the grid through GUARDADO(true).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                // The ID is re-validated on save, so an empty or wrong RUT or DNI is not stored.
                if (esChileno && !Rut.Revisar(txtrut, esChileno)) return;
                string rut = txtrut.Text;
                if (!esChileno) { 
                    DNI_PANAMA val_dni = new DNI_PANAMA();
                    Boolean valor = val_dni.validar_dni_panama(rut);
                    if (valor == false)
                    {
                        MessageBox.Show("El DNI ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                string nombre = txtnombre.Text;

                
                
                // Weight, height and head circumference are passed on as the typed strings, not as
                // parsed numbers.
                DateTime fechaNaci = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime fechaEsta = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                string peso1 = txtpeso.Text;
                string talla1 = txtestatura.Text;
                string pc = txtperimetrocraneano.Text;

                //*********** CALCULO DE EDAD DE PACIENTE ********//
                int totalmeses = adol.ObtenerMeses(fechaNaci, fechaEsta);

                int Sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) Sexo = 1;

                // The one-per-day check runs before saving. A match shows a message and returns
                // without touching the grid.
                bool existe = down.DeterminarSiExiste(rut, fechaEsta);

                // Uses adol after the ObtenerMeses call above, giving the same index RealizarEva
                // used for these dates.
                int indice1 = down.GetIndex(adol.Year, totalmeses );
                
                if (existe)
                {
                    MessageBox.Show("No se pueden guardar 2 evaluaciones para el mismo paciente en el mismo dia.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (down.GuardarHistorial(rut, nombre, Sexo, fechaNaci, fechaEsta, totalmeses, peso1, talla1, pc, indice1))
                {
                    MessageBox.Show("Los datos de " + nombre + " han sido guardados.", "Datos guardados", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GUARDADO(true);
                    return;
                }
                else
                {
                    // A failed save hides and unbinds the history; this method shows no message
                    // for it.
                    GUARDADO(false);
                    return;
                }

            }
        }

        /// <summary>
        /// Asks before clearing, and only Yes resets the form.
        /// </summary>
        private void btnnueva_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea limpiar todos los campos?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ResetearModulo(sender, e);
            }
        }



        /// <summary>
        /// Copies the clicked row's weighing date, weight, height and head circumference into the
        /// form and re-runs txtañoev_Leave, which recomputes the age and the evaluation. The row
        /// comes from CurrentCell, not from the event's index. Any exception, such as a date not in
        /// dd-MM-yyyy form, is ignored, and the values copied so far stay.
        /// </summary>
        private void gridHistorial_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int i = gridHistorial.CurrentCell.RowIndex;
                String fecha = gridHistorial.Rows[i].Cells[5].FormattedValue.ToString();
                string[] fechaC = fecha.Split('-');
                String peso = gridHistorial.Rows[i].Cells[7].FormattedValue.ToString();
                String talla = gridHistorial.Rows[i].Cells[8].FormattedValue.ToString();
                String pc = gridHistorial.Rows[i].Cells[9].FormattedValue.ToString();


                txtpeso.Text = peso;
                txtestatura.Text = talla;
                txtperimetrocraneano.Text = pc;
                txtdiaev.Text = fechaC[0]; txtmesev.Text = fechaC[1]; txtañoev.Text = fechaC[2];

                // Called directly because setting Text on the boxes does not raise Leave.
                this.txtañoev_Leave(sender, e);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the ID to the clipboard and shows a popup notice. An empty box does nothing.
        /// </summary>
        private void btncopyrut_Click(object sender, EventArgs e)
        {
            if (txtrut.Text.Length > 0)
            {
                Clipboard.SetText(txtrut.Text);
                PopupNotifier popup = new PopupNotifier();
                popup.Image = Properties.Resources.Tests_icon_32;
                popup.ImagePadding = new Padding(10, 22, 5, 0);
                popup.TitleText = "MENSAJE";
                popup.ContentText = "\nR.U.T. COPIADO AL PORTAPAPELES. USAR CONTROL + V PARA PEGAR.";
                popup.Popup();
            }
        }

        /// <summary>
        /// Copies the name the same way as btncopyrut_Click. An empty box does nothing.
        /// </summary>
        private void btncopyname_Click(object sender, EventArgs e)
        {
            if (txtnombre.Text.Length > 0)
            {
                Clipboard.SetText(txtnombre.Text);
                PopupNotifier popup = new PopupNotifier();
                popup.Image = Properties.Resources.Tests_icon_32;
                popup.ImagePadding = new Padding(10, 22, 5, 0);
                popup.TitleText = "MENSAJE";
                popup.ContentText = "\nNOMBRE COPIADO AL PORTAPAPELES. USAR CONTROL + V PARA PEGAR.";
                popup.Popup();
            }
        }

        /// <summary>
        /// Opens the history window for this ID and, once it closes, re-runs txtrut_Leave so the
        /// grid is reloaded from the stored data. The KeyPressEventArgs is used only as a plain
        /// EventArgs.
        /// </summary>
        private void btnhistorial_Click(object sender, EventArgs e)
        {
            Historial muestra = new Historial(txtrut.Text, "down");
            muestra.ShowDialog();

            this.txtrut_Leave(sender, new KeyPressEventArgs((char)Keys.Enter));

        }

        /// <summary>
        /// Explains the autosave checkbox, which makes every report, PDF, mail and print action
        /// call btnSave_Click first.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            string mensaje = "Al activar este casillero, todas las evaluaciones se graban automáticamente.";
            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
