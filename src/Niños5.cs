/*
 * Evaluates the growth of a child aged 0 to 72 months on a Windows Forms screen. The Leave
 * handlers validate and pad the typed weight, height, head circumference and dates. An evaluation
 * click then turns the birth and evaluation dates into an age in months on the shared niño object
 * and runs one of three evaluations, chosen by age and position. The verdict and growth state go
 * to labels, a hidden reportniños2 form is built from niño, and Guardar runs when interruptor is
 * ticked. Clicking a grid row reloads a stored visit and sets guarda3, which the chart button
 * requires.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

using IronPython.Hosting;
using IronPython.Modules;
using Microsoft.Scripting.Hosting;

using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Policy;
using static EvaNu.ClaseNiño;
using Tulpep.NotificationWindow;

namespace EvaNu
{
    public partial class Niños5 : Form
    {
        /// <summary>
        /// Runs on both hide and show. Hiding clears the patient inputs and result labels so the
        /// next child starts empty. The evaluation date boxes, lblsexo and the combo selections are
        /// not cleared there, so they carry over to the next child. Both paths untick checkPresion
        /// and blank the three pressure labels.
        /// </summary>
        void Niños5_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                txtrut.Text = ""; txtnombre.Text = ""; txtdiag.Text = "";
                txtpeso.Text = ""; txtestatura.Text = ""; txtperimetrocraneano.Text = ""; txtañona.Text = ""; txtdiana.Text = ""; txtmesna.Text = ""; txtrut.Focus();
                textBox1.Visible = false;
                lblprueba.Text = string.Empty;
                lblestado.Text = string.Empty;
                // The show path below does not re-enable these two buttons, so after a hide they
                // stay disabled until something else turns them on.
                button2.Enabled = false;
                button3.Enabled = false;
                dataGridView1.Visible = false;
                btnhistorial.Visible = false;
                label2.Visible = false;
                label9.Visible = false;
                label10.Visible = false;
                label16.Visible = false;
                lbl_pe.Visible = false;
                lbl_pt.Visible = false;
                lbl_te.Visible = false;
                lbldatosedad.Text = "";
                label17.Visible = false;
                checkPresion.Checked = false;
                lblPresionArterial.Text = "";
                lblPresionArterial2.Text = "";
                lblLinkTabla.Text = "";
            }
            else
            {
                // Showing only hides the grid and its related buttons; the inputs were already
                // emptied when the form was last hidden.
                txtrut.Focus();
                dataGridView1.Visible = false;
                btnhistorial.Visible = false;
                btncopy.Visible = false;
                btncerrartxtbx1.Visible = false;
                checkPresion.Checked = false;
                lblPresionArterial.Text = "";
                lblPresionArterial2.Text = "";
                lblLinkTabla.Text = "";
            }
        }

        /// <summary>
        /// Evaluates the entered data and produces the PDF report. The order matters: en-US is set
        /// first so the month/day/year strings and dotted decimals below parse, and the
        /// sex-specific table names are set before any evaluation reads them. Unlike
        /// button15_Click, these steps are not inside a try block, so a non-numeric weight or
        /// height throws straight out of the parses.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // Any lblsexo text other than exactly "Masculino", including an empty label, selects
            // the NINA tables.
            if (lblsexo.Text == "Masculino")
            {
                PE_OMS = "NINO_PE_OMS";
                PT_50_100_OMS = "NINO_PT_50_100_OMS";
                PT_80_130_OMS = "NINO_PT_80_130_OMS";
                TE_OMS = "NINO_TE_OMS";
            }
            else
            {
                PE_OMS = "NINA_PE_OMS";
                PT_50_100_OMS = "NINA_PT_50_100_OMS";
                PT_80_130_OMS = "NINA_PT_80_130_OMS";
                TE_OMS = "NINA_TE_OMS";
            }
            niño.AsignarTablas(lblsexo.Text);

            // Only these nine boxes are required; head circumference and diagnosis may be empty
            // and get defaults further down.
            if (txtestatura.Text == "" || txtnombre.Text == "" || txtpeso.Text == "" || txtdiaev.Text == "" || txtmesev.Text == "" || txtañoev.Text == "" || txtañona.Text == "" || txtdiana.Text == "" || txtmesna.Text == "")
            {
                MessageBox.Show("Por favor, ingrese datos faltantes...", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int mestest = dtev.Month;
                int mestestna = dtna.Month;
                int añotest = dtev.Year;
                int añotestna = dtna.Year;

                // The weight is parsed twice, as double and as float, because the evaluation
                // methods below receive it in both forms as well as the raw text.
                double pesodoble = double.Parse(txtpeso.Text);
                cm3 = float.Parse(txtestatura.Text);
                float pesofloat = float.Parse(txtpeso.Text);

                niño.talla = cm3;
                // Month comes first, then day, then year. With en-US set above, month 3 and day 15
                // give "3/15/…" and parse as March 15. Swapping the boxes would either fail or
                // swap day and month.
                string strna = (txtmesna.Text + "/" + txtdiana.Text + "/" + txtañona.Text);
                string strev = (txtmesev.Text + "/" + txtdiaev.Text + "/" + txtañoev.Text);
                // An impossible date, such as month 2 with day 30, fails TryParse. The handler
                // then returns at once, skipping the labels, the save and the DecimalCorrecto step
                // at the end.
                if (!DateTime.TryParse(strna, out dtna) || !DateTime.TryParse(strev, out dtev))
                {
                    MessageBox.Show("La fecha ingresada no es válida.", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                niño.Nombre = txtnombre.Text;
                // The age checks below read niño.edadmeses, not the returned mesestest, so the
                // value on niño after this call is what decides the branch.
                int mesestest = niño.ObtenerMeses(dtna, dtev);
                // The upper limit is inclusive: 72 months is evaluated, while 73 months only gets
                // this message.
                if (niño.edadmeses > 72)
                {
                    MessageBox.Show("Este modulo solo puede evaluar a niños menores que 6 años ", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (niño.edadmeses < 0)
                {
                    MessageBox.Show("La edad del niño no puede ser menor a 0 Meses", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // A position must be selected, because SelectedItem is read without a null
                    // check. Lying ("Acostado") and any age under 12 months use age-split tables,
                    // and any other position uses the standing tables.
                    if (cmbposicion.SelectedItem.ToString() == "Acostado" || niño.edadmeses <= 11)
                    {
                        // For example, an 8-month-old uses the 0 to 11 month method whatever the
                        // position. A 30-month-old lying down uses EVALUAR_NINO_12_A_59_MESES, and
                        // one standing uses the _PIE method in the outer else.
                        if (niño.edadmeses <= 11)
                        {
                            decimal decime = decimal.Parse(cm3.ToString());
                            niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, pesodoble, pesofloat, niño.edadmeses);

                            if (txtperimetrocraneano.Text == "")
                            { txtperimetrocraneano.Text = "0"; }

                            // A diagnosis typed by the user replaces the computed veredicto, and
                            // that text is what the report and lblprueba then show.
                            if (txtdiag.Text != "")
                            { niño.veredicto = txtdiag.Text; }

                            // A prom_PT of 0 after the evaluation is treated as no usable result
                            // for this height and position. The report is skipped, but the label
                            // update and the save at the end still run.
                            if (niño.prom_PT == 0)
                            {
                                MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // The report form is never shown: pdf() is called on it directly
                                // and it stays invisible. comboBox2 and comboBox3 need a
                                // selection, because their SelectedItem is read without a null
                                // check.
                                reportniños2 frm = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Convert.ToDouble(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                frm.pdf();
                                frm.Visible = false;
                            }
                        }
                        else if (niño.edadmeses >= 12 && niño.edadmeses <= 72)
                        {
                            decimal decime = decimal.Parse(cm3.ToString());
                            niño.ObtenerMeses(dtna, dtev);
                            niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, pesodoble, pesofloat, niño.edadmeses);

                            if (txtperimetrocraneano.Text == "")
                            { txtperimetrocraneano.Text = "0"; }

                            if (txtdiag.Text != "")
                            { niño.veredicto = txtdiag.Text; }

                            if (txtperimetrocraneano.Text == "")
                            { txtperimetrocraneano.Text = "0"; }

                            if (txtdiag.Text != "")
                            { niño.veredicto = txtdiag.Text; }

                            if (niño.prom_PT == 0)
                            {
                                MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                reportniños2 frm = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Convert.ToDouble(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                frm.pdf();
                                frm.Visible = false;
                            }
                        }
                    }
                    else
                    if (niño.edadmeses >= 12 && niño.edadmeses <= 72)
                    {
                        niño.ObtenerMeses(dtna, dtev);
                        niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, pesodoble, pesofloat, niño.edadmeses);

                        if (txtperimetrocraneano.Text == "")
                        { txtperimetrocraneano.Text = "0"; }

                        if (txtdiag.Text != "")
                        { niño.veredicto = txtdiag.Text; }

                        if (niño.prom_PT == 0)
                        {
                            MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            reportniños2 frm = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Convert.ToDouble(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                            frm.pdf();
                            frm.Visible = false;
                        }
                    }
                }//fin del parentesis
                // These lines run after every branch above, including the age error messages and
                // the prom_PT == 0 case. In those cases the labels show whatever veredicto and
                // Estado_Crecimiento niño already held, possibly from an earlier evaluation.
                lblestado.Visible = true;
                lblprueba.Visible = true;
                lblprueba.Text = niño.veredicto;
                lblestado.Text = niño.Estado_Crecimiento;
                // Saving happens automatically only when interruptor is checked, and it is reached
                // after an age error message too.
                if (interruptor.Checked) Guardar(false);
            }
            // DecimalCorrecto is true when the height has no '.' part (en-US, set above), or when
            // its fractional part is exactly 0.5. For example, "80.5" gives true and "80.3" false.
            string tallatexto = cm3.ToString();
            // This step sits outside the missing-data check, so when boxes were empty it works on
            // the cm3 left by an earlier evaluation.
            if (cm3.ToString().Contains('.'))
            {
                string[] separar = tallatexto.Split('.');
                int primeraparte = int.Parse(separar[0]);
                // For example, "80.5" splits into "80" and "5", and "0." plus "5" parses as 0.5. A
                // float holds 0.5 exactly, so the equality test with 0.5 works for this case.
                float ultimaparte = float.Parse("0." + separar[1]);
                if (ultimaparte == 0.5)
                {
                    DecimalCorrecto = true;
                }
                else
                {
                    DecimalCorrecto = false;
                }
            }
            else
            {
                DecimalCorrecto = true;
            }
            string sep = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        }

        private void txtrut_Leave(object sender, EventArgs e)
        {
            // Leaving the RUT box runs the same code as pressing Enter in it, so tabbing away
            // triggers whatever txtrut_KeyPress does on Enter.
            txtrut_KeyPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }

        private void Niños5_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+T works as a shortcut that raises button5's click when this form's KeyDown
            // handler receives the key.
            if (e.Alt == true && e.KeyCode == Keys.T)
            {
                button5.PerformClick();
            }
        }

        /// <summary>
        /// Runs the same evaluation as button12_Click, but ends with datosimprimir and then
        /// datosimprimira on the report form instead of pdf(). Every step is inside a try block, so
        /// a non-numeric field, a missing combo selection or an unreadable date appears as the
        /// exception message instead of a specific alert.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                if (lblsexo.Text == "Masculino")
                {
                    PE_OMS = "NINO_PE_OMS";
                    PT_50_100_OMS = "NINO_PT_50_100_OMS";
                    PT_80_130_OMS = "NINO_PT_80_130_OMS";
                    TE_OMS = "NINO_TE_OMS";
                }
                else
                {
                    PE_OMS = "NINA_PE_OMS";
                    PT_50_100_OMS = "NINA_PT_50_100_OMS";
                    PT_80_130_OMS = "NINA_PT_80_130_OMS";
                    TE_OMS = "NINA_TE_OMS";
                }
                niño.AsignarTablas(lblsexo.Text);

                if (txtestatura.Text == "" || txtnombre.Text == "" || txtpeso.Text == "" || txtdiaev.Text == "" || txtmesev.Text == "" || txtañoev.Text == "" || txtañona.Text == "" || txtdiana.Text == "" || txtmesna.Text == "")
                {
                    MessageBox.Show("Por favor, ingrese datos faltantes...");
                }
                else
                {
                    int mestest = dtev.Month;
                    int mestestna = dtna.Month;
                    int añotest = dtev.Year;
                    int añotestna = dtna.Year;

                    double pesodoble = double.Parse(txtpeso.Text);
                    cm3 = float.Parse(txtestatura.Text);
                    float pesofloat = float.Parse(txtpeso.Text);

                    niño.talla = cm3;
                    string strna = (txtmesna.Text + "/" + txtdiana.Text + "/" + txtañona.Text);
                    string strev = (txtmesev.Text + "/" + txtdiaev.Text + "/" + txtañoev.Text);
                    // Convert.ToDateTime throws on an impossible date, such as month 13. The catch
                    // below shows that message, and the labels, the save and the DecimalCorrecto
                    // step are skipped.
                    dtna = Convert.ToDateTime(strna);
                    dtev = Convert.ToDateTime(strev);
                    niño.Nombre = txtnombre.Text;
                    int mesestest = niño.ObtenerMeses(dtna, dtev);
                    if (niño.edadmeses > 72)
                    {
                        MessageBox.Show("Este modulo solo puede evaluar a niños menores que 6 años ");
                    }
                    else if (niño.edadmeses < 0)
                    {
                        MessageBox.Show("La edad del niño no puede ser menor a 0 Meses");
                    }
                    else
                    {
                        // As in button12_Click, a missing position makes SelectedItem null. The
                        // ToString call then throws, and the catch shows the message.
                        if (cmbposicion.SelectedItem.ToString() == "Acostado" || niño.edadmeses <= 11)
                        {
                            if (niño.edadmeses <= 11)
                            {
                                decimal decime = decimal.Parse(cm3.ToString());
                                niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, pesodoble, pesofloat, niño.edadmeses);

                                if (txtperimetrocraneano.Text == "")
                                { txtperimetrocraneano.Text = "0"; }

                                if (txtdiag.Text != "")
                                { niño.veredicto = txtdiag.Text; }

                                // In this branch the report form is created before the prom_PT
                                // check, so it is constructed even when nothing is printed.
                                reportniños2 frm = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Convert.ToDouble(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                if (niño.prom_PT == 0)
                                {
                                    MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
                                }
                                else
                                {
                                    frm.datosimprimir();
                                    frm.datosimprimira();
                                    frm.Visible = false;
                                }
                            }
                            else if (niño.edadmeses >= 12 && niño.edadmeses <= 72)
                            {
                                decimal decime = decimal.Parse(cm3.ToString());
                                niño.ObtenerMeses(dtna, dtev);
                                niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, pesodoble, pesofloat, niño.edadmeses);

                                if (txtperimetrocraneano.Text == "")
                                { txtperimetrocraneano.Text = "0"; }

                                if (txtdiag.Text != "")
                                { niño.veredicto = txtdiag.Text; }

                                if (txtperimetrocraneano.Text == "")
                                { txtperimetrocraneano.Text = "0"; }

                                if (txtdiag.Text != "")
                                { niño.veredicto = txtdiag.Text; }

                                if (niño.prom_PT == 0)
                                {
                                    MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
                                }
                                else
                                {
                                    reportniños2 frm = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Convert.ToDouble(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                    frm.datosimprimir();
                                    frm.datosimprimira();
                                    frm.Visible = false;
                                }
                            }
                        }
                        else
                        if (niño.edadmeses >= 12 && niño.edadmeses <= 72)
                        {
                            niño.ObtenerMeses(dtna, dtev);
                            niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, pesodoble, pesofloat, niño.edadmeses);

                            if (txtperimetrocraneano.Text == "")
                            { txtperimetrocraneano.Text = "0"; }

                            if (txtdiag.Text != "")
                            { niño.veredicto = txtdiag.Text; }

                            if (niño.prom_PT == 0)
                            {
                                MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
                            }
                            else
                            {
                                reportniños2 frm = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Convert.ToDouble(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                frm.datosimprimir();
                                frm.datosimprimira();
                                frm.Visible = false;
                            }
                        }
                    }//fin del parentesis
                    lblestado.Visible = true;
                    lblprueba.Visible = true;
                    lblprueba.Text = niño.veredicto;
                    lblestado.Text = niño.Estado_Crecimiento;
                    if (interruptor.Checked) Guardar(false);
                }
                // This applies the same DecimalCorrecto rule as at the end of button12_Click,
                // including its use of a cm3 left from earlier when boxes were empty.
                string tallatexto = cm3.ToString();
                if (cm3.ToString().Contains('.'))
                {
                    string[] separar = tallatexto.Split('.');
                    int primeraparte = int.Parse(separar[0]);
                    float ultimaparte = float.Parse("0." + separar[1]);
                    if (ultimaparte == 0.5)
                    {
                        DecimalCorrecto = true;
                    }
                    else
                    {
                        DecimalCorrecto = false;
                    }
                }
                else
                {
                    DecimalCorrecto = true;
                }
                string sep = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Focus returns to the RUT box whenever textBox1 is shown or hidden, and likewise when the
        /// form is entered or activated below, so typing always starts at the RUT.
        /// </summary>
        private void textBox1_VisibleChanged(object sender, EventArgs e)
        {
            txtrut.Focus();
        }

        private void Niños5_Enter(object sender, EventArgs e)
        {
            txtrut.Focus();
        }

        private void Niños5_Activated(object sender, EventArgs e)
        {
            txtrut.Focus();
        }

        /// <summary>
        /// Loads a stored visit from the row of the current cell (not e.RowIndex). Columns used: 1
        /// RUT, 2 name, 3 birth date, 4 evaluation date, 5 weight, 7 height, 8 position, 9 head
        /// circumference, 12 verdict, 13 growth state and 15 blood pressure.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rwindex = dataGridView1.CurrentCell.RowIndex;
            txtrut.Text = dataGridView1.Rows[rwindex].Cells[1].FormattedValue.ToString();
            // Commas become dots so that weight, height and head circumference parse under the
            // en-US culture used by the evaluation.
            txtpeso.Text = dataGridView1.Rows[rwindex].Cells[5].FormattedValue.ToString().Replace(',', '.');
            txtestatura.Text = dataGridView1.Rows[rwindex].Cells[7].FormattedValue.ToString().Replace(',', '.');
            txtnombre.Text = dataGridView1.Rows[rwindex].Cells[2].FormattedValue.ToString();
            cmbposicion.SelectedValue = dataGridView1.Rows[rwindex].Cells[8].FormattedValue.ToString();
            txtperimetrocraneano.Text = dataGridView1.Rows[rwindex].Cells[9].FormattedValue.ToString().Replace(',', '.');
            // FindStringExact returns -1 when the stored position matches no item. That clears the
            // selection, and SelectedItem is then null for the evaluation handlers.
            cmbposicion.SelectedIndex = cmbposicion.FindStringExact(dataGridView1.Rows[rwindex].Cells[8].FormattedValue.ToString());
            try
            {
                // Dates are stored day-month-year and split on '-'; for example "05-03-…" gives
                // day "05" and month "03". A cell with fewer than three parts throws, and because
                // the pressure lines share this try block, they are skipped too.
                string[] partesev = dataGridView1.Rows[rwindex].Cells[4].FormattedValue.ToString().Split('-');//fecha evaluacion
                string[] partesna = dataGridView1.Rows[rwindex].Cells[3].FormattedValue.ToString().Split('-');//fecha nacimiento
                txtañoev.Text = partesev[2];
                txtmesev.Text = partesev[1];
                txtdiaev.Text = partesev[0];

                txtdiana.Text = partesna[0];
                txtmesna.Text = partesna[1];
                txtañona.Text = partesna[2];

                // Blood pressure is expected as three parts split by '/'. For example, "100/60/50"
                // shows "100/60" and "50", and metodoprev puts that reading into niño for the report.
                // Unticking first clears the last reading, so a visit saved without one (fewer
                // parts, an exception ignored here) shows and reports none.
                checkPresion.Checked = false;
                string[] partespresion = dataGridView1.Rows[rwindex].Cells[15].FormattedValue.ToString().Split('/');
                lblPresionArterial.Text = partespresion[0] + "/" + partespresion[1];
                lblPresionArterial2.Text = partespresion[2];
                lblLinkTabla.Text = "ver tabla";
                guarda3 = true;
                checkPresion.Checked = true;
                metodoprev();
            }
            catch { }
            try
            {
                // Replaying Enter in both year boxes runs their key handlers as if the user had
                // just finished typing the dates. Any exception they throw is ignored.
                KeyPressEventArgs evr = new KeyPressEventArgs((char)Keys.Enter);
                txtañona_KeyPress(sender, evr);
                txtañoev_KeyPress(sender, evr);
            }
            catch
            {
            }
            lblestado.Visible = true;
            lblprueba.Visible = true;
            // The labels show the verdict and state saved with the visit, not a fresh evaluation
            // of the loaded values.
            lblprueba.Text = dataGridView1.Rows[rwindex].Cells[12].FormattedValue.ToString();
            lblestado.Text = dataGridView1.Rows[rwindex].Cells[13].FormattedValue.ToString();
            // Setting guarda3 marks the shown data as saved, which button16_Click requires before
            // it opens any chart.
            guarda3 = true;
        }

        /// <summary>
        /// Opens the height-for-age chart for the shown child, but only after a row has been loaded
        /// (guarda3). An age of 24 months or less opens the under-two chart, so 24 months goes
        /// there and 25 months gets the 2 to 6 year chart. Ages over 72 months also get the 2 to 6
        /// year chart, because no limit is checked here.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (guarda3)
            {
                if (txtestatura.Text == "" || txtnombre.Text == "" || txtpeso.Text == "" || txtdiaev.Text == "" || txtmesev.Text == "" || txtañoev.Text == "" || txtañona.Text == "" || txtdiana.Text == "" || txtmesna.Text == "")
                {
                    MessageBox.Show("Por favor, ingrese datos faltantes...");
                }
                else
                {
                    // en-US is set before Convert.ToDateTime so the "month/day/year" strings are
                    // read in that order.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    string strna = (txtmesna.Text + "/" + txtdiana.Text + "/" + txtañona.Text);
                    string strev = (txtmesev.Text + "/" + txtdiaev.Text + "/" + txtañoev.Text);
                    dtna = Convert.ToDateTime(strna);
                    dtev = Convert.ToDateTime(strev);
                    int mesestest = niño.ObtenerMeses(dtna, dtev);
                    if (niño.edadmeses <= 24)
                    {
                        chart_menores2añostallaedad showing = new chart_menores2añostallaedad(txtrut.Text, comboBox2.SelectedItem.ToString(), txtnombre.Text);
                        showing.Visible = true;
                        return;
                    }
                    else
                    {
                        chart_mayores2_6añostallaedad showing2 = new chart_mayores2_6añostallaedad(txtrut.Text, comboBox2.SelectedItem.ToString(), txtnombre.Text);
                        showing2.Visible = true;
                        return;
                    }

                }
            }
            else
            {
                MessageBox.Show("Necesita guardar los datos para poder ver los gráficos");
            }
        }

        /// <summary>
        /// Normalises the height to a whole or half unit. A fraction below .5 is dropped and one
        /// above .5 rounds up: 80.3 becomes "80.0", 80.7 becomes "81.0", and 80.5 stays as typed. A
        /// whole number such as 80 also becomes "80.0".
        /// </summary>
        private void txtestatura_Leave(object sender, EventArgs e)
        {
            if (txtestatura.Text != "")
            {
                double resultario;
                if (!double.TryParse(txtestatura.Text, out resultario))
                {
                    MessageBox.Show("el valor ingresado no es válido");
                    txtestatura.Focus();
                }
                else
                {
                    // The check above used the current culture, but this parse uses the invariant
                    // one. The two agree only when the decimal separator is '.', as under the
                    // en-US culture set by the evaluation handlers.
                    float talla = float.Parse(txtestatura.Text, CultureInfo.InvariantCulture.NumberFormat);
                    if ((talla % 1) < 0.5)
                    {
                        // Math.Round of a value whose fraction is below .5 drops the fraction. The
                        // whole result prints without decimals, so appending ".0" gives exactly
                        // one decimal place.
                        txtestatura.Text = Math.Round(talla) + ".0";
                    }
                    else
                    {
                        // The != 0.5 test leaves an exact half untouched. For a typed 80.5 the
                        // float modulo gives exactly 0.5, so the value is kept.
                        if ((talla % 1) != 0.5 && (talla % 1) > 0.5)
                        {
                            txtestatura.Text = Math.Round(talla) + ".0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Computes canal_pe, canal_pt and canal_te for the current inputs and shows them in
        /// lbl_pe, lbl_pt and lbl_te, with no report or save. It uses a new local ClaseNiño that
        /// shadows the form's niño, so these results leave the evaluation buttons' object
        /// unchanged. Only the call written as this.niño reaches the field. Any parse or date error
        /// is shown as the exception message.
        /// </summary>
        private void CalculaRelaciones()
        {
            if (txtpeso.Text != "" && txtestatura.Text != "")
            {
                try
                {
                    ClaseNiño niño = new ClaseNiño();
                    niño.peso = Convert.ToDouble(txtpeso.Text);
                    niño.talla = float.Parse(txtestatura.Text);

                    string pd = txtpeso.Text;
                    string te = txtestatura.Text;
                    double pesodoble = Convert.ToDouble(pd);
                    float pesofloat = float.Parse(txtpeso.Text);
                    niño.Basededatosdinamica = rutadinamica;

                    if (lblsexo.Text == "Masculino")
                    {
                        niño.PE_OMS = "NINO_PE_OMS";
                        niño.PT_50_100_OMS = "NINO_PT_50_100_OMS";
                        niño.PT_80_130_OMS = "NINO_PT_80_130_OMS";
                        niño.TE_OMS = "NINO_TE_OMS";
                    }
                    else
                    {
                        niño.PE_OMS = "NINA_PE_OMS";
                        niño.PT_50_100_OMS = "NINA_PT_50_100_OMS";
                        niño.PT_80_130_OMS = "NINA_PT_80_130_OMS";
                        niño.TE_OMS = "NINA_TE_OMS";
                    }
                    this.niño.AsignarTablas(lblsexo.Text);

                    int diaev = int.Parse(txtdiaev.Text);
                    int diana = int.Parse(txtdiana.Text);
                    int mesev = int.Parse(txtmesev.Text);
                    int mesna = int.Parse(txtmesna.Text);
                    int añoev = int.Parse(txtañoev.Text);
                    int añona = int.Parse(txtañona.Text);
                    // These dates come from new DateTime(year, month, day) on the parsed integers,
                    // so they do not depend on the thread culture. An impossible day, such as 31
                    // in month 4, throws ArgumentOutOfRangeException, which the catch shows.
                    DateTime dtev = new DateTime(añoev, mesev, diaev);
                    DateTime dtna = new DateTime(añona, mesna, diana);
                    // Here the returned month count drives the branches. Ages over 72 months match
                    // no branch, so the three labels keep their old text. A negative count is not
                    // filtered and goes to the 0 to 11 month method.
                    int mes = niño.ObtenerMeses(dtna, dtev);

                    cm3 = float.Parse(txtestatura.Text);
                    // Convert.ToString turns a missing selection into an empty string, which goes
                    // to the standing branch from 12 months.
                    if (Convert.ToString(cmbposicion.SelectedItem) == "Acostado" || mes <= 11)
                    {
                        if (mes <= 11)
                        {
                            niño.EVALUAR_NINO_0_A_11_MESES(pd, te, pesodoble, pesofloat, mes);

                            lbl_pe.Text = niño.canal_pe.ToString();
                            lbl_pt.Text = niño.canal_pt.ToString();
                            lbl_te.Text = niño.canal_te.ToString();
                        }
                        else if (mes >= 12 && mes <= 72)
                        {
                            niño.EVALUAR_NINO_12_A_59_MESES(pd, te, pesodoble, pesofloat, mes);

                            lbl_pe.Text = niño.canal_pe.ToString();
                            lbl_pt.Text = niño.canal_pt.ToString();
                            lbl_te.Text = niño.canal_te.ToString();
                        }
                    }
                    else if (mes >= 12 && mes <= 72)
                    {
                        niño.EVALUAR_NINO_12_A_59_MESES_PIE(pd, te, pesodoble, pesofloat, mes);

                        lbl_pe.Text = niño.canal_pe.ToString();
                        lbl_pt.Text = niño.canal_pt.ToString();
                        lbl_te.Text = niño.canal_te.ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only checks that the weight parses in the current thread culture. After an evaluation
        /// click that culture is en-US, where the default double.TryParse styles accept ',' as a
        /// thousands separator, so "12,5" passes as 125.
        /// </summary>
        private void txtpeso_Leave(object sender, EventArgs e)
        {
            double resultario;
            if (txtpeso.Text != "")
            {
                if (!double.TryParse(txtpeso.Text, out resultario))
                {
                    MessageBox.Show("el valor ingresado no es válido");
                    txtpeso.Focus();
                }
            }
        }

        /// <summary>
        /// Same check as the weight. An empty box is allowed here and later becomes "0" in the
        /// evaluation handlers.
        /// </summary>
        private void txtperimetrocraneano_Leave(object sender, EventArgs e)
        {
            double resultario;
            if (txtperimetrocraneano.Text != "")
            {
                if (!double.TryParse(txtperimetrocraneano.Text, out resultario))
                {
                    MessageBox.Show("el valor ingresado no es válido");
                    txtperimetrocraneano.Focus();
                }
            }
        }

        /// <summary>
        /// Accepts a birth day from 1 to 31 and pads a single digit to two, so "7" becomes "07". It
        /// does not look at the month; txtmesna_Leave checks the day against it.
        /// </summary>
        private void txtdiana_Leave(object sender, EventArgs e)
        {
            if (txtdiana.Text != "")
            {
                int resultario;
                if (!int.TryParse(txtdiana.Text, out resultario))
                {
                    MessageBox.Show("el valor ingresado no es válido");
                    txtdiana.Focus();
                }
                else
                {
                    if (int.Parse(txtdiana.Text) > 31 || int.Parse(txtdiana.Text) < 1)
                    {
                        MessageBox.Show("el valor ingresado no es válido");
                        txtdiana.Focus();
                        return;
                    }
                    if (txtdiana.Text.Length == 1)
                    {
                        txtdiana.Text = "0" + txtdiana.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the birth month (1 to 12, padded like the day), then checks the birth day
        /// against it. The limits are 31 for months 1, 3, 5, 7, 8, 10 and 12, 30 for months 4, 6, 9
        /// and 11, and 29 for month 2 in any year. A February 29 in a non-leap year therefore
        /// passes here and is left to the later date parse.
        /// </summary>
        private void txtmesna_Leave(object sender, EventArgs e)
        {
            if (txtmesna.Text != "")
            {
                int resultario;
                if (!int.TryParse(txtmesna.Text, out resultario))
                {
                    MessageBox.Show("el valor ingresado no es válido");
                    txtmesna.Focus();
                    return;
                }
                else
                {
                    if (int.Parse(txtmesna.Text) > 12 || int.Parse(txtmesna.Text) < 1)
                    {
                        MessageBox.Show("el valor ingresado no es válido");
                        txtmesna.Focus();
                        return;
                    }
                    if (txtmesna.Text.Length == 1)
                    {
                        txtmesna.Text = "0" + txtmesna.Text;
                    }
                }
            }
            // This point is reached only when the month was valid, since each failure above
            // returns. A day too large for the month moves focus to the month box, not the day
            // box.
            if (txtmesna.Text != "")
            {
                //mes enero
                if (int.Parse(txtmesna.Text) == 1)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Enero no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 2)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 29)
                        {
                            MessageBox.Show("Febrero no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 3)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Marzo no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 4)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 30)
                        {
                            MessageBox.Show("Abril no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 5)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Mayo no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 6)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 30)
                        {
                            MessageBox.Show("Junio no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 7)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Julio no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 8)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Agosto no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 9)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 30)
                        {
                            MessageBox.Show("Septiembre no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 10)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Octubre no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 11)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 30)
                        {
                            MessageBox.Show("Noviembre no puede tener esa cantidad de días");
                            txtmesna.Focus();
                            return;
                        }
                    }
                }
                else if (int.Parse(txtmesna.Text) == 12)
                {
                    if (txtdiana.Text != "")
                    {
                        if (int.Parse(txtdiana.Text) > 31)
                        {
                            MessageBox.Show("Diciembre no puede tener esa cantidad de días");
                            txtmesna.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when all three birth boxes are filled. The dates are joined as year-month-day.
        /// A birth date later than now clears the year box and refocuses it.
        /// </summary>
        private void txtañona_Leave(object sender, EventArgs e)
        {
            int caracter1 = txtdiana.Text.Length;
            int caracter2 = txtmesna.Text.Length;
            int caracter3 = txtañona.Text.Length;
            int caracter4 = txtdiaev.Text.Length;
            int caracter5 = txtmesev.Text.Length;
            int caracter6 = txtañoev.Text.Length;
            if (caracter1 > 0 && caracter2 > 0 && caracter3 > 0)
            {
                string fecha1 = txtañona.Text + "-" + txtmesna.Text + "-" + txtdiana.Text;
                string fecha2 = txtañoev.Text + "-" + txtmesev.Text + "-" + txtdiaev.Text;
                // The comparison is with the current local time, so a birth date of today passes.
                DateTime dt = DateTime.Now;
                DateTime resultario;
                if (DateTime.TryParse(fecha1, out resultario))
                {
                    if (resultario > dt)
                    {
                        MessageBox.Show("La fecha de nacimiento ingresada no es válida.", "fecha del futuro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtañona.Text = "";
                        txtañona.Focus();
                    }
                    else
                    {
                        //bifurcacion para año de evaluacion
                        DateTime resultario1;
                        // cambiar() and then evaluaCraneo() run only when the evaluation boxes are
                        // also filled, parse, and give a date strictly later than the birth date.
                        // Equal dates run neither.
                        if (caracter4 > 0 && caracter5 > 0 && caracter6 > 0)
                        {
                            if (DateTime.TryParse(fecha2, out resultario1))
                            {
                                //aca se hace bifurcacion entre fechas
                                if (resultario1 > resultario)
                                {
                                    cambiar();
                                    evaluaCraneo();
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Classifies head circumference for children up to 24 months. The result is shown in
        /// lblestadopc and also selected in comboBox3, whose selection the report constructor
        /// receives. The month/day/year strings are read with the current thread culture, so month
        /// comes first only once en-US has been set, as the evaluation handlers do.
        /// </summary>
        private void evaluaCraneo()
        {
            try
            {
                string strna = (txtmesna.Text + "/" + txtdiana.Text + "/" + txtañona.Text);
                string strev = (txtmesev.Text + "/" + txtdiaev.Text + "/" + txtañoev.Text);
                dtna = Convert.ToDateTime(strna);
                dtev = Convert.ToDateTime(strev);
                int meses = niño.ObtenerMeses(dtna, dtev);
                // For example, 24 months is evaluated and 25 months only hides the label. A zero
                // circumference, an empty box (float.Parse throws into the catch) or an unreadable
                // date also just hide it.
                if (meses <= 24)
                {
                    if (float.Parse(txtperimetrocraneano.Text) > 0)
                    {
                        niño.EvaluarPerimetro(txtperimetrocraneano.Text, meses, lblsexo.Text);

                        lblestadopc.Text = niño.pc1;
                        comboBox3.SelectedItem = niño.pc1;
                        lblestadopc.Visible = true;
                    }
                    else
                    { lblestadopc.Visible = false; }
                }
                else
                {
                    lblestadopc.Visible = false;
                }
            }
            catch
            {
                lblestadopc.Visible = false;
            }
        }

        /// <summary>
        /// Same rule as the birth day: 1 to 31, with a single digit padded to two, so "9" becomes
        /// "09". No month check is done for the evaluation date here.
        /// </summary>
        private void txtdiaev_Leave(object sender, EventArgs e)
        {
            if (txtdiaev.Text != "")
            {
                int resultario;
                if (!int.TryParse(txtdiaev.Text, out resultario))
                {
                    MessageBox.Show("el valor ingresado no es válido");
                    txtdiaev.Focus();
                }
                else
                {
                    if (int.Parse(txtdiaev.Text) > 31 || int.Parse(txtdiaev.Text) < 1)
                    {
                        MessageBox.Show("el valor ingresado no es válido");
                        txtdiaev.Focus();
                        return;
                    }
                    else
                    {
                        if (txtdiaev.Text.Length == 1)
                        {
                            txtdiaev.Text = "0" + txtdiaev.Text;
                        }
                    }
                }
            }
        }
    }
}
