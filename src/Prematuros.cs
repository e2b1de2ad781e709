/*
 * Windows Forms screen for assessing premature children: it loads and saves a free-text anamnesis
 * and turns the entered measurements and dates into printed reports or growth charts. Text files
 * are read directly, while Word files are opened through COM automation and their text is pulled
 * across via the clipboard into textBox1. The report and chart handlers share the form-level niño
 * object and the dtna/dtev fields: each builds the dates, calls niño.ObtenerMeses, then branches
 * on niño.edadmeses. Before reading any values, they replay Enter on several input fields so those
 * fields' KeyPress handlers run first.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace EvaNu
{
    public partial class Prematuros : Form
    {
        /// <summary>
        /// Deja seleccionados los valores que leen los manejadores (Sr., Acostado, PC normal) y la
        /// fecha de evaluación de hoy.
        /// </summary>
        public Prematuros()
        {
            InitializeComponent();
            comboBox2.SelectedIndex = 0;
            cmbposicion.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            // The evaluation-date fields get today's numeric parts without leading zeros (for
            // example "5", "3", and the four-digit year). The report handlers later read them back
            // with int.Parse.
            txtdiaev.Text = DateTime.Today.Day.ToString();
            txtmesev.Text = DateTime.Today.Month.ToString();
            txtañoev.Text = DateTime.Today.Year.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                label17.Visible = false;
                // The culture stays set on the UI thread after this handler returns. Later parsing
                // on that thread, such as the double.Parse calls for weight and height, then
                // follows es-CL number formatting rather than the machine's.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CL");
                // Clearing FileName makes the dialog open without the previously chosen name
                // prefilled.
                openFileDialog1.FileName = "";

                openFileDialog1.InitialDirectory = Application.StartupPath;
                openFileDialog1.Filter = "Archivo de texto (*.txt; *.doc; *.docx)|*.txt;*.doc;*.docx";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The format is whatever follows the last dot, so "C:\datos\ficha.docx" gives
                    // "docx". The comparisons below are case-sensitive, so "FICHA.DOCX" lands in
                    // the unsupported-format warning.
                    string[] datos = openFileDialog1.FileName.Split('.');
                    string ruta = openFileDialog1.FileName;
                    string formato = datos[datos.Length - 1];

                    if (formato == "doc" || formato == "docx")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Starts a Word instance through COM from the given class ID. The as-cast
                        // yields null rather than throwing if the object does not expose that
                        // interface.
                        Microsoft.Office.Interop.Word._Application oWord_app = System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046"))) as Microsoft.Office.Interop.Word._Application;
                        Microsoft.Office.Interop.Word.Documents oDocs = oWord_app.Documents;

                        object Filename = ruta;
                        // The interop Open signature takes every argument as ref object.
                        // Type.Missing fills each slot Word should treat as omitted, leaving its
                        // defaults in place.
                        object oMissing = System.Type.Missing;
                        object ReadOnly = false;
                        object oFalse = false;
                        object fmt = System.Type.Missing;
                        object stl = System.Type.Missing;
                        object aFmt = System.Type.Missing;
                        object enc = System.Type.Missing;
                        object oStrTemplate = System.Type.Missing;
                        object devMD = System.Type.Missing;
                        object enc2 = System.Type.Missing;
                        object attach = System.Type.Missing;
                        object oVisible = System.Type.Missing;
                        object oFindText = System.Type.Missing;
                        object oReplacewith = System.Type.Missing;

                        Microsoft.Office.Interop.Word._Document oWord_doc = null;
                        try
                        {
                            // Only two arguments carry real values here: the file path in the
                            // first slot and ReadOnly = false in the third. Every other position
                            // is Type.Missing.
                            oWord_doc = oDocs.Open(
                                ref Filename,
                                ref oMissing,
                                ref ReadOnly,
                                ref fmt,
                                ref oFindText,
                                ref oReplacewith,
                                ref stl,
                                ref oVisible,
                                ref aFmt,
                                ref enc,
                                ref enc2,
                                ref oMissing,
                                ref oMissing,
                                ref attach,
                                ref devMD,
                                ref oStrTemplate
                            );

                            textBox1.Location = new System.Drawing.Point(12, 11);
                            textBox1.Size = new System.Drawing.Size(654, 411);
                            textBox1.Visible = true;

                            // The document text is obtained by selecting all content, copying it,
                            // and reading it back as plain text from the clipboard. Any formatting
                            // is therefore dropped in textBox1.
                            oWord_doc.Content.Select();

                            oWord_doc.Content.Copy();


                            textBox1.Text = Clipboard.GetText();
                            // The clipboard is emptied right after reading, so the copied document
                            // content does not remain there.
                            Clipboard.Clear();
                        }
                        finally
                        {
                            // Close and then Quit release the document and the hidden Word process, also
                            // when a step above throws.
                            if (oWord_doc != null) oWord_doc.Close(ref oMissing, ref oMissing, ref oMissing);
                            oWord_app.Quit(ref oMissing, ref oMissing, ref oMissing);
                        }
                        // Both save buttons become usable only after a file has loaded
                        // successfully; an exception above skips these lines.
                        button2.Enabled = true;
                        button3.Enabled = true;

                        btncopy.Visible = true;
                        btncerrartxtbx1.Visible = true;

                        Cursor.Current = Cursors.Default;
                    }
                    else if (formato == "txt")
                    {
                        textBox1.Location = new System.Drawing.Point(12, 11);
                        textBox1.Size = new System.Drawing.Size(654, 411);
                        textBox1.Visible = true;
                        textBox1.BringToFront();

                        // The file is read as UTF-8, and both save handlers write UTF-8 back, so
                        // accented Spanish text keeps its encoding on a round trip.
                        System.IO.StreamReader file = new System.IO.StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF8);               

                        textBox1.Text = file.ReadToEnd();

                        file.Close();
                        button2.Enabled = true;
                        button3.Enabled = true;

                        btncopy.Visible = true;
                        btncerrartxtbx1.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("El archivo que intenta abrir no es compatible. Solo se admiten archivos con formato .txt, .doc o .docx (Microsoft Office Word).", "Error de formato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, Word automation or file reading ends up here,
                // shown with its own message. No partial state is rolled back.
                MessageBox.Show(ex.Message, "Error al abrir anamnesis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving reuses the path of the last file loaded through openFileDialog1, so the
                // extension is derived again from that same path.
                string[] datos = openFileDialog1.FileName.Split('.');
                string ruta = openFileDialog1.FileName;
                string formato = datos[datos.Length - 1];

                MessageBox.Show("Formato: ." + formato);

                if (formato == "doc" || formato == "docx")
                {  
                }
                else if (formato == "txt")
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CL");
                    
                    // WriteAllText replaces the entire file with the editor's current contents.
                    System.IO.File.WriteAllText(openFileDialog1.FileName, textBox1.Text, System.Text.Encoding.UTF8);
                    
                    // After saving, the editor is emptied and hidden, and the copy and close
                    // buttons disappear. The save buttons themselves stay enabled.
                    textBox1.Text = "";
                    textBox1.Visible = false;

                    MessageBox.Show("Guardado", titulo_alertas);

                    btncopy.Visible = false;
                    btncerrartxtbx1.Visible = false;
                }   
                else
                {
                    MessageBox.Show("El archivo que intenta guardar no es compatible. Solo se admiten archivos con formato .txt, .doc o .docx (Microsoft Office Word).", "Error de formato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error al guardar anamnesis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog whether or not the user confirms.
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "txt files (*.txt)|*.txt";
                    sfd.FilterIndex = 2;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The text is written to the path the user picked in the save dialog,
                        // replacing the file if it already exists.
                        System.IO.File.WriteAllText(sfd.FileName, textBox1.Text, System.Text.Encoding.UTF8);

                        textBox1.Text = "";
                        textBox1.Visible = false;

                        MessageBox.Show("Guardado", titulo_alertas);

                        btncopy.Visible = false;
                        btncerrartxtbx1.Visible = false;
                    }
                }
            }
            catch (Exception es)
            {
                // The failure is logged to the console with its stack trace, and also shown to the
                // user.
                Console.WriteLine("##### ##### #####");
                Console.WriteLine(es.Message);
                Console.WriteLine(es.StackTrace);
                Console.WriteLine("##### ##### #####");
                MessageBox.Show(es.Message, "Error al guardar anamnesis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }




        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void cmbposicion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter is treated as Tab. Marking the key handled stops the default
            // processing, and SendKeys moves focus to the next control in tab order.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true; //resta el sonido dentrada
                SendKeys.Send("{TAB}");
            }

            
        }

        private void comboBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true; //resta el sonido dentrada
                SendKeys.Send("{TAB}");
            }

        }
  
        private void button9_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A synthetic Enter key press is passed to these field handlers so their Enter-key
                // logic runs before any value is read. The button is passed as sender.
                KeyPressEventArgs key = new KeyPressEventArgs((char)Keys.Enter);
                txtsemanasgestacion_KeyPress(sender,key);
                txtperimetrocraneano_KeyPress(sender, key);
                txtañona_KeyPress(sender, key);               
                txtañoev_KeyPress(sender, key);


                string RUT = txtrut.Text;
                string NOMBRE = txtnombre.Text;
                int SEXO = 0;
                // SEXO is 1 only when the first comboBox2 entry is selected and 0 otherwise. The
                // OMS table names below, however, follow lblsexo instead.
                if (comboBox2.SelectedIndex == 0) { SEXO = 1; }
                string SEMANAS_GESTACION = txtsemanasgestacion.Text;
                string PESO_DESNUDO = txtpeso.Text;
                string TALLA = txtestatura.Text;
                string PERIMETRO_CRANEANO = txtperimetrocraneano.Text;
                string diana = txtdiana.Text;
                string mesna = txtmesna.Text;
                string anona = txtañona.Text;
                string diaev = txtdiaev.Text;
                string mesev = txtmesev.Text;
                string anoev = txtañoev.Text;
                string diacorregido2 = diacorregido.Text;
                string mescorregido2 = mescorregido.Text;
                string anocorregido2 = anocorregido.Text;

                string semanasgestacion2 = lblsemanasgestacion.Text;


                // Any single empty field among name, weeks, weight, height, head circumference, or
                // the three date triples stops the report. RUT is not part of this check.
                if (NOMBRE.Length <= 0 || SEMANAS_GESTACION.Length <= 0 || PESO_DESNUDO.Length <= 0 || TALLA.Length <= 0 || PERIMETRO_CRANEANO.Length <= 0 || diana.Length <= 0 || mesna.Length <= 0 || anona.Length <= 0 ||
                    diaev.Length <= 0 || mesev.Length <= 0 || anoev.Length <= 0 || diacorregido2.Length <= 0 || mescorregido2.Length <= 0 || anocorregido2.Length <= 0)
                {
                    MessageBox.Show("Por favot, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Only 24 to 36 weeks inclusive pass. For example, 23 and 37 are both
                    // rejected; int.Parse on non-numeric text throws into the generic catch.
                    int semanas = int.Parse(txtsemanasgestacion.Text);
                    if (semanas < 24 || semanas >= 37)
                    {
                        MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }


                    // The niño object is pointed at rutadinamica before its tables are assigned
                    // and before any age is calculated.
                    niño.Basededatosdinamica = rutadinamica;

                    // The exact label text "Masculino" selects the NINO_ table names; any other
                    // text, including empty, selects the NINA_ tables.
                    if (lblsexo.Text == "Masculino")
                    {
                        PE_OMS = "NINO_PE_OMS"; PT_50_100_OMS = "NINO_PT_50_100_OMS"; PT_80_130_OMS = "NINO_PT_80_130_OMS"; TE_OMS = "NINO_TE_OMS";
                    }
                    else
                    {
                        PE_OMS = "NINA_PE_OMS"; PT_50_100_OMS = "NINA_PT_50_100_OMS"; PT_80_130_OMS = "NINA_PT_80_130_OMS"; TE_OMS = "NINA_TE_OMS";

                    }
                    niño.AsignarTablas(lblsexo.Text);
                    niño.Nombre = txtnombre.Text;

                    // dtna is built from the corrected-date fields, not the real birth date. A
                    // non-existent date such as 31/02 makes the DateTime constructor throw into
                    // the catch.
                    dtna = new System.DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
                    dtev = new System.DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                    int meses = niño.ObtenerMeses(dtna, dtev);



                    bool edadreal = false;

                    // A negative niño.edadmeses sends the data to the reportniñosnonacidos report,
                    // with birth (dt1), evaluation (dt2) and corrected (dt3) dates. The handler
                    // then returns, skipping the prompts and age bands below.
                    if(niño.edadmeses < 0)
                    {
                        double PESO2 = double.Parse(txtpeso.Text);
                        double TALLA2 = double.Parse(txtestatura.Text);
                        double PC2 = double.Parse(txtperimetrocraneano.Text);
                        System.DateTime dt1 = new DateTime(int.Parse(anona), int.Parse(mesna), int.Parse(diana));
                        System.DateTime dt2 = new DateTime(int.Parse(anoev), int.Parse(mesev), int.Parse(diaev));
                        System.DateTime dt3 = new DateTime(int.Parse(anocorregido2), int.Parse(mescorregido2), int.Parse(diacorregido2));
                        string diag = txtdiag.Text;

                        int semanas2 = int.Parse(txtsemanasgestacion.Text);

                        if (comboBox2.SelectedIndex == 0) { SEXO = 1; }
                        else { SEXO = 0;  }

                        // The report is printed and then hidden; it is never shown to the user as
                        // a window.
                        reportniñosnonacidos o4 = new reportniñosnonacidos(RUT, NOMBRE, SEXO, semanas2, PESO2, TALLA2, PC2, dt1, dt2, dt3, diag);
                        o4.datosimprimir();
                        o4.imprimir();
                        o4.Visible = false;
                        return;
                    }

                    // The Leave handler is called directly so its effects are in place before
                    // lblsemanasgestacion is read and compared against the category strings.
                    txtsemanasgestacion_Leave(sender, e);
                    string semanasgestacion = lblsemanasgestacion.Text;
                    

                    // These prompts compare niño.edadmeses, which the earlier ObtenerMeses set to
                    // corrected months. If the user answers Yes, edadreal switches the evaluation
                    // to chronological age, counted from birth.
                    if (semanasgestacion == "Prematuro Extremo" && niño.edadmeses > 24)
                    {                      
                            DialogResult resultado = MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 24 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                            if (resultado == DialogResult.Yes)
                            {
                                edadreal = true;
                            }
                            else { return; }
                    }

                    if (semanasgestacion == "Prematuro Moderado" && niño.edadmeses > 12)
                    {
                            DialogResult resultado = MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                            if (resultado == DialogResult.Yes)
                            {
                                edadreal = true;
                            }
                            else { return; }
                    }

                    if (semanasgestacion == "Prematuro Tardío" && niño.edadmeses > 12)
                    {
                            DialogResult resultado = MessageBox.Show("Solo se corrige la edad de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                            if (resultado == DialogResult.Yes)
                            {
                                edadreal = true;
                            }
                            else { return; }
                    }

                

                    // dtn and dtcorregida are built here whichever age is used, because the
                    // premature report needs both dates.
                    System.DateTime dtn = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                    System.DateTime dtcorregida = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));

                    if (edadreal)
                    {
                        // With edadreal set, age is counted again from the real birth date. This
                        // overwrites niño.edadmeses, so the age-band branch below uses
                        // chronological months.
                        dtna = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
                        dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                        niño.Nombre = txtnombre.Text;
                        niño.ObtenerMeses(dtna, dtev);
                    }

                    // Age bands: under 12 months uses the 0–11 evaluation; 12 to 60 inclusive uses
                    // the 12–59 evaluations. Above 60, no branch runs, so nothing is printed and
                    // no message appears.
                    if (niño.edadmeses < 12)
                    {
                        decimal.Parse(cm3.ToString());
                        
                        niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, double.Parse(PESO_DESNUDO), float.Parse(PESO_DESNUDO), niño.edadmeses);

                        // A non-empty diagnosis typed by the user replaces whatever verdict the
                        // evaluation produced.
                        if (txtdiag.Text != "") { niño.veredicto = txtdiag.Text; }

                        // A prom_PT of zero after the evaluation stops printing and suggests
                        // changing the measuring position instead.
                        if (niño.prom_PT == 0)
                        {
                            MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
                        }
                        else
                        {
                            // When edadreal is set, the report for real age is printed. Otherwise
                            // the premature report is printed, and it also gets the birth date,
                            // the corrected date and the gestational weeks.
                            if (edadreal)
                            {
                                reportniños2 o3 = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                o3.datosimprimir();
                                o3.imprimir();
                                o3.Visible = false;
                                
                                
                            }
                            else

                            {
                               // The weeks are parsed again from the text; the value equals the
                               // earlier semanas, already limited to 24–36.
                               int SEMANAS_GESTACION2 = int.Parse(SEMANAS_GESTACION);
                               
                               reportniñosprematuros reporte = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text),comboBox3.SelectedItem.ToString(), txtrut.Text, dtn, dtcorregida, SEMANAS_GESTACION2);
                               reporte.datosimprimir();
                               reporte.imprimir();
                               reporte.Visible = false;
                            }
                            
                        }

                    }
                    else if (niño.edadmeses >= 12 && niño.edadmeses <= 60)
                    {
                        decimal.Parse(cm3.ToString());

                        // cmbposicion index 0 (the lying position set in the constructor) selects
                        // the lying evaluation; any other index selects the standing (PIE)
                        // variant.
                        if (cmbposicion.SelectedIndex == 0) niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, double.Parse(PESO_DESNUDO), float.Parse(PESO_DESNUDO), niño.edadmeses);
                        else niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, double.Parse(PESO_DESNUDO), float.Parse(PESO_DESNUDO), niño.edadmeses);

                        if (txtdiag.Text != "") { niño.veredicto = txtdiag.Text; }


                        if (niño.prom_PT == 0)
                        {
                            MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
                        }
                        else
                        {
                            if (edadreal)
                            {
                               
                                reportniños2 o3 = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                                o3.datosimprimir();
                                o3.imprimir();
                                o3.Visible = false;
                                
                                
                            }
                            else

                            {
                               reportniñosprematuros reporte = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), double.Parse(txtperimetrocraneano.Text),comboBox3.SelectedItem.ToString(), txtrut.Text, dtn, dtcorregida, semanas);

                               reporte.datosimprimir();
                               reporte.imprimir();
                               reporte.Visible = false;
                            }
                            
                        }
                    }
                   
                }
            }
            catch
            {
                // Any exception, including parse failures, invalid dates or a null SelectedItem,
                // ends here with one generic message and no detail.
                MessageBox.Show("Se ha producido un error al intentar generar el reporte");
            }

        }

        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                // Enter is replayed on the same fields as in the report handler, so the chart sees
                // values prepared in the same way.
                KeyPressEventArgs key = new KeyPressEventArgs((char)Keys.Enter);
                txtsemanasgestacion_KeyPress(sender,key);
                txtperimetrocraneano_KeyPress(sender, key);
                txtañona_KeyPress(sender, key);
                txtañoev_KeyPress(sender, key);

                string RUT = txtrut.Text;
                string NOMBRE = txtnombre.Text;
                string SEMANAS_GESTACION = txtsemanasgestacion.Text;
                string PESO_DESNUDO = txtpeso.Text;
                string TALLA = txtestatura.Text;
                string PERIMETRO_CRANEANO = txtperimetrocraneano.Text;
                string diana = txtdiana.Text;
                string mesna = txtmesna.Text;
                string anona = txtañona.Text;
                string diaev = txtdiaev.Text;
                string mesev = txtmesev.Text;
                string anoev = txtañoev.Text;
                string diacorregido2 = diacorregido.Text;
                string mescorregido2 = mescorregido.Text;
                string anocorregido2 = anocorregido.Text;
                string semanasgestacion2 = lblsemanasgestacion.Text;

                if (NOMBRE.Length <= 0 || SEMANAS_GESTACION.Length <= 0 || PESO_DESNUDO.Length <= 0 || TALLA.Length <= 0 || PERIMETRO_CRANEANO.Length <= 0 || diana.Length <= 0 || mesna.Length <= 0 || anona.Length <= 0 ||
                    diaev.Length <= 0 || mesev.Length <= 0 || anoev.Length <= 0 || diacorregido2.Length <= 0 || mescorregido2.Length <= 0 || anocorregido2.Length <= 0)
                {
                    MessageBox.Show("Por favot, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The same 24–36 week gate as the report handler applies here, before anything
                    // is charted.
                    int semanas = int.Parse(txtsemanasgestacion.Text);
                    if (semanas < 24 || semanas >= 37)
                    {
                        MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    niño.Basededatosdinamica = rutadinamica;






                    if (lblsexo.Text == "Masculino")
                    {
                        PE_OMS = "NINO_PE_OMS"; PT_50_100_OMS = "NINO_PT_50_100_OMS"; PT_80_130_OMS = "NINO_PT_80_130_OMS"; TE_OMS = "NINO_TE_OMS";
                    }
                    else
                    {
                        PE_OMS = "NINA_PE_OMS"; PT_50_100_OMS = "NINA_PT_50_100_OMS"; PT_80_130_OMS = "NINA_PT_80_130_OMS"; TE_OMS = "NINA_TE_OMS";

                    }
                    niño.AsignarTablas(lblsexo.Text);
                    niño.Nombre = txtnombre.Text;

                    // The age is measured from the corrected date to the evaluation date. The
                    // meses value returned by ObtenerMeses drives the limits that follow.
                    dtna = new System.DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
                    dtev = new System.DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
                    int meses = niño.ObtenerMeses(dtna, dtev);

                    // Correction limits by weeks: under 32 allows up to 24 months, and 32 and
                    // above allows up to 12. For example, 31 weeks at 25 months is stopped, 33
                    // weeks at 13 months is stopped, and 32 weeks at 12 months passes.
                    if (semanas < 32 && meses > 24)
                    {
                        MessageBox.Show("Solo se corrige la edad hasta los 24 meses a los " + semanasgestacion2);
                        return;
                    }

                    if (semanas >= 32 && semanas <= 33 && meses > 12)
                    {
                        MessageBox.Show("Solo se corrige la edad hasta los 12 meses a los " + semanasgestacion2);
                        return;
                    }

                    if (semanas > 33 && meses > 12)
                    {
                        MessageBox.Show("Solo se corrige la edad hasta los 12 meses a los " + semanasgestacion2);
                        return;
                    }

                    // Only a negative niño.edadmeses reaches the chart. For zero or more, the
                    // handler ends after the checks above without drawing anything.
                    if (niño.edadmeses < 0)
                    {



                        int SEMANAS_GESTACION2 = int.Parse(SEMANAS_GESTACION);
                        // Weight is expected in kilograms within 0.5 to 4.3. For example, 1.25
                        // passes, while 1250 typed in grams is rejected.
                        if (SEMANAS_GESTACION2 < 24 || SEMANAS_GESTACION2 > 42)
                            { MessageBox.Show("No se puede gráficar, el rango de semanas de gestación es desde la semana 24 a la semana 42", "", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }

                        double peso2 = double.Parse(PESO_DESNUDO);
                        if (peso2 < 0.500 || peso2 > 4.300)
                            { MessageBox.Show("No se puede gráficar, el rango de peso de la tabla es de 500 gramos a 4300 gramos (4.3 kilos)", "", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }

                        double TALLA2 = double.Parse(TALLA);

                        System.DateTime dt1 = new System.DateTime(int.Parse(anona), int.Parse(mesna), int.Parse(diana));
                        System.DateTime dt2 = new System.DateTime(int.Parse(anoev), int.Parse(mesev), int.Parse(diaev));
                        System.DateTime dt3 = new System.DateTime(int.Parse(anocorregido2), int.Parse(mescorregido2), int.Parse(diacorregido2));
                        string diag = txtdiag.Text;

                        int semanas2 = int.Parse(txtsemanasgestacion.Text);
                        double peso = double.Parse(txtpeso.Text);
                        double talla = double.Parse(txtestatura.Text);
                        double pc = double.Parse(txtperimetrocraneano.Text);

                        // EVALUAR_NO_NACIDO receives SEMANAS_NONACIDO, not the weeks typed on the
                        // form. Its first three result strings are written into the three status
                        // labels.
                        string[] t = niño.EVALUAR_NO_NACIDO(SEMANAS_NONACIDO, peso, talla, pc);
                        this.lblprueba.Text = t[0];
                        this.lblestado.Text = t[1];
                        this.lblestadopc.Visible = true;
                        this.lblestadopc.Text = t[2];

                        // The weight chart opens modally, so this handler waits until the chart is
                        // closed before returning.
                        chart_prematuros_peso o5 = new chart_prematuros_peso(NOMBRE, RUT, SEMANAS_NONACIDO, peso2);

                        o5.ShowDialog();
                        return;
                    }
                }
            }
            catch
            {
                // Every failure in this handler produces the same message, without the exception's
                // details.
                MessageBox.Show("Se ha producido un error al intentar generar el gráfico peso/edad");
            }
        }

        private void button14_Click_1(object sender, EventArgs e)
        {
            try
            {
                // metodoprev runs before the empty-field check, so its effects are in place before
                // the fields are read.
                metodoprev();

                // Head circumference and the corrected-date fields are not in this list. An empty
                // one reaches int.Parse or double.Parse below and ends in the catch message.
                if ( txtnombre.Text.Length <= 0 || txtpeso.Text.Length <= 0 || 
                    txtdiana.Text.Length <= 0 || txtmesna.Text.Length <= 0 || txtañona.Text.Length <= 0 || txtestatura.Text.Length <= 0 ||
                    txtdiaev.Text.Length <= 0 || txtmesev.Text.Length <= 0 || txtañoev.Text.Length <= 0 || txtsemanasgestacion.Text.Length <= 0)
                    {
                        MessageBox.Show("Por favor, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                {
                    string NOMBRE = txtnombre.Text;
                    string RUT;
                    // RUT is optional here and defaults to an empty string for the chart title
                    // data.
                    if (txtrut.Text.Length > 0) { RUT = txtrut.Text; } else RUT = "";
                    int SEMANAS_GESTACION = int.Parse(txtsemanasgestacion.Text);
                    // Range gates for the chart tables: weeks 24–42, weight 0.5–4.3 kg, height
                    // 25–56 cm. For example, a height of 24.9 is refused and 56 is accepted.
                    if (SEMANAS_GESTACION < 24 || SEMANAS_GESTACION > 42)
                    {
                        MessageBox.Show("No se puede gráficar, el rango de semanas de gestación es desde la semana 24 a la semana 42", "", MessageBoxButtons.OK, MessageBoxIcon.Stop); return;
                    }

                    double PESO = double.Parse(txtpeso.Text);
                    if (PESO < 0.500 || PESO > 4.300) 
                    { 
                        MessageBox.Show("No se puede gráficar, el rango de peso de la tabla es de 500 gramos a 4300 gramos (4.3 kilos)", "", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; 
                    }

                    double TALLA = double.Parse(txtestatura.Text);

                    if (TALLA < 25 || TALLA > 56)
                    {
                        MessageBox.Show("No se puede gráficar, el rango de estatura de la tabla va desde los 25 a los 56 centímetros.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop); return;
                    }


                    // As in the other handlers, age is measured from the corrected date, and the
                    // result is read back from niño.edadmeses.
                    dtna= new System.DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
                    
                    dtev = new System.DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));

                    niño.ObtenerMeses(dtna, dtev);

                    // A negative age opens the weight-for-height chart modally, after the same
                    // EVALUAR_NO_NACIDO call fills the three status labels.
                    if (niño.edadmeses < 0)
                    {
                        int semanas2 = int.Parse(txtsemanasgestacion.Text);
                        double peso = double.Parse(txtpeso.Text);
                        double talla = double.Parse(txtestatura.Text);
                        double pc = double.Parse(txtperimetrocraneano.Text);

                        string[] t = niño.EVALUAR_NO_NACIDO(SEMANAS_NONACIDO, peso, talla, pc);
                        this.lblprueba.Text = t[0];
                        this.lblestado.Text = t[1];
                        this.lblestadopc.Visible = true;
                        this.lblestadopc.Text = t[2];

                        chart_prematuros_ponderal o5 = new chart_prematuros_ponderal(NOMBRE, RUT, SEMANAS_NONACIDO, PESO, TALLA);
                        o5.ShowDialog();
                        return;
                    }

                    // For ages 0 to 60, this handler shows nothing further. Only ages above 60 get
                    // a message pointing to the adolescent module.
                    if (niño.edadmeses <= 0 || niño.edadmeses > 60)
                    {
                        if (niño.edadmeses > 60)
                        {
                            MessageBox.Show("El niño que intenta evaluar es mayor de 5 años. Por favor, utilice el módulo de adolescentes.");
                        }
                    }
                
                }
            }
            catch
            {
                // Any exception in this handler, including empty or malformed numbers and dates,
                // shows this single message.
                MessageBox.Show("ERROR AL GENERAR GRÁGICO PESO/TALLa");
            }
        }
    }
}
