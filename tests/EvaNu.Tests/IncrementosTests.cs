/*
 * Tests Incrementos' weight-gain arithmetic and the form's round trip through the history and the
 * report. The form is filled as a user types it under the es-CL culture, calculated, saved once,
 * read back through ClaseNiño, and then turned into report text.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EvaNu.Tests
{
    public class IncrementosTests
    {
        /// <summary>
        /// Grams per day is the weight change over the days from control to today: 300 / 12 = 25
        /// and -90 / 10 = -9.
        /// </summary>
        [Theory]
        [InlineData(2100, 2400, 12, 25)]     // 300 g en 12 días
        [InlineData(1800, 1710, 10, -9)]     // bajó 90 g en 10 días
        public void CalcularIncremento_GramosPorDia(double control, double hoy, int dias, double esperado)
        {
            var fecha = new DateTime(2024, 2, 1);
            Assert.Equal(esperado, Incrementos.CalcularIncremento(control, hoy, fecha.AddDays(-dias), fecha), 6);
        }

        static Incrementos Formulario()
        {
            var form = new Incrementos();
            form.Show();
            void Poner(string nombre, string texto) => ((TextBox)form.Controls.Find(nombre, true)[0]).Text = texto;
            Poner("txtrut", "10.000.013-K"); Poner("txtnombre", "Tomás Rojas"); Poner("txtsemanas", "32");
            // The comma in 30,5 is the es-CL decimal separator, because the culture is set before
            // the form is built.
            Poner("txtpesonac", "1800"); Poner("txttallanac", "42"); Poner("txtcraneonac", "30,5");
            Poner("txtpesocontrol", "2100"); Poner("txtpesohoy", "2400"); Poner("txttallahoy", "46"); Poner("txtcraneohoy", "33");
            ((DateTimePicker)form.Controls.Find("dtnac", true)[0]).Value = new DateTime(2024, 1, 1);
            ((DateTimePicker)form.Controls.Find("dtcontrol", true)[0]).Value = new DateTime(2024, 1, 20);
            ((DateTimePicker)form.Controls.Find("dthoy", true)[0]).Value = new DateTime(2024, 2, 1);
            return form;
        }

        [Fact]
        public void Guardar_SeEncuentraEnElHistorialYEnElReporte()
        {
            using (new BaseDatos())
            {
                // La cultura con que el programa parte (Program.Main).
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CL");
                var form = Formulario();
                Assert.True(form.Calcular());
                Assert.True(form.Guardar());
                Assert.False(form.Guardar());   // uno por paciente y edad

                var niño = new ClaseNiño();
                // A lowercase k in the rut still finds the record saved with K.
                niño.determinarsiexiste_incremento("10.000.013-k");
                Assert.True(niño.Existe);
                niño.ObtenerDatosAntiguos_incrementos(new Rutas().historial, "10.000.013-K");
                var fila = niño.ds.Tables[0].Rows[0];
                // Birth, control and today give an age of 31 days and a gain of (2400 - 2100) g /
                // 12 days = 25 g/day.
                Assert.Equal(2400.0, fila["pesohoy"]);
                Assert.Equal(30.5, fila["craneonac"]);
                Assert.Equal(31, fila["edad"]);
                Assert.Equal(25.0, fila["incremento"]);
                Assert.Equal(new DateTime(2024, 1, 20), fila["control"]);

                string texto = form.TextoReporte();
                // The report prints numbers with the es-CL comma; the reference 38,7 is (4500 -
                // 3300) g / 31 days.
                Assert.Contains("Incremento de peso: 25,0 g/día", texto);
                Assert.Contains("edad 31 días", texto);
                // Mediana OMS de niños en data.mdb: 3,3 kg al nacer y 4,5 kg al mes.
                Assert.Contains("Referencia OMS del primer mes: 38,7 g/día", texto);
                Assert.Contains("Edad 31 días: peso 2400 g", texto);
                form.Close();
            }
        }
    }
}
