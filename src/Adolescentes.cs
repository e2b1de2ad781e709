using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Evaluación de niños mayores de 5 años y adolescentes con ClaseAdolecente: IMC/edad,
    /// talla/edad, presión arterial y circunferencia de cintura. Graba en HistorialAdolecente y
    /// muestra el historial "joven". No tiene reporte.
    /// </summary>
    public partial class Adolescentes : Form
    {
        /// <summary>
        /// Se lee de ruta.esChile() en cada reinicio: elige validar RUT o DNI.
        /// </summary>
        bool esChileno;
        Rutas ruta = new Rutas();
        /// <summary>
        /// Se crea de nuevo en cada evaluación: TABLA_IMC y TALLA_EDAD conservan los valores
        /// anteriores cuando no hay fila para la edad, y Existeregistro nunca vuelve a false.
        /// </summary>
        ClaseAdolecente adol = new ClaseAdolecente();
        double porcentajeTalla;
        double porcentajePeso;

        public Adolescentes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unido a Load y VisibleChanged, como en SindromeDown: ocultar o mostrar el formulario
        /// limpia todos los campos.
        /// </summary>
        private void ResetearModulo(object sender, EventArgs e)
        {
            txtrut.Text = ""; cmboxsexo.SelectedIndex = 0; txtnombre.Text = ""; txtpeso.Text = ""; txtestatura.Text = "";
            txtsistolica.Text = ""; txtdiastolica.Text = ""; txtpulso.Text = ""; txthgt.Text = ""; txtcintura.Text = "";
            dtpnacimiento.Value = DateTime.Today; dtpevaluacion.Value = DateTime.Today;
            LABEL_edad.Text = ""; LABEL_imc.Text = ""; LABEL_nutri.Text = ""; LABEL_zscore.Text = "";
            LABEL_creci.Text = ""; LABEL_peso.Text = ""; LABEL_presion.Text = ""; LABEL_cintura.Text = "";
            esChileno = ruta.esChile();
        }

        /// <summary>
        /// Acepta punto o coma decimal, sea cual sea la cultura del hilo. Un campo vacío vale 0.
        /// </summary>
        static double Numero(TextBox caja)
        {
            return caja.Text.Length == 0 ? 0 : double.Parse(caja.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Evalúa en el orden que ClaseAdolecente necesita: tablas por sexo, edad en meses,
        /// CALCULAR_IMC antes de TABLA_IMC, talla/edad, Z-score, presión y cintura. Devuelve false
        /// con datos incompletos o fuera de 61 a 228 meses (las tablas OMS 2007).
        /// </summary>
        private bool RealizarEva(bool alertas = false)
        {
            LABEL_edad.Text = ""; LABEL_imc.Text = ""; LABEL_nutri.Text = ""; LABEL_zscore.Text = "";
            LABEL_creci.Text = ""; LABEL_peso.Text = ""; LABEL_presion.Text = ""; LABEL_cintura.Text = "";

            if (txtnombre.Text.Length <= 0 & alertas)
            {
                MessageBox.Show("Falta ingresar el nombre del paciente.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtnombre.Focus();
                return false;
            }
            if (txtpeso.Text.Length == 0 || txtestatura.Text.Length == 0)
            {
                if (alertas) MessageBox.Show("Por favor, ingrese todos los datos para realizar la evaluación nutricional.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                adol = new ClaseAdolecente();
                adol.definirtablas(cmboxsexo.Text);
                int totalmeses = adol.ObtenerMeses(dtpnacimiento.Value.Date, dtpevaluacion.Value.Date);
                if (totalmeses < 61 || totalmeses > 228)
                {
                    if (alertas) MessageBox.Show("Solo se puede evaluar a niños y jóvenes de 5 a 19 años de edad.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                LABEL_edad.Text = "Edad: " + adol.Year + " años, " + adol.Month + " meses y " + adol.Day + " días (" + totalmeses + " meses).";

                adol.Peso1 = Numero(txtpeso);
                adol.Talla1 = Numero(txtestatura);
                LABEL_imc.Text = "IMC: " + adol.CALCULAR_IMC() + " kg/m²";
                adol.TABLA_IMC();
                adol.TALLA_EDAD();
                LABEL_nutri.Text = "Diagnóstico nutricional: " + adol.Diagnostico_Nutricional1;
                LABEL_zscore.Text = "Z-score IMC/edad: " + adol.GetZ_Score();

                porcentajeTalla = adol.PorcentajeAdecuacionalamediana(adol.Talla1, adol.TE_MEDIANA1);
                porcentajePeso = adol.PorcentajeAdecuacionalamediana(adol.Peso1, adol.EQ_KG_PROM1);
                LABEL_creci.Text = "Talla/edad: " + adol.Estado_Crecimiento1 + " (" + porcentajeTalla + " % de la mediana)";
                LABEL_peso.Text = "Peso para IMC mediano: " + adol.EQ_KG_PROM1 + " kg (diferencia "
                    + Math.Round(adol.diferenciapesoreal(adol.Peso1, adol.EQ_KG_PROM1), 1) + " kg, " + porcentajePeso + " %)";

                // sexo 1 = Sr., 0 = Srta., como en los demás módulos.
                int sexo = 0;
                if (cmboxsexo.SelectedIndex == 0) sexo = 1;
                if (txtsistolica.Text.Length > 0 && txtdiastolica.Text.Length > 0)
                {
                    // Sin fila de tallas para la edad el percentil es 0, y no hay columnas N0/P0.
                    int percentil = adol.PercentilPresionArterial(adol.Year, sexo, adol.Talla1);
                    if (percentil > 0)
                        LABEL_presion.Text = "Presión arterial: " + adol.EvaluarPresionArterial(
                            adol.EvaluarPresionSistolica(adol.Year, sexo, percentil, int.Parse(txtsistolica.Text)),
                            adol.EvaluarPresionDiastolica(adol.Year, sexo, percentil, int.Parse(txtdiastolica.Text)));
                }
                if (txtcintura.Text.Length > 0)
                    LABEL_cintura.Text = "Cintura: " + adol.CalcularCintura(adol.Year, sexo, Numero(txtcintura));
                return true;
            }
            catch
            {
                if (alertas) MessageBox.Show("Por favor, revise los datos ingresados.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void btnevaluar_Click(object sender, EventArgs e)
        {
            RealizarEva(true);
        }

        /// <summary>
        /// Igual que en SindromeDown: un RUT válido se reemplaza por su forma con puntos y guion.
        /// </summary>
        private void txtrut_Leave(object sender, EventArgs e)
        {
            if (txtrut.Text.Length > 0) Rut.Revisar(txtrut, esChileno);
        }

        /// <summary>
        /// Graba solo tras una evaluación completa, y una sola evaluación por RUT y fecha.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (RealizarEva(true))
            {
                string rut = txtrut.Text;
                if (!esChileno && new DNI_PANAMA().validar_dni_panama(rut) == false)
                {
                    MessageBox.Show("El DNI ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                adol.comprobarregistro(rut, dtpevaluacion.Value.Date);
                if (adol.Existeregistro)
                {
                    MessageBox.Show("No se pueden guardar 2 evaluaciones para el mismo paciente en el mismo dia.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string mensaje = adol.InsertarAdolecente(rut, txtnombre.Text, adol.Peso1, adol.Talla1, dtpnacimiento.Value.Date, dtpevaluacion.Value.Date,
                    adol.edadmeses, "", porcentajeTalla, porcentajePeso, adol.Diagnostico_Nutricional1, adol.Estado_Crecimiento1, adol.Sexo1,
                    Numero(txtdiastolica), Numero(txtsistolica), Numero(txtpulso), Numero(txthgt), Numero(txtcintura));
                MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnhistorial_Click(object sender, EventArgs e)
        {
            new Historial(txtrut.Text, "joven").ShowDialog();
        }

        private void btnnueva_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea limpiar todos los campos?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ResetearModulo(sender, e);
            }
        }

        /// <summary>
        /// Se oculta en vez de cerrarse; Principal vuelve a mostrar esta misma instancia.
        /// </summary>
        private void btncerrar_Click(object sender, EventArgs e)
        {
            ResetearModulo(sender, e);
            this.Visible = false;
        }
    }
}
