using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Incrementos de crecimiento de un prematuro: el peso ganado entre un control y hoy, por día
    /// del intervalo, en gramos. Se guarda en HistorialIncrementos, se compara con la referencia
    /// OMS del primer mes y con los controles anteriores, y se imprime con ReporteIncrementos.
    /// </summary>
    public partial class Incrementos : Form
    {
        Rutas ruta = new Rutas();
        ClaseNiño niño = new ClaseNiño();
        bool esChileno;
        /// <summary>
        /// Edad en días al día de hoy y el incremento en g/día del último cálculo.
        /// </summary>
        int edad;
        double incremento;

        public Incrementos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Peso ganado entre el control y hoy, dividido por los días del intervalo (g/día).
        /// </summary>
        public static double CalcularIncremento(double pesoControl, double pesoHoy, DateTime control, DateTime hoy)
        {
            return (pesoHoy - pesoControl) / (hoy.Date - control.Date).TotalDays;
        }

        static double Numero(TextBox caja)
        {
            return double.Parse(caja.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        private void ResetearModulo(object sender, EventArgs e)
        {
            foreach (TextBox caja in Controls.OfType<TextBox>()) caja.Text = "";
            cmbsexo.SelectedIndex = 0;
            dtnac.Value = dtcontrol.Value = dthoy.Value = DateTime.Today;
            lblresultado.Text = "";
            incremento = 0;
            esChileno = ruta.esChile();
        }

        private void txtrut_Leave(object sender, EventArgs e)
        {
            if (txtrut.Text.Length > 0) Rut.Revisar(txtrut, esChileno);
        }

        /// <summary>
        /// Lee los datos, calcula la edad en días y el incremento, y los muestra. Devuelve false
        /// con un aviso si falta un dato o las fechas no siguen el orden nacimiento, control, hoy.
        /// </summary>
        public bool Calcular()
        {
            try
            {
                if (txtrut.Text == "" || txtnombre.Text == "") throw new FormatException();
                int.Parse(txtsemanas.Text);
                Numero(txtpesonac); Numero(txttallanac); Numero(txtcraneonac);
                Numero(txttallahoy); Numero(txtcraneohoy);
                if (dtnac.Value.Date > dtcontrol.Value.Date || dtcontrol.Value.Date >= dthoy.Value.Date)
                {
                    MessageBox.Show("Las fechas deben seguir el orden: nacimiento, control y hoy.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                edad = (int)(dthoy.Value.Date - dtnac.Value.Date).TotalDays;
                incremento = CalcularIncremento(Numero(txtpesocontrol), Numero(txtpesohoy), dtcontrol.Value, dthoy.Value);
            }
            catch (FormatException)
            {
                MessageBox.Show("Complete todos los datos (pesos en gramos, tallas y perímetros en cm).", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            lblresultado.Text = "Edad: " + edad + " días. Incremento de peso: " + incremento.ToString("0.0") + " g/día en "
                + (dthoy.Value.Date - dtcontrol.Value.Date).TotalDays + " días.";
            return true;
        }

        /// <summary>
        /// El texto del reporte: los datos, el incremento, la referencia OMS del primer mes
        /// (obtenerpesoprimermes, g entre el día 0 y el 31) y los controles guardados.
        /// </summary>
        public string TextoReporte()
        {
            niño.AsignarTablas(cmbsexo.Text);
            niño.obtenerpesoprimermes();
            string texto = "Nombre: " + txtnombre.Text + "    RUT: " + txtrut.Text + "    Sexo: " + cmbsexo.Text + "\n"
                + "Edad gestacional al nacer: " + txtsemanas.Text + " semanas\n"
                + "Nacimiento (" + dtnac.Value.ToString("dd-MM-yyyy") + "): peso " + txtpesonac.Text + " g, talla " + txttallanac.Text
                + " cm, perímetro cefálico " + txtcraneonac.Text + " cm\n"
                + "Control (" + dtcontrol.Value.ToString("dd-MM-yyyy") + "): peso " + txtpesocontrol.Text + " g\n"
                + "Hoy (" + dthoy.Value.ToString("dd-MM-yyyy") + "): peso " + txtpesohoy.Text + " g, talla " + txttallahoy.Text
                + " cm, perímetro cefálico " + txtcraneohoy.Text + " cm; edad " + edad + " días\n\n"
                + "Incremento de peso: " + incremento.ToString("0.0") + " g/día\n";
            if (niño.Diccionario_Columna_PRO_PE.ContainsKey(31))
                texto += "Referencia OMS del primer mes: " + ((niño.Diccionario_Columna_PRO_PE[31] - niño.Diccionario_Columna_PRO_PE[0]) / 31).ToString("0.0")
                    + " g/día (mediana), entre " + ((niño.Diccionario_Columna_ME_2DS[31] - niño.Diccionario_Columna_ME_2DS[0]) / 31).ToString("0.0")
                    + " (-2 DE) y " + ((niño.Diccionario_Columna_MA_2DS[31] - niño.Diccionario_Columna_MA_2DS[0]) / 31).ToString("0.0") + " (+2 DE)\n";
            var historial = niño.datoshistorialincremento(txtrut.Text);
            if (historial.Count > 0)
                texto += "\nControles guardados:\n" + string.Join("\n", historial.Select(p => "  Edad " + p.Value + " días: peso " + p.Key + " g"));
            return texto;
        }

        private void btncalcular_Click(object sender, EventArgs e)
        {
            Calcular();
        }

        /// <summary>
        /// Guarda el cálculo en HistorialIncrementos; false si ya hay uno a esta edad.
        /// </summary>
        public bool Guardar()
        {
            string T(TextBox caja) => Numero(caja).ToString(CultureInfo.InvariantCulture);
            return niño.INSERTAR_INCREMENTO(txtrut.Text, txtnombre.Text, cmbsexo.SelectedIndex == 0 ? 1 : 0, int.Parse(txtsemanas.Text),
                T(txtpesonac), T(txttallanac), T(txtcraneonac), T(txtpesocontrol), T(txtpesohoy), T(txttallahoy), T(txtcraneohoy),
                dtnac.Value.Date, dtcontrol.Value.Date, dthoy.Value.Date, edad, incremento.ToString(CultureInfo.InvariantCulture));
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (!Calcular()) return;
            if (Guardar())
                MessageBox.Show("Incremento guardado.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("No se guardó: ya hay un incremento a esta edad.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnhistorial_Click(object sender, EventArgs e)
        {
            new Historial(txtrut.Text, "incrementos").ShowDialog();
        }

        private void btnpreview_Click(object sender, EventArgs e)
        {
            if (Calcular()) new ReporteIncrementos(TextoReporte()).ShowDialog();
        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (!Calcular()) return;
            ReporteIncrementos reporte = new ReporteIncrementos(TextoReporte());
            reporte.datosimprimir();
            reporte.imprimira();
        }

        private void btnpdf_Click(object sender, EventArgs e)
        {
            if (Calcular()) new ReporteIncrementos(TextoReporte()).pdf(txtnombre.Text);
        }

        private void btncorreo_Click(object sender, EventArgs e)
        {
            if (Calcular()) new ReporteIncrementos(TextoReporte()).pdfapaciente(cmbsexo.SelectedIndex == 0 ? 1 : 0, txtnombre.Text, dthoy.Value);
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
