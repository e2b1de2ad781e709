using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Módulo de embarazadas: evalúa con ClaseEmbarazada, muestra ReporteEmbarazada, guarda la
    /// visita en HistorialEmbarazada y abre su historial. Like the other modules it hides itself
    /// on close and clears its fields whenever it is shown or hidden.
    /// </summary>
    public partial class Embarazada : Form
    {
        bool esChileno;
        Rutas ruta = new Rutas();
        ClaseEmbarazada emb = new ClaseEmbarazada();

        public Embarazada()
        {
            InitializeComponent();
        }

        private void ResetearModulo(object sender, EventArgs e)
        {
            txtrut.Text = ""; txtnombre.Text = ""; txtpeso.Text = ""; txtestatura.Text = ""; txtsemanas.Text = "";
            txtpa1.Text = ""; txtpa2.Text = ""; txtpulso.Text = ""; txthgt.Text = ""; LABEL_nutri.Text = "";
            dtpnacimiento.Value = DateTime.Today; cmbactividad.SelectedIndex = 0;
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

        /// <summary>
        /// Fills a new ClaseEmbarazada from the fields and evaluates it; without weight, height
        /// or weeks it warns and gives false.
        /// </summary>
        private bool RealizarEva()
        {
            emb = new ClaseEmbarazada
            {
                Nombre1 = txtnombre.Text, Edad1 = Edad(dtpnacimiento.Value), Peso1 = Numero(txtpeso),
                Talla1 = Numero(txtestatura), Gestacion1 = (int)Numero(txtsemanas), Actividad1 = cmbactividad.Text
            };
            if (emb.Peso1 <= 0 || emb.Talla1 <= 0 || emb.Gestacion1 <= 0)
            {
                MessageBox.Show("Ingrese peso, estatura y semanas de gestación.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            emb.Evaluar();
            LABEL_nutri.Text = "Estado Nutritivo: " + emb.Diagnostico_Nut1 + " con IMC " + emb.Imc1 + " k/m²   Energía total: " + emb.TotEne1 + " kcal";
            return true;
        }

        private void btnEvaluar_Click(object sender, EventArgs e)
        {
            RealizarEva();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (RealizarEva()) new ReporteEmbarazada(emb).ShowDialog();
        }

        /// <summary>
        /// Saves today's visit. Systolic pressure goes to pmax and diastolic to pmin.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!RealizarEva()) return;
            string mensaje = emb.InsertarEmbarazada(txtrut.Text, DateTime.Today, Numero(txtpa2), Numero(txtpa1), Numero(txtpulso), Numero(txthgt), dtpnacimiento.Value.Date);
            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnhistorial_Click(object sender, EventArgs e)
        {
            new Historial(txtrut.Text, "embarazada").ShowDialog();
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
