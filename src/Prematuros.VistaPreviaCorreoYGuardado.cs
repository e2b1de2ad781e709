/*
 * Handles the preterm-infant form's preview, e-mail PDF, save and history actions, plus the
 * keystroke handlers that work out a corrected age from gestation weeks. Pressing Enter in a birth
 * or evaluation year runs cambiar2. It subtracts (40 − weeks) × 7 days from the days lived, fills
 * the corrected-date fields, stores new_nacimiento or SEMANAS_NONACIDO, and refreshes the
 * head-circumference and P/E, P/T, T/E displays. btnPreview_Click, btnCorreo_Click and
 * btnSave_Click first simulate those Enter presses so the corrected date is current. They then
 * evaluate the shared niño object by age band and open a report, write its PDF, or insert a row
 * keyed by R.U.T. and evaluation date. After a save, or after the history window closes,
 * txtrut_KeyPress reloads the patient's saved evaluations into the grid.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Tulpep.NotificationWindow;


namespace EvaNu
{
    public partial class Prematuros : Form
    {
        /// <summary>
        /// Shows the evaluation report on screen. Every field must be filled and gestation must
        /// fall between 24 and 36 weeks; the age in months is then taken from the corrected birth
        /// date. A negative age opens the unborn report. Otherwise the age band picks the
        /// evaluation and edadreal picks between reportniñosprematuros and reportniños2. Any parse
        /// or date error anywhere in the body falls to the single catch at the end, which shows one
        /// generic message.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The simulated Enter presses run the same handlers as typing. The two year
                // handlers call cambiar2, so the corrected day, month and year fields are refilled
                // from the current inputs before they are read below. Each handler also moves
                // focus along the form.
                KeyPressEventArgs enter = new KeyPressEventArgs((char)Keys.Enter);
                txtsemanasgestacion_KeyPress(sender, enter);
                txtperimetrocraneano_KeyPress(sender, enter);
                txtañona_KeyPress(sender, enter);
                txtañoev_KeyPress(sender, enter);


                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                int sexo = 0;
                // This value is only used by the unborn branch, which reassigns sexo before
                // passing it on; the other reports receive the combo's text instead.
                if (comboBox2.SelectedIndex == 1)
                {
                    sexo = 1;
                }
                string gestacion = txtsemanasgestacion.Text;
                string peso = txtpeso.Text;
                string estatura = txtestatura.Text;
                string pc = txtperimetrocraneano.Text;

                string diana = txtdiana.Text;
                string mesna = txtmesna.Text;
                string añona = txtañona.Text;

                string diaev = txtdiaev.Text;
                string mesev = txtmesev.Text;
                string añoev = txtañoev.Text;

                string dia = diacorregido.Text;
                string mes = mescorregido.Text;
                string año = anocorregido.Text;

                string casoprematuro = lblsemanasgestacion.Text;




                // The corrected day, month and year are included here, so this check fails if
                // cambiar2 has never filled them for the current inputs.
                if (nombre.Length <= 0 || gestacion.Length <= 0 || peso.Length <= 0 ||
                    estatura.Length <= 0 || pc.Length <= 0 || diana.Length <= 0 ||
                    mesna.Length <= 0 || añona.Length <= 0 || diaev.Length <= 0 ||
                    mesev.Length <= 0 || añoev.Length <= 0 || dia.Length <= 0 ||
                    mes.Length <= 0 || año.Length <= 0)
                {
                    MessageBox.Show("Por favot, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                // Accepted weeks run from 24 to 36 inclusive, so 23 and 37 both stop here.
                // Non-numeric text makes int.Parse throw into the catch.
                int semanas = int.Parse(txtsemanasgestacion.Text);
                if (semanas < 24 || semanas >= 37)
                {
                    MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // rutadinamica is copied onto niño before AsignarTablas and the evaluations, all
                // of which run on this same shared object.
                niño.Basededatosdinamica = rutadinamica;
                // The four table-name fields are form-level state chosen from lblsexo, which
                // comboBox2_SelectedIndexChanged keeps as Masculino or Femenino; any other text
                // gets the NINA tables.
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
                niño.Nombre = txtnombre.Text;

                // dtna holds the corrected birth date here, so the first age computed is the
                // corrected age. dtna and dtev are form fields and keep these values after the
                // click.
                dtna = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
                dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                // Correction limits (up to 24 corrected months under 32 weeks, 12 from 32 weeks)
                // are checked by the real-age prompts further down.
                niño.ObtenerMeses(dtna, dtev);





                // Stays false unless the user accepts one of the real-age prompts below; it then
                // decides both the recomputed age and which report class is built.
                bool edadreal = false;


                //*******************SI NO HA NACIDO*********************
                if (niño.edadmeses < 0)
                {
                    // A negative corrected age means the corrected birth date lies after the
                    // evaluation, so the child has not yet reached 40 weeks. This branch parses
                    // the raw texts, hands them straight to reportniñosnonacidos, and skips the
                    // prompts and evaluations below.
                    double pesokg = double.Parse(peso);
                    double talla = double.Parse(estatura);
                    double perimetro = double.Parse(pc);

                    DateTime diaev_prematuro = new DateTime(int.Parse(añoev), int.Parse(mesev), int.Parse(diaev));
                    DateTime corregida_prematuro = new DateTime(int.Parse(año), int.Parse(mes), int.Parse(dia));
                    DateTime nacimiento_prematuro = new DateTime(int.Parse(añona), int.Parse(mesna), int.Parse(diana));
                    string diagnostico = txtdiag.Text;

                    int semanasdegestacion = int.Parse(txtsemanasgestacion.Text);
                    // Index 0 becomes 1 and any other index becomes 0, replacing the value set
                    // near the top of the method.
                    if (comboBox2.SelectedIndex == 0)
                    {
                        sexo = 1;
                    }
                    else
                    {
                        sexo = 0;
                    }

                    // ShowDialog blocks until the report closes; the return then ends the click.
                    reportniñosnonacidos report = new reportniñosnonacidos(rut, nombre, sexo, semanasdegestacion, pesokg, talla, perimetro, nacimiento_prematuro, diaev_prematuro, corregida_prematuro, diagnostico);
                    report.ShowDialog();
                    return;

                }
                //***************ES PREMATURO*************







                txtsemanasgestacion_Leave(sender, e);
                // txtsemanasgestacion_Leave, called just above, rewrites lblsemanasgestacion from
                // the weeks text. With weeks already limited to 24–36, the label is one of the
                // three cases tested next.
                string caso = lblsemanasgestacion.Text;

                // For each prematurity level past its limit, the user may continue with real age.
                // Accepting sets edadreal, which switches the age to the natural
                // birth date and the report to reportniños2. Declining ends the click.
                if (caso == "Prematuro Extremo" && niño.edadmeses > 24)
                {
                    // Example: an extreme preterm whose corrected age is 25 months gets this
                    // prompt. Yes continues with real age; No returns with nothing shown.
                    if (MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 24 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        edadreal = true;
                    }
                    else { return; }
                }

                // Moderate (32–33 weeks) and late (34–36 weeks) cases share the 12-month limit.
                // The three ifs are independent, but caso can match at most one of them.
                if (caso == "Prematuro Moderado" && niño.edadmeses > 12)
                {
                    if (MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        edadreal = true;
                    }
                    else { return; }
                }

                if (caso == "Prematuro Tardío" && niño.edadmeses > 12)
                {
                    if (MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        edadreal = true;
                    }
                    else { return; }
                }


                DateTime nacimiento;
                DateTime corregida;

                // nacimiento is the natural birth date and corregida the corrected one; both go to
                // reportniñosprematuros.
                nacimiento = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                corregida = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));

                // With edadreal the age is recomputed from the natural birth date. nacimiento and
                // corregida keep their values, but only reportniñosprematuros receives them, and
                // this path builds reportniños2 instead.
                if (edadreal)
                {
                    dtna = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                    dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                    niño.Nombre = txtnombre.Text;
                    // Re-running ObtenerMeses refreshes niño.edadmeses, which the age-band
                    // branches below read instead of a return value.
                    niño.ObtenerMeses(dtna, dtev);
                }


                // The two bands are 0–11 and 12–60 months. An age above 60 matches neither, so the
                // click ends with no report and no message.
                if (niño.edadmeses <= 11)
                {
                    decimal.Parse(cm3.ToString());
                    // The checks and the report that follow read prom_PT and veredicto from niño
                    // after this call.
                    niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, double.Parse(peso), float.Parse(peso), niño.edadmeses);

                    // A typed diagnosis replaces the computed veredicto, so the report shows the
                    // user's own text.
                    if (txtdiag.Text != "")
                    {
                        niño.veredicto = txtdiag.Text;
                    }
                    // A prom_PT of 0 counts as no usable weight-for-height result: the user is
                    // asked to try the other position, and no report opens.
                    if (niño.prom_PT == 0)
                    {
                        MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");


                    }
                    else
                    {
                        if (edadreal)
                        {
                            // The real-age report, reportniños2, gets no birth dates and no
                            // gestation weeks.
                            reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                             cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);

                            report.ShowDialog();
                        }
                        else
                        {

                            // The corrected-age report also receives the natural and corrected
                            // birth dates and the gestation weeks.
                            reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                             cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, nacimiento, corregida, semanas);
                            report.ShowDialog();
                        }

                    }


                }
                else if (niño.edadmeses >= 12 && niño.edadmeses <= 60)
                {
                    decimal.Parse(cm3.ToString());
                    // From 12 months on, cmbposicion index 0 selects EVALUAR_NINO_12_A_59_MESES
                    // and any other index the _PIE variant; the 0–11 band has no position choice.
                    if (cmbposicion.SelectedIndex == 0) niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, double.Parse(peso), float.Parse(peso), niño.edadmeses);
                    else niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, double.Parse(peso), float.Parse(peso), niño.edadmeses);
                    if (txtdiag.Text != "")
                    {
                        niño.veredicto = txtdiag.Text;
                    }
                    if (niño.prom_PT == 0)
                    {
                        MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");

                    }
                    else
                    {
                        if (edadreal)
                        {
                            reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                            cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                            report.ShowDialog();
                        }
                        else
                        {
                            reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                            cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, nacimiento, corregida, semanas);
                            report.ShowDialog();
                        }
                    }

                }
            }
            catch
            {
                MessageBox.Show("Se ha producido un error al intentar generar el reporte");
            }
        }

        /// <summary>
        /// Evalúa con la edad corregida (o, si aún no cumple 40 semanas, con las semanas de
        /// gestación corregidas) y guarda la evaluación en HistorialPrematuros; una por paciente y
        /// día. Luego recarga el historial del R.U.T.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the two year handlers are simulated here. Both call cambiar2, which
                // refreshes the corrected date fields and SEMANAS_NONACIDO that are read below.
                KeyPressEventArgs enter = new KeyPressEventArgs((char)Keys.Enter);
                txtañona_KeyPress(sender, enter);
                txtañoev_KeyPress(sender, enter);

                // Fewer fields are checked than in the preview. Of the corrected date only the
                // year is tested, and the natural and evaluation dates are left to the DateTime
                // constructors, whose failures reach the catch.
                if (txtrut.Text.Length <= 0 || txtnombre.Text.Length <= 0 || txtsemanasgestacion.Text.Length <= 0 ||
                    txtpeso.Text.Length <= 0 || txtestatura.Text.Length <= 0 || txtperimetrocraneano.Text.Length <= 0 ||
                    anocorregido.Text.Length <= 0)
                {
                    MessageBox.Show("Por favor, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int semanas = int.Parse(txtsemanasgestacion.Text);
                if (semanas < 24 || semanas >= 37)
                {
                    MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DateTime nacimiento = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime corregida = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
                DateTime evaluacion = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                // The niño setup matches the preview, but here the age comes from ObtenerMeses's
                // return value, measured from the corrected birth date to the evaluation.
                niño.Basededatosdinamica = rutadinamica;
                niño.AsignarTablas(lblsexo.Text);
                int meses = niño.ObtenerMeses(corregida, evaluacion);

                string diagnostico;
                string crecimiento;
                // For a negative age, EVALUAR_NO_NACIDO gets SEMANAS_NONACIDO, the corrected
                // gestation weeks that cambiar2 stored. It returns the diagnosis at index 0 and
                // the growth status at index 1.
                if (meses < 0)
                {
                    string[] t = niño.EVALUAR_NO_NACIDO(SEMANAS_NONACIDO, double.Parse(txtpeso.Text), double.Parse(txtestatura.Text), double.Parse(txtperimetrocraneano.Text));
                    diagnostico = t[0];
                    crecimiento = t[1];
                }
                else
                {
                    // There is no upper limit here: any meses of 12 or more takes one of the 12–59
                    // evaluations, chosen by cmbposicion as in the preview.
                    if (meses <= 11)
                        niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, double.Parse(txtpeso.Text), float.Parse(txtpeso.Text), meses);
                    else if (cmbposicion.SelectedIndex == 0)
                        niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, double.Parse(txtpeso.Text), float.Parse(txtpeso.Text), meses);
                    else
                        niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, double.Parse(txtpeso.Text), float.Parse(txtpeso.Text), meses);
                    diagnostico = niño.veredicto;
                    crecimiento = niño.Estado_Crecimiento;
                }
                // A typed diagnosis wins over either computed one, while crecimiento always keeps
                // the computed value.
                if (txtdiag.Text != "") { diagnostico = txtdiag.Text; }

                // The duplicate check runs after the evaluation and before the insert.
                // comprobarregistro_prematuro sets Existeregistro for this R.U.T. and evaluation
                // date, so a second save on the same day stops here.
                niño.comprobarregistro_prematuro(txtrut.Text, evaluacion);
                if (niño.Existeregistro)
                {
                    MessageBox.Show("No se pueden guardar 2 evaluaciones para el mismo paciente en el mismo dia.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Index 0 is stored as M and any other index as F, the same split that
                // comboBox2_SelectedIndexChanged uses for lblsexo.
                string sexo = comboBox2.SelectedIndex == 0 ? "M" : "F";
                // The stored meses is the corrected age, negative for an unborn evaluation. The
                // text returned by INSERTAR_PREMATURO is shown as-is.
                string mensaje = niño.INSERTAR_PREMATURO(txtrut.Text, nacimiento, evaluacion, corregida, semanas, double.Parse(txtpeso.Text), meses,
                    double.Parse(txtestatura.Text), cmbposicion.SelectedItem.ToString(), txtnombre.Text, double.Parse(txtperimetrocraneano.Text), diagnostico, crecimiento, sexo);
                MessageBox.Show(mensaje, titulo_alertas);

                // Simulating Enter on txtrut reloads the grid so the new row appears.
                txtrut_KeyPress(sender, enter);
            }
            catch
            {
                MessageBox.Show("Se ha producido un error al intentar guardar la evaluación");
            }
        }

        /// <summary>
        /// Con Enter (txtrut_Leave lo simula) valida el R.U.T. chileno, o el DNI de Panamá según el
        /// país del usuario, y muestra en dataGridView1 las evaluaciones guardadas de ese paciente.
        /// </summary>
        private void txtrut_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than Enter, or Enter on an empty box, returns without setting
            // e.Handled, so normal typing goes through untouched.
            if (e.KeyChar != (char)Keys.Enter || txtrut.Text.Length <= 0)
            {
                return;
            }
            e.Handled = true;
            Rutas rutas = new Rutas();
            // Rut.Revisar gets the text box and the country flag. When it returns false nothing
            // below runs, and the grid keeps its previous contents.
            if (!Rut.Revisar(txtrut, rutas.esChile())) return;

            // determinarsiexiste_prematuro sets niño.Existe, which decides the grid's data source
            // and the visibility of both the grid and btnhistorial.
            niño.determinarsiexiste_prematuro(txtrut.Text);
            if (niño.Existe)
            {
                niño.ObtenerDatosAntiguos_prematuro(rutas.historial, txtrut.Text);
                // The grid binds the first table of niño.ds, as filled by
                // ObtenerDatosAntiguos_prematuro using the history path taken from Rutas.
                dataGridView1.DataSource = niño.ds.Tables[0];
            }
            else
            {
                dataGridView1.DataSource = null;
            }
            dataGridView1.Visible = niño.Existe;
            btnhistorial.Visible = niño.Existe;
        }

        /// <summary>
        /// Abre el historial del paciente y, al cerrarlo, recarga la grilla (pudo borrarse una fila).
        /// </summary>
        private void btnhistorial_Click(object sender, EventArgs e)
        {
            Historial muestra = new Historial(txtrut.Text, "prematuros");
            muestra.ShowDialog();
            txtrut_KeyPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }

        /// <summary>
        /// Solo deja escribir dígitos y un separador decimal; Enter pasa a la fecha de nacimiento.
        /// </summary>
        private void txtperimetrocraneano_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Backspace are control characters, so they pass this filter. Enter is then
            // taken by the check below.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // Focus jumps to the birth day field, the next input after the head circumference.
                txtdiana.Focus();
            }
        }

        /// <summary>
        /// Enter en el año de nacimiento calcula la fecha y la edad corregidas (cambiar2) y pasa a
        /// la fecha de evaluación. Los botones de reporte simulan este Enter.
        /// </summary>
        private void txtañona_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // cambiar2 parses the birth and evaluation fields, so an incomplete date makes it
                // hide btnpregunta and leaves the corrected fields as they were.
                cambiar2();
                txtdiaev.Focus();
            }
        }

        /// <summary>
        /// Enter en el año de evaluación recalcula la fecha y la edad corregidas y pasa a la vista
        /// previa.
        /// </summary>
        private void txtañoev_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // This is the same recalculation as for the birth year, since a change in either
                // date moves the corrected age.
                cambiar2();
                btnPreview.Focus();
            }
        }

        /// <summary>
        /// Índice 0 (Sr.) es masculino y 1 (Srta.) femenino; lblsexo elige las tablas.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection (index -1) the label also becomes Femenino.
            lblsexo.Text = comboBox2.SelectedIndex == 0 ? "Masculino" : "Femenino";
        }

        /// <summary>
        /// Recalcula los canales P/E, P/T y T/E que se muestran junto a la evaluación.
        /// </summary>
        private void metodoprev()
        {
            CalculaRelaciones();
        }

        /// <summary>
        /// Evalúa el perímetro craneano por la edad corregida, solo hasta los 24 meses y si es mayor
        /// que 0 (como Niños5); en otro caso, o si falta un dato, oculta el resultado.
        /// </summary>
        private void evaluaCraneo()
        {
            try
            {
                // new_nacimiento is the corrected birth date that cambiar2 sets just before
                // calling this method, so the age here is corrected. The shared dtna and dtev
                // fields are overwritten along the way.
                dtna = new_nacimiento;
                dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                int meses = niño.ObtenerMeses(dtna, dtev);
                // Example: a corrected age of 18 months with 34.5 cm is evaluated, while 30 months
                // or a perimeter of 0 hides the label. Text that float.Parse rejects throws and
                // hides it as well.
                if (meses <= 24 && float.Parse(txtperimetrocraneano.Text) > 0)
                {
                    niño.EvaluarPerimetro(txtperimetrocraneano.Text, meses, lblsexo.Text);
                    // After EvaluarPerimetro, niño.pc1 holds the text shown as the
                    // head-circumference result.
                    lblestadopc.Text = niño.pc1;
                    lblestadopc.Visible = true;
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

        private void cmbposicion_SelectedIndexChanged(object sender, EventArgs e)
        {
            metodoprev();
        }

        /// <summary>
        /// Copies the evaluation text shown in textBox1 and confirms with a message box titled with
        /// titulo_alertas.
        /// </summary>
        private void btncopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBox1.Text);
            MessageBox.Show("¡ Evaluación guardada en Porta Papeles, CTRL + V para pegar texto !", titulo_alertas, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Hides the evaluation text box together with its close and copy buttons, and disables
        /// button2 and button3 while the text is hidden.
        /// </summary>
        private void btncerrartxtbx1_Click(object sender, EventArgs e)
        {
            textBox1.Visible = false;
            btncerrartxtbx1.Visible = false;
            button2.Enabled = false;
            button3.Enabled = false;
            btncopy.Visible = false;
        }

        private void txtdiaev_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtmesev_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtañoev_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When focus reaches the preview button, it is sent back to an empty year. The birth year
        /// is checked last, so if both years are empty, focus ends on txtañona.
        /// </summary>
        private void btnPreview_Enter(object sender, EventArgs e)
        {
            if (txtañoev.Text.Length <= 0)
            {
                txtañoev.Focus();

            }
            if (txtañona.Text.Length <= 0)
            {
                txtañona.Focus();

            }
        }

        /// <summary>
        /// Only digits and control keys are accepted; Enter moves on to the weight field.
        /// </summary>
        private void txtsemanasgestacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {

                e.Handled = true;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                txtpeso.Focus();
            }
        }

        /// <summary>
        /// Sorts the weeks into the label that the report buttons read as caso: under 32 is
        /// Extremo, 32–33 Moderado and 34–36 Tardío, so 33 gives Moderado and 34 Tardío. Weeks
        /// under 24 still get Extremo here, and the buttons reject them on their own. At 37 or more
        /// the text and label are cleared, a warning appears and focus returns; an empty box just
        /// takes focus back.
        /// </summary>
        void txtsemanasgestacion_Leave(object sender, EventArgs e)
        {
            if (txtsemanasgestacion.Text.Length > 0)
            {
                int gestacion = int.Parse(txtsemanasgestacion.Text);
                if (gestacion < 32)
                {
                    lblsemanasgestacion.Text = "Prematuro Extremo";
                }
                else if (gestacion <= 33)
                {
                    lblsemanasgestacion.Text = "Prematuro Moderado";
                }
                else if (gestacion < 37)
                {
                    lblsemanasgestacion.Text = "Prematuro Tardío";
                }

                else if (gestacion >= 37)
                {
                    lblsemanasgestacion.Text = "";
                    // Clearing the text makes the buttons' required-field checks fail until valid
                    // weeks are typed again.
                    txtsemanasgestacion.Text = "";
                    MessageBox.Show("Solo se consideran como prematuros aquel parto que tiene lugar antes del cumplimiento de las 37 semanas de gestación.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtsemanasgestacion.Focus();
                    return;
                }

            }
            else
            {
                txtsemanasgestacion.Focus();
            }
        }


        /// <summary>
        /// Computes the corrected birth date from the natural birth date, the evaluation date and
        /// the gestation weeks. It writes that date to the corrected day, month and year fields and
        /// to new_nacimiento, then describes the corrected age. Before 40 weeks are reached, the
        /// result is corrected gestation weeks, stored in SEMANAS_NONACIDO. Empty weeks, or any
        /// parse or date error, hide btnpregunta.
        /// </summary>
        void cambiar2()
        {

            if (txtsemanasgestacion.Text.Length > 0)
            {
                int gestacion = int.Parse(txtsemanasgestacion.Text);

                try
                {
                    int nadiasnatural = int.Parse(txtdiana.Text);
                    int nmesesnatural = int.Parse(txtmesna.Text);
                    int nañonatural = int.Parse(txtañona.Text);

                    int dia = int.Parse(txtdiaev.Text);
                    int mes = int.Parse(txtmesev.Text);
                    int año = int.Parse(txtañoev.Text);
                    DateTime nacenatural = new DateTime(nañonatural, nmesesnatural, nadiasnatural);
                    DateTime evaluacion = new DateTime(año, mes, dia);

                    btnpregunta.Visible = true;


                    // Example: 30 weeks and an evaluation 100 days after birth give edaddias 100,
                    // gestacionrecomendada (40 − 30) × 7 = 70 and valor 30. The corrected birth
                    // date is therefore 70 days after the natural one.
                    int edaddias = (evaluacion - nacenatural).Days;
                    int gestacionrecomendada = (int)(40 - gestacion) * 7;
                    int valor = edaddias - gestacionrecomendada;




                    // All result labels are reset before either branch so that values from an
                    // earlier calculation do not linger; the trailing spaces separate the caption
                    // from the age appended below.
                    lblresultado.Text = "Edad corregida:                  ";
                    texto.Text = "";
                    lbl_pe.Text = ""; lbl_pt.Text = ""; lbl_te.Text = "";
                    lblprueba.Text = ""; lblestado.Text = ""; lblestadopc.Text = "";
                    if (valor > 0)
                    {
                        // The corrected birth date sits valor days before the evaluation, that is
                        // birth + (40 - gestacion) * 7 days.
                        new_nacimiento = evaluacion.AddDays((valor) * -1);
                        diacorregido.Text = new_nacimiento.Day.ToString();
                        mescorregido.Text = new_nacimiento.Month.ToString();
                        anocorregido.Text = new_nacimiento.Year.ToString();

                        // This local ClaseNiño hides the form's niño field, so working out the
                        // display age here leaves the shared object's state alone.
                        ClaseNiño niño = new ClaseNiño();
                        int diferenciaEnMeses = niño.ObtenerMeses(new_nacimiento, evaluacion);
                        if (diferenciaEnMeses >= 0)
                        {
                            // Year, Month and Day are read from the local instance after
                            // ObtenerMeses, with the total in months added in parentheses.
                            lblresultado.Text += niño.Year + " años, " + niño.Month + " meses y " + niño.Day + " días" + " (" + diferenciaEnMeses + " meses).";
                        }
                        else
                        {
                            lblresultado.Text += "(no nacido).";
                        }


                        // Weeks come from rounding valor / 7 to one decimal and splitting the text
                        // at the decimal separator ('.' or ','). For valor 30, 4.2857 rounds to 4.3, so semanas is 4 and dia_ is
                        // 3, the tenth digit rather than a day count.
                        double dias = valor / (double)7;
                        dias = Math.Round(dias, 1);
                        String[] valores = Math.Round(dias, 1).ToString().Split('.', ',');
                        int semanas = int.Parse(valores[0]);
                        int dia_ = valores.Length > 1 ? int.Parse(valores[1]) : 0;

                        // A valor from 7 to 13 gives dias below 2 and the singular semana; below 7
                        // the whole text is replaced two steps later.
                        if (dias < 2)
                        {
                            texto.Text = "Prematuro con " + semanas + " semana de edad corregida";
                        }
                        else
                        {
                            texto.Text = "Prematuro con " + semanas + " semanas de edad corregida";
                        }

                        // Example: a valor of 14 gives dias 2.0, whose text has no decimal part.
                        // dia_ is then 0 and the sentence ends with a plain period.
                        if (dia_ > 0)
                        {
                            texto.Text += " (cumplida).";
                        }
                        else
                        {
                            texto.Text += ".";
                        }

                        if (valor < 7)
                        {
                            texto.Text = "Prematuro con menos de 1 semana de edad corregida.";
                        }

                    }

                    else
                    {
                        DateTime natural = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                        // Here valor is zero or negative, so AddDays(-valor) moves the date
                        // forward from the evaluation to the day the baby reaches 40 weeks.
                        new_nacimiento = evaluacion.AddDays((valor) * -1);
                        diacorregido.Text = new_nacimiento.Day.ToString();
                        mescorregido.Text = new_nacimiento.Month.ToString();
                        anocorregido.Text = new_nacimiento.Year.ToString();

                        //si no ha nacido su edad corregida son semanas de gestacion
                        double dias = valor / (double)7;
                        // Example: 30 weeks evaluated 50 days after birth gives valor −20, so the
                        // corrected date is 20 days after the evaluation. −20 / 7 = −2.857 rounds
                        // to −3, so numero is 37 weeks, which btnSave_Click later passes to
                        // EVALUAR_NO_NACIDO.
                        dias = Math.Round(dias, 0);
                        double numero = 40 + dias;
                        SEMANAS_NONACIDO = (int)numero;

                        lblresultado.Text += numero + " semanas de gestación corregida.";
                        // Returning here skips evaluaCraneo and metodoprev for an unborn child, so
                        // their labels stay blank from the reset above.
                        return;
                    }

                    // evaluaCraneo reads new_nacimiento, so it must come after the assignment in
                    // the branch above.
                    evaluaCraneo();
                    metodoprev();


                }
                catch (Exception e)
                {
                    // The exception only goes to the console. The form shows no message; hiding
                    // btnpregunta is the only visible sign.
                    Console.WriteLine("##### ##### #####");
                    Console.WriteLine(e.Message);
                    Console.WriteLine(e.StackTrace);
                    Console.WriteLine("##### ##### #####");
                    btnpregunta.Visible = false;

                }

            }
            else
            {
                btnpregunta.Visible = false;
            }
        }

        /// <summary>
        /// Opens info_edad_corregida with the natural, corrected and evaluation dates and the
        /// weeks. Any parse or date error is swallowed, and the window simply does not open.
        /// </summary>
        private void btnpregunta_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime nacimiento = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                DateTime corregida = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));

                DateTime evaluacion = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                int semanas = int.Parse(txtsemanasgestacion.Text);

                info_edad_corregida ventana_infoedadcorregida = new info_edad_corregida(nacimiento, corregida, evaluacion, semanas);
                ventana_infoedadcorregida.ShowDialog();
            }
            catch
            {

            }

        }

        private void btncopyname_Click(object sender, EventArgs e)
        {
            // The length check matters because Clipboard.SetText rejects an empty string.
            if (txtnombre.Text.Length > 0)
            {
                Clipboard.SetText(txtnombre.Text);

                // A PopupNotifier gives the confirmation without the modal message box that
                // btncopy_Click uses.
                PopupNotifier popup = new PopupNotifier();
                popup.Image = Properties.Resources.Tests_icon_32;
                popup.ImagePadding = new Padding(10, 22, 5, 0);

                popup.TitleText = "MENSAJE";
                popup.ContentText = "\n" + "NOMBRE COPIADO AL PORTAPAPELES. USAR CONTROL + V PARA PEGAR.";
                popup.Popup();
            }
        }

        private void btncopyrut_Click(object sender, EventArgs e)
        {
            // Same guard and notice as btncopyname_Click, applied to the R.U.T.
            if (txtrut.Text.Length > 0)
            {
                Clipboard.SetText(txtrut.Text);

                PopupNotifier popup = new PopupNotifier();
                popup.Image = Properties.Resources.Tests_icon_32;
                popup.ImagePadding = new Padding(10, 22, 5, 0);

                popup.TitleText = "MENSAJE";
                popup.ContentText = "\n" + "R.U.T. COPIADO AL PORTAPAPELES. USAR CONTROL + V PARA PEGAR.";
                popup.Popup();
            }
        }


        /// <summary>
        /// Follows btnPreview_Click step by step: validation, sex tables, age from the corrected
        /// date and the real-age prompts. The difference is that each report form is created only
        /// to call pdfapaciente and is then disposed, so no window is shown. The unborn case also
        /// writes its PDF through reportniñosnonacidos.
        /// </summary>
        private void btnCorreo_Click(object sender, EventArgs e)
        {
            try
            {
                KeyPressEventArgs enter = new KeyPressEventArgs((char)Keys.Enter);
                txtsemanasgestacion_KeyPress(sender, enter);
                txtperimetrocraneano_KeyPress(sender, enter);
                txtañona_KeyPress(sender, enter);
                txtañoev_KeyPress(sender, enter);


                string rut = txtrut.Text;
                string nombre = txtnombre.Text;
                int sexo = 0;
                // Here sexo starts as 1 for index 0, which is the same mapping the unborn branch
                // applies below.
                if (comboBox2.SelectedIndex == 0)
                {
                    sexo = 1;
                }
                string gestacion = txtsemanasgestacion.Text;
                string peso = txtpeso.Text;
                string estatura = txtestatura.Text;
                string pc = txtperimetrocraneano.Text;

                string diana = txtdiana.Text;
                string mesna = txtmesna.Text;
                string añona = txtañona.Text;

                string diaev = txtdiaev.Text;
                string mesev = txtmesev.Text;
                string añoev = txtañoev.Text;

                string dia = diacorregido.Text;
                string mes = mescorregido.Text;
                string año = anocorregido.Text;

                string casoprematuro = lblsemanasgestacion.Text;




                if (nombre.Length <= 0 || gestacion.Length <= 0 || peso.Length <= 0 ||
                    estatura.Length <= 0 || pc.Length <= 0 || diana.Length <= 0 ||
                    mesna.Length <= 0 || añona.Length <= 0 || diaev.Length <= 0 ||
                    mesev.Length <= 0 || añoev.Length <= 0 || dia.Length <= 0 ||
                    mes.Length <= 0 || año.Length <= 0)
                {
                    MessageBox.Show("Por favot, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                int semanas = int.Parse(txtsemanasgestacion.Text);
                if (semanas < 24 || semanas >= 37)
                {
                    MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                niño.Basededatosdinamica = rutadinamica;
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
                niño.Nombre = txtnombre.Text;

                dtna = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
                dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                niño.ObtenerMeses(dtna, dtev);





                bool edadreal = false;


                //*******************SI NO HA NACIDO*********************
                if (niño.edadmeses < 0)
                {
                    double pesokg = double.Parse(peso);
                    double talla = double.Parse(estatura);
                    double perimetro = double.Parse(pc);

                    DateTime diaev_prematuro = new DateTime(int.Parse(añoev), int.Parse(mesev), int.Parse(diaev));
                    DateTime corregida_prematuro = new DateTime(int.Parse(año), int.Parse(mes), int.Parse(dia));
                    DateTime nacimiento_prematuro = new DateTime(int.Parse(añona), int.Parse(mesna), int.Parse(diana));
                    string diagnostico = txtdiag.Text;

                    int semanasdegestacion = int.Parse(txtsemanasgestacion.Text);
                    if (comboBox2.SelectedIndex == 0)
                    {
                        sexo = 1;
                    }
                    else
                    {
                        sexo = 0;
                    }

                    reportniñosnonacidos report = new reportniñosnonacidos(rut, nombre, sexo, semanasdegestacion, pesokg, talla, perimetro, nacimiento_prematuro, diaev_prematuro, corregida_prematuro, diagnostico);
                    report.pdfapaciente();
                    // The form is only used to build the PDF and is disposed once it is written.
                    report.Dispose();
                    return;

                }
                //***************ES PREMATURO*************







                txtsemanasgestacion_Leave(sender, e);
                string caso = lblsemanasgestacion.Text;

                if (caso == "Prematuro Extremo" && niño.edadmeses > 24)
                {
                    if (MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 24 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        edadreal = true;
                    }
                    else { return; }
                }

                if (caso == "Prematuro Moderado" && niño.edadmeses > 12)
                {
                    if (MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        edadreal = true;
                    }
                    else { return; }
                }

                if (caso == "Prematuro Tardío" && niño.edadmeses > 12)
                {
                    if (MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        edadreal = true;
                    }
                    else { return; }
                }


                DateTime nacimiento;
                DateTime corregida;

                nacimiento = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                corregida = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));

                if (edadreal)
                {
                    dtna = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                    dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                    niño.Nombre = txtnombre.Text;
                    niño.ObtenerMeses(dtna, dtev);
                }


                if (niño.edadmeses <= 11)
                {
                    decimal.Parse(cm3.ToString());
                    niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, double.Parse(peso), float.Parse(peso), niño.edadmeses);

                    if (txtdiag.Text != "")
                    {
                        niño.veredicto = txtdiag.Text;
                    }
                    if (niño.prom_PT == 0)
                    {
                        MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");


                    }
                    else
                    {
                        // Report choice follows the same edadreal rule as the preview:
                        // reportniños2 for real age, reportniñosprematuros with dates and weeks
                        // otherwise.
                        if (edadreal)
                        {
                            reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                             cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);

                            report.pdfapaciente();
                            // The report form is never displayed, so it is disposed right after
                            // its PDF is written.
                            report.Dispose();
                        }
                        else
                        {

                            reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                             cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, nacimiento, corregida, semanas);
                            report.pdfapaciente();
                            report.Dispose();
                        }

                    }


                }
                else if (niño.edadmeses >= 12 && niño.edadmeses <= 60)
                {
                    decimal.Parse(cm3.ToString());
                    if (cmbposicion.SelectedIndex == 0) niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, double.Parse(peso), float.Parse(peso), niño.edadmeses);
                    else niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, double.Parse(peso), float.Parse(peso), niño.edadmeses);
                    if (txtdiag.Text != "")
                    {
                        niño.veredicto = txtdiag.Text;
                    }
                    if (niño.prom_PT == 0)
                    {
                        MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");

                    }
                    else
                    {
                        if (edadreal)
                        {
                            reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                            cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                            report.pdfapaciente();
                            report.Dispose();
                        }
                        else
                        {
                            reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text,
                            cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, nacimiento, corregida, semanas);
                            report.pdfapaciente();
                            report.Dispose();
                        }
                    }

                }


            }
            catch
            {
                MessageBox.Show("Se ha producido un error al intentar generar el reporte");
            }
        }






        #region

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call. When disposing is false,
            // only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion


    }
}
