using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Módulo de adultos: runs ClaseAdulto in the order its reports expect, opens
    /// ReporteAdultoNormal for a NORMAL diagnosis and ReporteAdultos2 (with the weight plan)
    /// otherwise, saves the visit and opens the history. Like the other modules it hides itself
    /// on close and clears its fields whenever it is shown or hidden.
    /// </summary>
    public partial class Adulto : Form
    {
        bool esChileno;
        Rutas ruta = new Rutas();
        ClaseAdulto adulto = new ClaseAdulto();

        public Adulto()
        {
            InitializeComponent();
        }

        private void ResetearModulo(object sender, EventArgs e)
        {
            txtrut.Text = ""; txtnombre.Text = ""; txtpeso.Text = ""; txtestatura.Text = ""; txtpa1.Text = ""; txtpa2.Text = "";
            txtpulso.Text = ""; txthgt.Text = ""; txtcintura.Text = ""; txtcadera.Text = ""; LABEL_nutri.Text = "";
            dtpnacimiento.Value = DateTime.Today; cmbsexo.SelectedIndex = 0; cmbactividad.SelectedIndex = 0; cmbhgt.SelectedIndex = 0;
            nudproteinas.Value = 15; nudlipidos.Value = 25; chkpesoaceptable.Checked = false;
            esChileno = ruta.esChile();
        }

        /// <summary>
        /// Reads a number typed with a dot or a comma, whatever the thread's culture; empty or
        /// invalid text gives 0.
        /// </summary>
        static double Numero(TextBox t)
        {
            double.TryParse(t.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double valor);
            return valor;
        }

        /// <summary>
        /// Whole years from the birth date to today.
        /// </summary>
        static int Edad(DateTime nacimiento)
        {
            int edad = DateTime.Today.Year - nacimiento.Year;
            if (nacimiento.Date > DateTime.Today.AddYears(-edad)) edad--;
            return edad;
        }

        /// <summary>Protein and fat shares as fractions, as the reports and ClaseAdulto take them.</summary>
        double Proteinas => (double)nudproteinas.Value / 100;
        double Lipidos => (double)nudlipidos.Value / 100;

        /// <summary>
        /// Fills a new ClaseAdulto from the fields and runs its steps in order. ClaseAdulto's
        /// ranges start at 18 years, so a younger patient or a missing weight or height only warns.
        /// </summary>
        private bool RealizarEva()
        {
            adulto = new ClaseAdulto
            {
                Nombre1 = txtnombre.Text, Edad1 = Edad(dtpnacimiento.Value), Peso1 = Numero(txtpeso),
                Talla1 = Numero(txtestatura), Sexo1 = cmbsexo.Text, Actividad1 = cmbactividad.Text
            };
            if (adulto.Edad1 < 18 || adulto.Peso1 <= 0 || adulto.Talla1 <= 0)
            {
                MessageBox.Show("Ingrese peso, estatura y una fecha de nacimiento de 18 años o más.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            adulto.comboHGT = cmbhgt.Text;
            adulto.determinarTallaCua();
            adulto.determinarImc();
            adulto.determinarpesinf_pessup();
            adulto.determinarPesoPromedio();
            adulto.determinarDiferenciaPeso();
            adulto.determinarDiagnosticoNutricional();
            if (chkpesoaceptable.Checked) adulto.determinarMetabolismoBasalPromedio(adulto.Peso_Promedio1);
            else adulto.determinarMetabolismoBasal();
            adulto.determinarFactorActividad();
            adulto.determinarCalculodeGastoEnergeticoTotal();
            adulto.determinarCalculodeMacronutrientes(Proteinas, Lipidos);
            adulto.determinarCalculodeDescuentoPonderal(Proteinas, Lipidos);
            LABEL_nutri.Text = "Estado Nutritivo: " + adulto.Diagnostico_Nut1 + " con IMC " + adulto.Imc1 + " k/m²   Gasto energético total: " + adulto.GasEneTot1 + " kcal";
            return true;
        }

        /// <summary>
        /// Evaluates and builds the report form for the diagnosis, with waist, hip and their
        /// index; null when the evaluation did not run. Both report forms have the same methods.
        /// </summary>
        internal dynamic Reporte()
        {
            if (!RealizarEva()) return null;
            dynamic r;
            if (adulto.Diagnostico_Nut1 == "NORMAL")
                r = new ReporteAdultoNormal(adulto, "", txtrut.Text, txtpa1.Text, txtpa2.Text, txtpulso.Text, txthgt.Text, Proteinas, Lipidos);
            else
                r = new ReporteAdultos2(adulto, "", txtrut.Text, txtpa1.Text, txtpa2.Text, txtpulso.Text, txthgt.Text, Proteinas, Lipidos);
            double cintura = Numero(txtcintura), cadera = Numero(txtcadera);
            r.setCintura(cintura);
            r.setCadera(cadera);
            if (cintura > 0 && cadera > 0) r.setIcc(adulto.IndiceCinturaCadera(cintura, cadera));
            return r;
        }

        private void btnEvaluar_Click(object sender, EventArgs e)
        {
            RealizarEva();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            dynamic r = Reporte();
            if (r != null) r.ShowDialog();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            dynamic r = Reporte();
            if (r == null) return;
            r.datosimprimir();
            r.imprimira();
        }

        private void btnpdf_Click(object sender, EventArgs e)
        {
            dynamic r = Reporte();
            if (r != null) r.pdf();
        }

        private void btnCorreo_Click(object sender, EventArgs e)
        {
            dynamic r = Reporte();
            if (r != null) r.pdfapaciente();
        }

        /// <summary>
        /// Saves today's visit, once per patient and day. Systolic pressure goes to pmax and
        /// diastolic to pmin.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!RealizarEva()) return;
            adulto.comprobarRegistro(txtrut.Text, DateTime.Today);
            if (adulto.Existeregistro)
            {
                MessageBox.Show("No se pueden guardar 2 evaluaciones para el mismo paciente en el mismo dia.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string mensaje = adulto.InsertarAdulto(txtrut.Text, adulto.Nombre1, adulto.Peso1, adulto.Talla1, adulto.Edad1, adulto.Actividad1, adulto.FacAct1, DateTime.Today,
                adulto.Diagnostico_Nut1, adulto.Sexo1, Numero(txtpa2), Numero(txtpa1), Numero(txtpulso), Numero(txthgt), Numero(txtcintura), Numero(txtcadera), dtpnacimiento.Value.Date);
            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnhistorial_Click(object sender, EventArgs e)
        {
            new Historial(txtrut.Text, "adulto").ShowDialog();
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            ResetearModulo(sender, e);
            this.Visible = false;
        }

        /// <summary>
        /// Checks the ID as SindromeDown does: a RUT is formatted and validated, a Panama DNI only
        /// validated. An invalid ID keeps the focus in the box.
        /// </summary>
        private void txtrut_Leave(object sender, EventArgs e)
        {
            if (txtrut.Text.Length > 0) Rut.Revisar(txtrut, esChileno);
        }
    }
}
