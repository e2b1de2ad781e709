/*
 * Turns the premature-child form's inputs into outputs. Two evaluate handlers each build one of
 * three reports (newborn, corrected-age premature or real-age child); one sends it to pdf(), the
 * other through datosimprimir and datosimprimira. A third handler checks ranges and opens the
 * height chart only when the corrected age in months is negative. Both evaluate handlers replay
 * Enter into several KeyPress handlers and run the weeks Leave handler before reading
 * lblsemanasgestacion. After ObtenerMeses on the shared dtna and dtev, the shared niño object's
 * edadmeses decides every branch. Leave handlers check and reformat typed numbers, a grid click
 * copies a stored row back into the inputs, and CalculaRelaciones fills the three canal labels
 * with its own ClaseNiño and the new_nacimiento field.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Diagnostics;
using System.Globalization;

namespace EvaNu
{
  public partial class Prematuros : Form {
    /// <summary>
    /// Evaluates the child and writes a PDF. A negative corrected age gives reportniñosnonacidos.
    /// An age within the correction limit gives reportniñosprematuros. An age past the limit, once
    /// the user accepts, gives reportniños2 built on real age. Any exception inside the try,
    /// including a failed parse or an impossible date, ends in the single message of the catch.
    /// </summary>
    void button12_Click(object sender, EventArgs e)
    {
      try
      {
        // Evaluar
        KeyPressEventArgs keyevent = new KeyPressEventArgs((char)Keys.Enter);
        // Feeds a synthetic Enter to each of these KeyPress handlers, so their Enter processing
        // has already run when the texts and labels are read below.
        txtsemanasgestacion_KeyPress(sender, keyevent);
        this.txtperimetrocraneano_KeyPress(sender, keyevent);
        this.txtañona_KeyPress(sender, keyevent);
        this.txtañoev_KeyPress(sender, keyevent);
        string Rut = txtrut.Text;
        string nombreevaluado = txtnombre.Text;
        // 1 when the first sex option is selected, otherwise 0; this number only reaches
        // reportniñosnonacidos.
        int Sexoid = 0;
        if (comboBox2.SelectedIndex == 0)
        {
          Sexoid = 1; //niñooo papuuuu
        }
        string semanasgestacionevaluado = txtsemanasgestacion.Text;
        string pesoevaluado = txtpeso.Text;
        string tallaevaluado = txtestatura.Text;
        string pceevaluado = txtperimetrocraneano.Text;
        string diaevaluado = txtdiana.Text;
        string mesevaluado = txtmesna.Text;
        string anoevaluado = txtañona.Text;
        string diaevaluacion = txtdiaev.Text;
        string mesevaluacionevaluado = txtmesev.Text;
        string anoevaluacionevaluado = txtañoev.Text;
        string diacorregidoevaluado = diacorregido.Text;
        string mescorregidoevaluado = mescorregido.Text;
        string anocorregidoevaluado = anocorregido.Text;
        string lblsemanasgestacionevaluado = lblsemanasgestacion.Text;

        // All fourteen listed fields must be non-empty; RUT and diagnosis may stay blank. One
        // empty field shows the warning and nothing else happens.
        if (nombreevaluado.Length <= 0
        || semanasgestacionevaluado.Length <= 0
        || pesoevaluado.Length <= 0 || tallaevaluado.Length <= 0 ||
        pceevaluado.Length <= 0 || diaevaluado.Length <= 0 ||
        mesevaluado.Length <= 0 || anoevaluado.Length <= 0 ||
        diaevaluacion.Length <= 0 || mesevaluacionevaluado.Length <= 0 ||
        anoevaluacionevaluado.Length <= 0 ||
        diacorregidoevaluado.Length <= 0 || mescorregidoevaluado.Length <= 0 || anocorregidoevaluado.Length <= 0)
        {
          MessageBox.Show("Por favot, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          // Only 24 to 36 weeks inclusive are accepted: 24 passes and 37 is rejected. Non-numeric
          // text makes Int32.Parse throw into the catch.
          int semanasgestacionevaluado_ = Int32.Parse(txtsemanasgestacion.Text);
          if (semanasgestacionevaluado_ < 24 || semanasgestacionevaluado_ >= 37)
          {
            MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }
          // The table names come from lblsexo's text, not from comboBox2. Only the exact text
          // "Masculino" selects the NINO tables; any other text, empty included, selects the NINA
          // tables.
          niño.Basededatosdinamica = this.rutadinamica;
          if (lblsexo.Text == "Masculino")
          {
            this.PE_OMS = "NINO_PE_OMS";
            this.PT_50_100_OMS = "NINO_PT_50_100_OMS";
            this.PT_80_130_OMS = "NINO_PT_80_130_OMS";
            this.TE_OMS = "NINO_TE_OMS";
          }
          else
          {
            this.PE_OMS = "NINA_PE_OMS";
            this.PT_50_100_OMS = "NINA_PT_50_100_OMS";
            this.PT_80_130_OMS = "NINA_PT_80_130_OMS";
            this.TE_OMS = "NINA_TE_OMS";
          }
          niño.AsignarTablas(lblsexo.Text);
          niño.Nombre = txtnombre.Text;

          // Age is first measured from the corrected birth date to the evaluation date.
          // niño.edadmeses, read after this call, is the value every age test below uses.
          dtna = new DateTime(int.Parse(this.anocorregido.Text), int.Parse(this.mescorregido.Text), int.Parse(this.diacorregido.Text));
          dtev = new DateTime(int.Parse(this.txtañoev.Text), int.Parse(this.txtmesev.Text), int.Parse(this.txtdiaev.Text));
          var meses = niño.ObtenerMeses(dtna, dtev);

          bool evaluarRealBool = false;
          // A negative corrected age sends the raw measurements, the real, evaluation and
          // corrected dates and the typed weeks straight to the newborn report. The handler then
          // returns without asking about age correction.
          if (niño.edadmeses < 0)
          {

            double peso_evaluado = Double.Parse(pesoevaluado);
            double talla_evaluado = Double.Parse(tallaevaluado);
            double perimetroCraneano_evaluado = Double.Parse(pceevaluado);
            DateTime fechanacimiento_evaluado = new DateTime(int.Parse(anoevaluado), int.Parse(mesevaluado),
            int.Parse(diaevaluado));
            DateTime fechaevaluacion_evaluado = new DateTime(int.Parse(anoevaluacionevaluado),
            int.Parse(mesevaluacionevaluado), int.Parse(diaevaluacion));
            DateTime fechanacimientocorregida = new DateTime(int.Parse(anocorregidoevaluado),
            int.Parse(mescorregidoevaluado), int.Parse(diacorregidoevaluado));
            string diagnostico_evaluado = txtdiag.Text;
            int semanasdegestacionevaluado = Int32.Parse(txtsemanasgestacion.Text);
            if (comboBox2.SelectedIndex == 0)
            {
              Sexoid = 1; //niñooo papuuuu
            }
            else
            {
              Sexoid = 0;
            }

            reportniñosnonacidos report = new reportniñosnonacidos(Rut,
             nombreevaluado, Sexoid, semanasdegestacionevaluado, peso_evaluado, talla_evaluado,
             perimetroCraneano_evaluado, fechanacimiento_evaluado, fechaevaluacion_evaluado, fechanacimientocorregida, diagnostico_evaluado);
            // The report form serves only as an output: pdf() runs, the form is set hidden and it
            // is never shown.
            report.pdf();
            report.Visible = false;
            return;
          }
          // The category text is read only after the weeks Leave handler has run. The three checks
          // below compare it with exact strings, so any other text skips all correction limits.
          this.txtsemanasgestacion_Leave(sender, e);
          string lblsemanasgestacionevaluado_ = lblsemanasgestacion.Text;
          // Correction limits are 24 months for extreme preterm and 12 for moderate and late
          // preterm; an age equal to the limit still uses the corrected age. Past the limit, Yes
          // switches to real age and No ends the click with nothing produced. Example: an extreme
          // preterm child at 25 corrected months is asked, one at 24 is not.
          if (lblsemanasgestacionevaluado_ == "Prematuro Extremo" && niño.edadmeses > 24)
          {
            DialogResult respuesta = MessageBox.Show("Solo se corrige la edad" +
            " de los prematuros extremos hasta los 24 meses de edad corregida, ¿desea realizar la evaluación con la edad real?",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (respuesta == DialogResult.Yes)
            {
              evaluarRealBool = true;
            }
            else
            {
              return;
            }
          }
          if (lblsemanasgestacionevaluado_ == "Prematuro Moderado" && niño.edadmeses > 12)
          {
            DialogResult respuesta = MessageBox.Show("Solo se corrige la edad" +
            " de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (respuesta == DialogResult.Yes)
            {
              evaluarRealBool = true;
            }
            else
            {
              return;
            }
          }
          if (lblsemanasgestacionevaluado_ == "Prematuro Tardío" && niño.edadmeses > 12)
          {
            DialogResult respuesta = MessageBox.Show("Solo se corrige la edad de" +
            " los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (respuesta == DialogResult.Yes)
            {
              evaluarRealBool = true;
            }
            else
            {
              return;
            }
          }
          // The real and the corrected birth dates are both built here because
          // reportniñosprematuros receives both.
          DateTime fechanacimiento = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
          DateTime fechanacimientocorregida_ = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
          // With real age chosen, age is recomputed from the actual birth date. That value
          // replaces the corrected one in niño.edadmeses and alone decides the 0–11 or 12–60
          // branch below.
          if (evaluarRealBool)
          {
            dtna = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
            dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
            niño.Nombre = txtnombre.Text;
            niño.ObtenerMeses(dtna, dtev);
          }
          // Up to 11 months, EVALUAR_NINO_0_A_11_MESES is called whatever cmbposicion holds. The
          // weight text is passed as text, as double and as float, and the height only as text.
          if (niño.edadmeses <= 11)
          {
            decimal.Parse(cm3.ToString());
            niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, double.Parse(pesoevaluado), float.Parse(pesoevaluado), niño.edadmeses);
            // A typed diagnosis overwrites the computed veredicto after evaluation, so the report
            // shows the typed text.
            if (txtdiag.Text != "")
            {
              niño.veredicto = txtdiag.Text;
            }
            // prom_PT equal to 0 is taken as no weight-for-height result: the user is asked to try
            // the other position and no report is built.
            if (niño.prom_PT == 0) // acostado de 0 a 11 meses + 29 dias
            {
              System.Windows.Forms.MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
            }
            else
            {
              // Real-age runs use reportniños2, which receives no birth dates or weeks.
              // Corrected-age runs use reportniñosprematuros with both birth dates and the weeks
              // count. SelectedItem.ToString() throws into the catch if comboBox2, cmbposicion or
              // comboBox3 has no selection.
              if (evaluarRealBool)
              {
                reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                report.pdf();
                report.Visible = false;
              }
              else
              {
                reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, fechanacimiento, fechanacimientocorregida_, semanasgestacionevaluado_);
                report.pdf();
                report.Visible = false;
              }
            }
          }
          else
          {
            // Covers 12 to 60 months inclusive. cmbposicion index 0 selects the lying evaluation
            // and any other index the standing one. Ages above 60 months reach neither branch, so
            // the click ends with no report and no message.
            if (niño.edadmeses >= 12 && niño.edadmeses <= 60)
            {
              decimal.Parse(cm3.ToString());
              if (cmbposicion.SelectedIndex == 0) niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, Double.Parse(pesoevaluado), float.Parse(pesoevaluado), niño.edadmeses);
              else niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, Double.Parse(pesoevaluado), float.Parse(pesoevaluado), niño.edadmeses);
              if (txtdiag.Text != "")
              {
                niño.veredicto = txtdiag.Text;
              }
              if (niño.prom_PT == 0) // a partir de 12 meses + 29 en adelante
              {
                System.Windows.Forms.MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
              }
              else
              {
                if (evaluarRealBool)
                {
                  reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                  report.pdf();
                  report.Visible = false;
                }
                else
                {
                  reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, fechanacimiento, fechanacimientocorregida_, semanasgestacionevaluado_);
                  report.pdf();
                  report.Visible = false;
                }
              }
            }
          }
        }
      }
      catch
      {
        // One message covers every failure above, whether a parse error, an impossible date such
        // as month 13, or an error while a report is built.
        MessageBox.Show("Se ha producido un error al intentar generar el reporte");
      }
    }
    /// <summary>
    /// Leaving the RUT box replays Return into its KeyPress handler, so tabbing away is processed
    /// the same as pressing Enter.
    /// </summary>
    void txtrut_Leave(object sender, EventArgs e) {
      this.txtrut_KeyPress(sender, new KeyPressEventArgs((char)Keys.Return));
    }
    void label7_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Alt+T acts as a click on button5; any other key combination is ignored here.
    /// </summary>
    void Prematuros_KeyDown(object sender, KeyEventArgs e) {
      if(e.Alt == true && e.KeyCode == Keys.T){
        this.button5.PerformClick();
      }
    }
    
    /// <summary>
    /// Same steps and branches as button12_Click. Only the output differs: every report built here
    /// goes through datosimprimir and then datosimprimira, in that order, stays hidden, and no PDF
    /// is written.
    /// </summary>
    void button15_Click(object sender, EventArgs e) {
      try {
        //evaluar 
        KeyPressEventArgs keyevent = new KeyPressEventArgs((char)Keys.Enter);
        this.txtsemanasgestacion_KeyPress(sender, keyevent);
        this.txtperimetrocraneano_KeyPress(sender, keyevent);
        this.txtañona_KeyPress(sender, keyevent);
        this.txtañoev_KeyPress(sender, keyevent);
        string Rut = txtrut.Text;
        string nombreevaluado = txtnombre.Text;
        int Sexoid = 0;
        if (comboBox2.SelectedIndex == 0)
        {
          Sexoid = 1; //niñooo papuuuu
        }
        string semanasgestacionevaluado = txtsemanasgestacion.Text;
        string pesoevaluado = txtpeso.Text;
        string tallaevaluado = txtestatura.Text;
        string pceevaluado = txtperimetrocraneano.Text;
        string diaevaluado = txtdiana.Text;
        string mesevaluado = txtmesna.Text;
        string anoevaluado = txtañona.Text;
        string diaevaluacion = txtdiaev.Text;
        string mesevaluacionevaluado = txtmesev.Text;
        string anoevaluacionevaluado = txtañoev.Text;
        string diacorregidoevaluado = diacorregido.Text;
        string mescorregidoevaluado = mescorregido.Text;
        string anocorregidoevaluado = anocorregido.Text;
        string lblsemanasgestacionevaluado = lblsemanasgestacion.Text;

        if (nombreevaluado.Length <= 0
        || semanasgestacionevaluado.Length <= 0
        || pesoevaluado.Length <= 0 || tallaevaluado.Length <= 0 ||
        pceevaluado.Length <= 0 || diaevaluado.Length <= 0 ||
        mesevaluado.Length <= 0 || anoevaluado.Length <= 0 ||
        diaevaluacion.Length <= 0 || mesevaluacionevaluado.Length <= 0 ||
        anoevaluacionevaluado.Length <= 0 ||
        diacorregidoevaluado.Length <= 0 || mescorregidoevaluado.Length <= 0 || anocorregidoevaluado.Length <= 0)
        {
          MessageBox.Show("Por favot, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else // evaluo
        {
          // Same 24–36 week window as the PDF path, so both outputs reject the same inputs.
          int semanasgestacionevaluado_ = Int32.Parse(txtsemanasgestacion.Text);
          if (semanasgestacionevaluado_ < 24 || semanasgestacionevaluado_ >= 37)
          {
            MessageBox.Show("No se puede realizar la evaluacion, solo se considera prematuro a menores de 37 semanas de gestación, con un minimo de 24 semanas.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }
          niño.Basededatosdinamica = this.rutadinamica;
          if (lblsexo.Text == "Masculino") {
            this.PE_OMS = "NINO_PE_OMS";
            this.PT_50_100_OMS = "NINO_PT_50_100_OMS";
            this.PT_80_130_OMS = "NINO_PT_80_130_OMS";
            this.TE_OMS = "NINO_TE_OMS";
          } else {
            this.PE_OMS = "NINA_PE_OMS";
            this.PT_50_100_OMS = "NINA_PT_50_100_OMS";
            this.PT_80_130_OMS = "NINA_PT_80_130_OMS";
            this.TE_OMS = "NINA_TE_OMS";
          }
          niño.AsignarTablas(lblsexo.Text);
          niño.Nombre = txtnombre.Text;

          dtna = new DateTime(int.Parse(this.anocorregido.Text), int.Parse(this.mescorregido.Text), int.Parse(this.diacorregido.Text));
          dtev = new DateTime(int.Parse(this.txtañoev.Text), int.Parse(this.txtmesev.Text), int.Parse(this.txtdiaev.Text));
          var meses = niño.ObtenerMeses(dtna, dtev);

          bool evaluarRealBool = false;
          if (niño.edadmeses < 0) {
            // altiro imprimo report
            double peso_evaluado = Double.Parse(pesoevaluado);
            double talla_evaluado = Double.Parse(tallaevaluado);
            double perimetroCraneano_evaluado = Double.Parse(pceevaluado);
            DateTime fechanacimiento_evaluado = new DateTime(int.Parse(anoevaluado), int.Parse(mesevaluado),
            int.Parse(diaevaluado));
            DateTime fechaevaluacion_evaluado = new DateTime(int.Parse(anoevaluacionevaluado),
            int.Parse(mesevaluacionevaluado), int.Parse(diaevaluacion));
            DateTime fechanacimientocorregida = new DateTime(int.Parse(anocorregidoevaluado), 
            int.Parse(mescorregidoevaluado), int.Parse(diacorregidoevaluado));
            string diagnostico_evaluado = txtdiag.Text;
            int semanasdegestacionevaluado = Int32.Parse(txtsemanasgestacion.Text);
            if (comboBox2.SelectedIndex == 0)
            {
              Sexoid = 1; //niñooo papuuuu
            }
            else
            {
              Sexoid = 0;
            }

            reportniñosnonacidos report = new reportniñosnonacidos(Rut,
             nombreevaluado, Sexoid, semanasdegestacionevaluado, peso_evaluado, talla_evaluado,
             perimetroCraneano_evaluado, fechanacimiento_evaluado, fechaevaluacion_evaluado, fechanacimientocorregida, diagnostico_evaluado);
            // The newborn report also takes both print calls in the same order as the other
            // reports.
            report.datosimprimir();
            report.datosimprimira();
            report.Visible = false;
            return;
          }
          this.txtsemanasgestacion_Leave(sender, e);
          string lblsemanasgestacionevaluado_ = lblsemanasgestacion.Text;
          if (lblsemanasgestacionevaluado_ == "Prematuro Extremo" && niño.edadmeses > 24) {
            DialogResult respuesta = MessageBox.Show("Solo se corrige la edad" +
            " de los prematuros extremos hasta los 24 meses de edad corregida, ¿desea realizar la evaluación con la edad real?",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (respuesta == DialogResult.Yes)
            {
              evaluarRealBool = true;
            }
            else
            {
              return;
            }
          }
          if (lblsemanasgestacionevaluado_ == "Prematuro Moderado" && niño.edadmeses > 12) {
            DialogResult respuesta = MessageBox.Show("Solo se corrige la edad" +
            " de los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (respuesta == DialogResult.Yes) {
              evaluarRealBool = true;
            }
            else {
              return;
            }
          }
          if (lblsemanasgestacionevaluado_ == "Prematuro Tardío" && niño.edadmeses > 12) {
            DialogResult respuesta = MessageBox.Show("Solo se corrige la edad de" +
            " los prematuros extremos hasta los 12 meses de edad corregida, ¿desea realizar la evaluación con la edad real?",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (respuesta == DialogResult.Yes) {
              evaluarRealBool = true;
            }
            else {
              return;
            }
          }
          DateTime fechanacimiento = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
          DateTime fechanacimientocorregida_ = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
          if (evaluarRealBool) {
            dtna = new DateTime(int.Parse(txtañona.Text), int.Parse(txtmesna.Text), int.Parse(txtdiana.Text));
            dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
            niño.Nombre = txtnombre.Text;
            niño.ObtenerMeses(dtna, dtev);
          }
          // The branches by age, position, prom_PT and real-age choice match button12_Click, so a
          // change to one handler's age rules has to be repeated in the other.
          if (niño.edadmeses <= 11)
          {
            decimal.Parse(cm3.ToString());
            niño.EVALUAR_NINO_0_A_11_MESES(txtpeso.Text, txtestatura.Text, Double.Parse(pesoevaluado), float.Parse(pesoevaluado), niño.edadmeses);
            if (txtdiag.Text != "")
            {
              niño.veredicto = txtdiag.Text;
            }
            if (niño.prom_PT == 0) // acostado de 0 a 11 meses + 29 dias
            {
              System.Windows.Forms.MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
            }
            else {
              if (evaluarRealBool) {
                reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                report.datosimprimir();
                report.datosimprimira();
                report.Visible = false;
              }
              else {
                reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, fechanacimiento, fechanacimientocorregida_, semanasgestacionevaluado_);
                report.datosimprimir();
                report.datosimprimira();
                report.Visible = false;
              }
            }
          }
          else {
            if (niño.edadmeses >= 12 && niño.edadmeses <= 60) {
              decimal.Parse(cm3.ToString());
              if (cmbposicion.SelectedIndex == 0) niño.EVALUAR_NINO_12_A_59_MESES(txtpeso.Text, txtestatura.Text, Double.Parse(pesoevaluado), float.Parse(pesoevaluado), niño.edadmeses);
              else niño.EVALUAR_NINO_12_A_59_MESES_PIE(txtpeso.Text, txtestatura.Text, Double.Parse(pesoevaluado), float.Parse(pesoevaluado), niño.edadmeses);
              if (txtdiag.Text != "") {
                niño.veredicto = txtdiag.Text;
              }
              if (niño.prom_PT == 0) // a partir de 12 meses + 29 en adelante
              {
                System.Windows.Forms.MessageBox.Show("Pruebe ingresando otra posicón (acostado o de píe)");
              }
              else {
                if (evaluarRealBool) {
                  reportniños2 report = new reportniños2(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text);
                  report.datosimprimir();
                  report.datosimprimira();
                  report.Visible = false;
                }
                else {
                  reportniñosprematuros report = new reportniñosprematuros(niño, comboBox2.SelectedItem.ToString(), lblsexo.Text, cmbposicion.SelectedItem.ToString(), Double.Parse(txtperimetrocraneano.Text), comboBox3.SelectedItem.ToString(), txtrut.Text, fechanacimiento, fechanacimientocorregida_, semanasgestacionevaluado_);
                  report.datosimprimir();
                  report.datosimprimira();
                  report.Visible = false;
                }
              }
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
    /// The VisibleChanged, Enter and Activated handlers all put the cursor in the RUT box.
    /// VisibleChanged fires on both showing and hiding.
    /// </summary>
    void textBox1_VisibleChanged(object sender, EventArgs e) {
      txtrut.Focus();
    }
    
    void Prematuros_Enter(object sender, EventArgs e) {
      txtrut.Focus();
    }
    
    void Prematuros_Activated(object sender, EventArgs e) {
      txtrut.Focus();
    }
    /// <summary>
    /// Copies the row of the current cell into the inputs. Columns used: 1 RUT; 2, 3 and 4 the
    /// birth, corrected birth and evaluation dates; 5 weeks; 6 weight; 8 height; 9 position; 10
    /// name; 11 head circumference; 14 sex.
    /// </summary>
    void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
       int Nfil = this.dataGridView1.CurrentCell.RowIndex;
      // The date columns get the dd-MM-yyyy format before their FormattedValue is read, so for
      // date cells the split on "-" below gives three pieces in day, month, year order.
      this.dataGridView1.Columns[2].DefaultCellStyle.Format = "dd-MM-yyyy";
      this.dataGridView1.Columns[3].DefaultCellStyle.Format = "dd-MM-yyyy";
      this.dataGridView1.Columns[4].DefaultCellStyle.Format = "dd-MM-yyyy";
      this.txtrut.Text = this.dataGridView1.Rows[Nfil].Cells[1].FormattedValue.ToString();
      string[] stringSeparators_nacimiento = new string[] {"-"};
      string[] result_fechanacimiento = this.dataGridView1.Rows[Nfil].Cells[2].FormattedValue.ToString().Split(stringSeparators_nacimiento, StringSplitOptions.None);
      string[] stringSeparators_corregida = new string[] {"-"};
      string[] result_fechanacimientocorregida = this.dataGridView1.Rows[Nfil].Cells[3].FormattedValue.ToString().Split(stringSeparators_corregida, StringSplitOptions.None);
      string[] stringSeparators_evaluacion = new string[] {"-"};
      string[] result_evaluacion = this.dataGridView1.Rows[Nfil].Cells[4].FormattedValue.ToString().Split(stringSeparators_evaluacion, StringSplitOptions.None);
      // Index 0 goes to day, 1 to month and 2 to year. A formatted value without two hyphens
      // leaves too few pieces, and indexing past the end throws.
      this.txtdiana.Text = result_fechanacimiento[0];
      this.txtmesna.Text = result_fechanacimiento[1];
      this.txtañona.Text = result_fechanacimiento[2];
      this.txtdiaev.Text = result_evaluacion[0];
      this.txtmesev.Text = result_evaluacion[1];
      this.txtañoev.Text = result_evaluacion[2];
      this.diacorregido.Text = result_fechanacimientocorregida[0];
      this.mescorregido.Text = result_fechanacimientocorregida[1];
      this.anocorregido.Text = result_fechanacimientocorregida[2];
      this.txtsemanasgestacion.Text = this.dataGridView1.Rows[Nfil].Cells[5].FormattedValue.ToString();
      this.txtpeso.Text = this.dataGridView1.Rows[Nfil].Cells[6].FormattedValue.ToString();
      this.txtestatura.Text = this.dataGridView1.Rows[Nfil].Cells[8].FormattedValue.ToString();
      // Position is matched by the stored text against the combo's items.
      this.cmbposicion.SelectedItem = this.dataGridView1.Rows[Nfil].Cells[9].FormattedValue.ToString();
      this.txtnombre.Text= this.dataGridView1.Rows[Nfil].Cells[10].FormattedValue.ToString();
      this.txtperimetrocraneano.Text = this.dataGridView1.Rows[Nfil].Cells[11].FormattedValue.ToString(); 
      // Exactly "M" selects the first sex option and anything else the second. That choice decides
      // Sexoid in the evaluate handlers.
      if (this.dataGridView1.Rows[Nfil].Cells[14].FormattedValue.ToString() == "M") {
        this.comboBox2.SelectedIndex = 0;
      }
      else {
        this.comboBox2.SelectedIndex = 1;
      }
      // Replays Return on both year boxes, so their Enter processing runs on the dates just
      // loaded.
      this.txtañona_KeyPress(sender, new KeyPressEventArgs((char)Keys.Return));
      this.txtañoev_KeyPress(sender, new KeyPressEventArgs((char)Keys.Return));
    }

    /// <summary>
    /// Draws the height chart only for a child whose corrected age in months is negative. The typed
    /// weeks, height and head circumference must first fall inside the chart's ranges. Any
    /// exception ends in the catch message.
    /// </summary>
    void button16_Click(object sender, EventArgs e) { // CHART TALLA EDAD
      try
      {
        // metodoprev runs before any check, even when fields are missing.
        metodoprev();
        // Weight is not in this list; it is parsed only in the negative-age branch, where an empty
        // weight makes Double.Parse throw into the catch.
        if (txtnombre.Text.Length <= 0 || txtestatura.Text.Length <= 0 || txtdiana.Text.Length <= 0 || txtmesna.Text.Length <= 0 || txtañona.Text.Length <= 0 || txtdiaev.Text.Length <= 0 || txtmesev.Text.Length <= 0 || txtperimetrocraneano.Text.Length <= 0 || txtañoev.Text.Length <= 0 || txtsemanasgestacion.Text.Length <= 0)
        {
          MessageBox.Show("Por favor, ingrese datos faltantes...", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          string nombrechart = txtnombre.Text;
          // RUT is optional for the chart; when the box is blank an empty string is passed.
          string rutchart = "";
          if (txtrut.Text.Length > 0) {
            rutchart = txtrut.Text;
          }
          int semanasgestacion = int.Parse(txtsemanasgestacion.Text);
          // Chart ranges are inclusive: weeks 24–42, wider than the 24–36 window of the report
          // handlers, height 25–56 cm and head circumference 20–36 cm. Example: 56 cm passes and
          // 56.5 cm is stopped.
          if (semanasgestacion < 24 || semanasgestacion > 42)
          {
            MessageBox.Show("No se puede gráficar, el rango de semanas de gestación es desde la semana 24 a la semana 42", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
          }
          double estatura = Double.Parse(txtestatura.Text);
          if (estatura < 25 || estatura > 56)
          {
            MessageBox.Show("No se puede gráficar, el rango de estatura de la tabla va desde los 25 a los 56 centímetros.",
            "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
          }
          double perimetrocraneano = Double.Parse(txtperimetrocraneano.Text);
          if (perimetrocraneano < 20 || perimetrocraneano > 36)
          {
            MessageBox.Show("No se puede gráficar, el rango de perímetro craneano de la tabla va desde los 20 a los 36 centímetros.",
            "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
          }
          // Corrected birth date to evaluation date, as in the report handlers; the result in
          // niño.edadmeses picks the branch.
          dtna = new DateTime(int.Parse(anocorregido.Text), int.Parse(mescorregido.Text), int.Parse(diacorregido.Text));
          dtev = new DateTime(int.Parse(txtañoev.Text), int.Parse(txtmesev.Text), int.Parse(txtdiaev.Text));
          niño.ObtenerMeses(dtna, dtev);
          // EVALUAR_NO_NACIDO receives the SEMANAS_NONACIDO field rather than the typed weeks. Its
          // three strings go to lblprueba, lblestado and lblestadopc, and lblestadopc is made
          // visible first.
          if (niño.edadmeses < 0)
          {
            int semanasgestacion_ = int.Parse(txtsemanasgestacion.Text);
            double pesorecienacido = Double.Parse(txtpeso.Text);
            double tallarecienacido = Double.Parse(txtestatura.Text);
            double perimetroCraneano = Double.Parse(txtperimetrocraneano.Text);
            string[] infonacido = niño.EVALUAR_NO_NACIDO(SEMANAS_NONACIDO, pesorecienacido, tallarecienacido, perimetroCraneano);
            lblprueba.Text = infonacido[0];
            lblestado.Text = infonacido[1];
            lblestadopc.Visible = true;
            lblestadopc.Text = infonacido[2];

            // The dialog is modal and receives the same SEMANAS_NONACIDO field together with the
            // height and head circumference checked above.
            chart_prematuros_talla charttallaedad = new chart_prematuros_talla(nombrechart, rutchart, SEMANAS_NONACIDO, estatura, perimetrocraneano);
            charttallaedad.ShowDialog();
            return;
          }
          // At 0 to 60 months no chart opens and nothing is shown. Only ages above 60 months get a
          // message pointing to the adolescent module.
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
        MessageBox.Show("ERROR AL GENERAR GRAFICO TALLA EDAD");
      }
    }

    /// <summary>
    /// Checks and normalizes height on leave. A blank box is skipped. Unparseable text, or an
    /// out-of-range value in lying position, shows a message and returns focus to the box.
    /// </summary>
    void txtestatura_Leave(object sender, EventArgs e) {
      if (this.txtestatura.Text != "") {
        double value;
        // Points are turned into commas before parsing with the thread's culture, so a typed point
        // is read the same as a typed comma.
        if (double.TryParse(this.txtestatura.Text.Replace('.', ','), out value) == false) {
          System.Windows.Forms.MessageBox.Show("el valor ingresado no es válido");
          this.txtestatura.Focus();
          return;
        }
        int pos = this.cmbposicion.SelectedIndex;
        // The 25–110 cm range is enforced only when cmbposicion is at index 0 (lying); with any
        // other index, out-of-range heights pass.
        if (value < 25 || value > 110) {
          if (pos == 0) {
            System.Windows.Forms.MessageBox.Show("Las tablas solo evalúan a niños con una estatura minima de 25 cms (recién nacidos prematuros) y una máxima de 110 cms.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.txtestatura.Focus();
            return;
          }
        }
        // Snaps to whole or exact half centimetres. A fraction below 0.5 rounds to the whole
        // number (50.3 becomes 50.0) and a fraction above 0.5 rounds up (50.7 becomes 51.0).
        // Exactly 0.5 is kept (50.5). The text is rewritten with the culture's decimal separator.
        float numero = (float)value;
        float numerodecimal = numero % 1;
        if (numerodecimal < 0.5)
        {
          this.txtestatura.Text = Math.Round(numero).ToString("0.0");
        }
        else
        {
          float numerodecimal1 = numero % 1;
          if (numerodecimal1 != 0.5)
          {
            if (numerodecimal1 > 0.5)
            {
              this.txtestatura.Text = Math.Round(numero).ToString("0.0");
            }
          }
          else
          {
            this.txtestatura.Text = numero.ToString("0.0");
          }
        }
      }
    }

    /// <summary>
    /// Fills lbl_pe, lbl_pt and lbl_te from a separate ClaseNiño, so the shared niño's evaluation
    /// results are not overwritten, though niño.AsignarTablas still runs. Age comes from the
    /// new_nacimiento field, not from the typed birth boxes.
    /// </summary>
    void CalculaRelaciones() {
      if (txtpeso.Text != "" && txtestatura.Text != "") {
        try {
          ClaseNiño evaluarrelaciones = new ClaseNiño(); // para el canal
          evaluarrelaciones.peso = Double.Parse(txtpeso.Text);
          evaluarrelaciones.talla = float.Parse(txtestatura.Text);
          string pe_text = txtpeso.Text;
          string te_text = txtestatura.Text;
          double pe_doble = Double.Parse(pe_text);
          float pe_float = float.Parse(txtpeso.Text);
          evaluarrelaciones.Basededatosdinamica = this.rutadinamica;
          if (lblsexo.Text == "Masculino") {
            evaluarrelaciones.PE_OMS = "NINO_PE_OMS";
            evaluarrelaciones.PT_50_100_OMS = "NINO_PT_50_100_OMS";
            evaluarrelaciones.PT_80_130_OMS = "NINO_PT_80_130_OMS";
            evaluarrelaciones.TE_OMS = "NINO_TE_OMS";
          } else {
            evaluarrelaciones.PE_OMS = "NINA_PE_OMS";
            evaluarrelaciones.PT_50_100_OMS = "NINA_PT_50_100_OMS";
            evaluarrelaciones.PT_80_130_OMS = "NINA_PT_80_130_OMS";
            evaluarrelaciones.TE_OMS = "NINA_TE_OMS";
          }
          this.niño.AsignarTablas(lblsexo.Text);
          // All six date parts are parsed, so an empty or non-numeric day, month or year throws
          // into the catch even though only the evaluation parts build a date.
          int diaev = int.Parse(txtdiaev.Text);
          int diana = int.Parse(txtdiana.Text);
          int mesev = int.Parse(txtmesev.Text);
          int mesna = int.Parse(txtmesna.Text);
          int añoev = int.Parse(txtañoev.Text);
          int añona = int.Parse(txtañona.Text);
          DateTime dtev = new DateTime(añoev, mesev, diaev);
          DateTime dtna = new_nacimiento;
          int edadmeses = evaluarrelaciones.ObtenerMeses(dtna, dtev);
          if (edadmeses < 0) return; // antes del término no hay canal OMS que mostrar
          // cm3 is form state that the evaluate handlers also read.
          cm3 = float.Parse(txtestatura.Text);
          // Position is compared with the exact text "Acostado". Up to 11 months only lying is
          // evaluated; a standing position under 12 months leaves the labels unchanged.
          if (Convert.ToString(cmbposicion.SelectedItem) == "Acostado") {
            if (edadmeses <= 11) {
              evaluarrelaciones.EVALUAR_NINO_0_A_11_MESES(pe_text, te_text, pe_doble, pe_float, edadmeses);

              lbl_pe.Text = evaluarrelaciones.canal_pe.ToString();
              lbl_pt.Text = evaluarrelaciones.canal_pt.ToString();
              lbl_te.Text = evaluarrelaciones.canal_te.ToString();
            } else {
              if (edadmeses >= 12 && edadmeses <= 60) {
                evaluarrelaciones.EVALUAR_NINO_12_A_59_MESES(pe_text, te_text, pe_doble, pe_float, edadmeses);

                lbl_pe.Text = evaluarrelaciones.canal_pe.ToString();
                lbl_pt.Text = evaluarrelaciones.canal_pt.ToString();
                lbl_te.Text = evaluarrelaciones.canal_te.ToString();
              }
            }
          } else if (edadmeses >= 12 && edadmeses <= 60) {
            evaluarrelaciones.EVALUAR_NINO_12_A_59_MESES_PIE(pe_text, te_text, pe_doble, pe_float, edadmeses);

            lbl_pe.Text = evaluarrelaciones.canal_pe.ToString();
            lbl_pt.Text = evaluarrelaciones.canal_pt.ToString();
            lbl_te.Text = evaluarrelaciones.canal_te.ToString();
          }
        } catch (Exception ex) {
          Console.WriteLine("##### ##### #####");
          Console.WriteLine(ex.Message);
          Console.WriteLine(ex.StackTrace);
          Console.WriteLine("##### ##### #####");
        }
      }
    }

    /// <summary>
    /// Weight must parse as a number in the thread's culture; no range is checked. A blank box is
    /// accepted, and invalid text shows a message and returns focus to the box.
    /// </summary>
    void txtpeso_Leave(object sender, EventArgs e) {
      if (this.txtpeso.Text != "")
      {
        double val;
        if (double.TryParse(this.txtpeso.Text, out val) == false)
        {
          MessageBox.Show("el valor ingresado no es válido");
          this.txtpeso.Focus();
          return;
        }
      }
    }

    /// <summary>
    /// Same parse-only check as weight: no range, blank allowed, focus returns on invalid text.
    /// </summary>
    void txtperimetrocraneano_Leave(object sender, EventArgs e) {
      if (this.txtperimetrocraneano.Text != "") {
        double val2;
        if (double.TryParse(this.txtperimetrocraneano.Text, out val2) == false) {
          MessageBox.Show("el valor ingresado no es válido");
          this.txtperimetrocraneano.Focus();
          return;
        }
      }
    }

    /// <summary>
    /// Day of birth must be an integer from 1 to 31 whatever the month. A day 31 in a 30-day month
    /// passes here and fails later when a DateTime is built. A single digit gets a leading zero:
    /// "7" becomes "07".
    /// </summary>
    void txtdiana_Leave(object sender, EventArgs e) {
      if (this.txtdiana.Text != "") {
        int dianacim;
        if (int.TryParse(this.txtdiana.Text, out dianacim) == false) {
          MessageBox.Show("el valor ingresado no es válido");
          this.txtdiana.Focus();
          return;
        }
        else {
          if (int.Parse(this.txtdiana.Text) > 31 || int.Parse(this.txtdiana.Text) < 1) {
            MessageBox.Show("el valor ingresado no es válido");
            this.txtdiana.Focus();
            return;
          }
          else {
            if (this.txtdiana.Text.Length == 1) {
              this.txtdiana.Text = "0" + this.txtdiana.Text;
            }
          }
        }
      }
    }
  }
}
