using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Antropometría del paciente postrado: arma los tres arreglos de reportePostrdos (datos,
    /// numeros, valores) y abre el reporte para previsualizar, imprimir, guardar en PDF o enviar.
    /// </summary>
    public partial class Postrados : Form
    {
        /// <summary>
        /// Se lee de ruta.esChile() en cada reinicio: elige validar RUT o DNI.
        /// </summary>
        bool esChileno;
        Rutas ruta = new Rutas();

        public Postrados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unido a Load y VisibleChanged, como en SindromeDown: ocultar o mostrar el formulario
        /// limpia todos los campos.
        /// </summary>
        private void ResetearModulo(object sender, EventArgs e)
        {
            txtrut.Text = ""; cmboxsexo.SelectedIndex = 0; txtnombre.Text = ""; txtedad.Text = ""; txttricipital.Text = "";
            txtbraquial.Text = ""; txtcintura.Text = ""; txtcadera.Text = ""; txtsistolica.Text = ""; txtdiastolica.Text = "";
            txtpulso.Text = ""; txthgt.Text = ""; cmbhgt.SelectedIndex = 0; txtmieva.Text = "";
            LABEL_estado.Text = ""; LABEL_icc.Text = "";
            esChileno = ruta.esChile();
        }

        /// <summary>
        /// Acepta punto o coma decimal, sea cual sea la cultura del hilo. Un campo vacío vale 0.
        /// </summary>
        static double Numero(TextBox caja)
        {
            return caja.Text.Length == 0 ? 0 : double.Parse(caja.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        static int Entero(TextBox caja)
        {
            return caja.Text.Length == 0 ? 0 : int.Parse(caja.Text);
        }

        /// <summary>
        /// Evalúa el estado nutritivo (circunferencia braquial) y el índice cintura/cadera, los
        /// muestra y devuelve el reporte con sus tres arreglos; null con datos incompletos.
        /// Presión, pulso, HGT, cintura y cadera en 0 quedan fuera del reporte.
        /// </summary>
        private reportePostrdos RealizarEva()
        {
            LABEL_estado.Text = ""; LABEL_icc.Text = "";
            if (txtnombre.Text.Length <= 0 || txtedad.Text.Length == 0 || txttricipital.Text.Length == 0 || txtbraquial.Text.Length == 0)
            {
                MessageBox.Show("Por favor, ingrese nombre, edad, pliegue tricipital y circunferencia braquial.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            try
            {
                // reportePostrdos elige las tablas de hombre solo con el texto exacto "Masculino".
                string sexo = "Femenino";
                if (cmboxsexo.SelectedIndex == 0) sexo = "Masculino";
                int edad = Entero(txtedad);
                double cintura = Numero(txtcintura);
                double cadera = Numero(txtcadera);

                clasePostrados postrados = new clasePostrados(sexo == "Masculino" ? 1 : 0, edad);
                postrados.CircunferenciaBraquial(Numero(txtbraquial));
                string icc = "";
                if (cintura > 0 && cadera > 0) icc = new ClaseAdulto { Sexo1 = sexo }.IndiceCinturaCadera(cintura, cadera);
                LABEL_estado.Text = "Estado nutritivo: " + postrados.GetEstadoNutritivo();
                LABEL_icc.Text = icc.Length > 0 ? "Índice cintura/cadera: " + icc : "";

                string[] datos = { txtrut.Text, sexo, txtnombre.Text, postrados.GetEstadoNutritivo(), cmbhgt.Text, icc, txtmieva.Text };
                int[] numeros = { edad, Entero(txtsistolica), Entero(txtdiastolica), Entero(txtpulso), Entero(txthgt) };
                double[] valores = { Numero(txttricipital), Numero(txtbraquial), cintura, cadera };
                return new reportePostrdos(datos, numeros, valores);
            }
            catch
            {
                MessageBox.Show("Por favor, revise los datos ingresados.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        /// <summary>
        /// Igual que en SindromeDown: un RUT válido se reemplaza por su forma con puntos y guion.
        /// </summary>
        private void txtrut_Leave(object sender, EventArgs e)
        {
            if (txtrut.Text.Length > 0) Rut.Revisar(txtrut, esChileno);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            reportePostrdos R1 = RealizarEva();
            if (R1 != null) R1.ShowDialog();
        }

        /// <summary>
        /// El reporte queda oculto e imprime con imprimir después de datosimprimir.
        /// </summary>
        private void btnprint1_Click(object sender, EventArgs e)
        {
            reportePostrdos R1 = RealizarEva();
            if (R1 != null)
            {
                R1.datosimprimir();
                R1.imprimir();
            }
        }

        private void btnpdf_Click(object sender, EventArgs e)
        {
            reportePostrdos Rx = RealizarEva();
            if (Rx != null) Rx.pdf();
        }

        /// <summary>
        /// pdfapaciente escribe el PDF junto al programa y abre EnviarCorreo; el reporte no se muestra.
        /// </summary>
        private void btnCorreo_Click(object sender, EventArgs e)
        {
            reportePostrdos Rx = RealizarEva();
            if (Rx != null) Rx.pdfapaciente();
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
