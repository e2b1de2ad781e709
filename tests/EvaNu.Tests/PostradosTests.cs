/*
 * Checks clasePostrados against its percentile tables. Each arm measurement falls into one of five
 * bands, bounded by P5, P10, P90 and P95. GetMedidas derives the muscle circumference and the arm
 * muscle and fat areas from the skinfold and the arm circumference. The printed report classifies
 * each area with its own table. The table-backed tests run inside a BaseDatos scope, while the
 * area arithmetic test runs without one.
 */
using System.Linq;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace EvaNu.Tests
{
    public class PostradosTests
    {
        // Filas (P5, P10, P90, P95): PLIEGUE_TRICIPITAL_1 35 (hombre de 30 años) 5, 6, 20, 24;
        // AREA_GRASA_BRAQUIAL_0 55 (mujer de 50) 1459, 1803, 5416, 6140; AREA_MUSC_BRAQUIAL_1 75
        // (hombre de 70) 3973, 4411, 7074, 7453; CIRC_BRAQUIAL_0 12 (niña de 12) 194, 203, 282,
        // 294. Cada banda incluye su borde superior.
        [Theory]
        [InlineData("pliegue", 1, 30, 5, "Muy baja")]
        [InlineData("pliegue", 1, 30, 6, "Baja")]
        [InlineData("pliegue", 1, 30, 20, "Normal")]
        [InlineData("pliegue", 1, 30, 24, "Alta")]
        [InlineData("pliegue", 1, 30, 25, "Muy alta")]
        [InlineData("grasa", 0, 50, 1459, "Muy baja")]
        [InlineData("grasa", 0, 50, 1803, "Baja")]
        [InlineData("grasa", 0, 50, 5416, "Normal")]
        [InlineData("grasa", 0, 50, 6140, "Alta")]
        [InlineData("grasa", 0, 50, 6141, "Muy alta")]
        [InlineData("musculo", 1, 70, 3973, "Muy baja")]
        [InlineData("musculo", 1, 70, 4411, "Baja")]
        [InlineData("musculo", 1, 70, 7074, "Normal")]
        [InlineData("musculo", 1, 70, 7453, "Alta")]
        [InlineData("musculo", 1, 70, 7454, "Muy alta")]
        [InlineData("braquial", 0, 12, 194, "Desnutrición")]
        [InlineData("braquial", 0, 12, 203, "Riesgo de desnutrición")]
        [InlineData("braquial", 0, 12, 282, "Normal")]
        [InlineData("braquial", 0, 12, 294, "Sobrepeso")]
        [InlineData("braquial", 0, 12, 295, "Obesidad")]
        public void Reservas_PorBandaDePercentil(string tabla, int sexo, int edad, double valor, string esperado)
        {
            // The BaseDatos instance lives for the whole lookup and is disposed after the
            // assertion.
            using (new BaseDatos())
            {
                var postrados = new clasePostrados(sexo, edad);
                string resultado = "";
                // Each case pairs a setter with the getter for the same measure, so a band always
                // comes from the table named in the row. A tabla outside the four cases leaves
                // resultado empty, and the assertion then fails.
                switch (tabla)
                {
                    case "pliegue": postrados.PliegueTricipital(valor); resultado = postrados.GetReserveEnergetica(); break;
                    case "grasa": postrados.AreaGrasaBraquial(valor); resultado = postrados.GetReservaEnergeticaGrasa(); break;
                    case "musculo": postrados.AreaMuscularBraqueal(valor); resultado = postrados.GetReservaProteica(); break;
                    case "braquial": postrados.CircunferenciaBraquial(valor); resultado = postrados.GetEstadoNutritivo(); break;
                }
                // Trace for pliegue, sex 1, age 30: 5 sits on P5 and stays "Muy baja", 6 sits on
                // P10 and stays "Baja", and 25, one past P95, is "Muy alta".
                Assert.Equal(esperado, resultado);
            }
        }

        // cmb = CB - π·PT (1 decimal); amb = cmb²/4π; agb = CB²/4π - amb (enteros).
        // 300 - 31.416 = 268.6; 268.6²/12.566 = 5741.2; 90000/12.566 - 5741 = 1421.0.
        [Theory]
        [InlineData(10, 300, 268.6, 5741, 1421)]
        [InlineData(25, 280, 201.5, 3231, 3008)]
        public void GetMedidas_AreasDelBrazo(double tricipital, double braquial, double cmb, double amb, double agb)
        {
            // The array comes back in the order cmb, amb, agb. Second row: 280 - π·25 = 201.46,
            // rounded to 201.5; 201.5²/4π = 3231.0; 280²/4π = 6238.9, and minus 3231 that gives
            // 3008.
            Assert.Equal(new[] { cmb, amb, agb }, new clasePostrados().GetMedidas(tricipital, braquial));
        }

        // Hombre de 30 años, PT 10 y CB 300 mm: amb 5741 y agb 1421 son normales en
        // AREA_MUSC_BRAQUIAL_1 y AREA_GRASA_BRAQUIAL_1 (fila 35). Cruzadas darían "muy baja" y "muy alta".
        [Fact]
        public void Reporte_CadaAreaConSuTabla()
        {
            using (new BaseDatos())
            {
                var reporte = new reportePostrdos(new[] { "", "Masculino", "JUAN SOTO", "Normal", "en ayunas", "", "" },
                    new[] { 30, 0, 0, 0, 0 }, new double[] { 10, 300, 0, 0 });
                reporte.datosimprimir();
                // Flattens the rendered pages into one list of lines, where element 0 of a line is
                // the text box name and element 1 is its text.
                var lineas = ((ReportViewer)reporte.Controls[0]).LocalReport.Paginas().SelectMany(p => p).ToList();
                Assert.EndsWith(": normal", lineas.First(l => l[0] == "txtreservaproteica")[1]);
                Assert.EndsWith(": normal", lineas.First(l => l[0] == "txtreservaenergeticagrasa")[1]);
            }
        }
    }
}
