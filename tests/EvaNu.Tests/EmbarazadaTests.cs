using System;
using Xunit;

namespace EvaNu.Tests
{
    public class EmbarazadaTests
    {
        static ClaseEmbarazada Evaluar(double talla, double peso, int semanas, int edad = 25, string actividad = "Intermedia")
        {
            var emb = new ClaseEmbarazada { Talla1 = talla, Peso1 = peso, Gestacion1 = semanas, Edad1 = edad, Actividad1 = actividad };
            emb.Evaluar();
            return emb;
        }

        // 160 cm, 60 kg, 20 weeks, 25 years, 1.5: IMC 60 / 2.56 = 23.44, NORMAL (21.7-26.3);
        // acceptable 2.56 x 24 = 61.44 kg; MetBas 496 + 14.7 x 61.44 = 1399.17; x 1.5 = 2098.76;
        // second trimester + 285 = 2383.76; protein 2098.76 x 0.15 / 4 = 78.70, + 10 = 88.70.
        // 155 cm, 75 kg, 32 weeks, 32 years, 1.3: IMC 75 / 2.4025 = 31.22, SOBREPESO (28.1-32.3);
        // acceptable 2.4025 x 25.9 = 62.22; 829 + 8.7 x 62.22 = 1370.31; x 1.3 = 1781.40;
        // third trimester + 475 = 2256.40; protein 66.80 + 10 = 76.80.
        [Theory]
        [InlineData(160, 60, 20, 25, "Intermedia", 23.44, "NORMAL", 61.44, 1399.17, 2098.76, 285, 2383.76, 88.70)]
        [InlineData(155, 75, 32, 32, "Baja", 31.22, "SOBREPESO", 62.22, 1370.31, 1781.40, 475, 2256.40, 76.80)]
        public void Evaluar_CalculaDiagnosticoEnergiaEIncremento(double talla, double peso, int semanas, int edad, string actividad,
            double imc, string diagnostico, double promedio, double metbas, double gasto, double incremento, double total, double proteinas)
        {
            var emb = Evaluar(talla, peso, semanas, edad, actividad);
            Assert.Equal(imc, emb.Imc1, 2);
            Assert.Equal(diagnostico, emb.Diagnostico_Nut1);
            Assert.Equal(promedio, emb.Peso_Promedio1, 2);
            Assert.Equal(metbas, emb.MetBas1, 2);
            Assert.Equal(gasto, emb.GastoEneTot, 2);
            Assert.Equal(incremento, emb.IncEne1);
            Assert.Equal(total, emb.TotEne1, 2);
            Assert.Equal(proteinas, emb.TotPro1, 2);
            // Fat at 30 % of the total and carbohydrate as the rest add back up to the total.
            Assert.Equal(emb.TotEne1, emb.TotPro1 * 4 + emb.Lip301 * 9 + emb.HCx1 * 4, 1);
        }

        // The same BMI reads differently by week (Atalah 1997): 160 cm and 52 kg is 20.3, low at
        // week 10 (limit 20.3) but normal at week 6 (limit 20.0); 80 kg is 31.25, overweight at
        // week 40 (up to 33.1) and obese at week 12 (above 30.3).
        [Theory]
        [InlineData(52, 10, "BAJO PESO")]
        [InlineData(52, 6, "NORMAL")]
        [InlineData(80, 40, "SOBREPESO")]
        [InlineData(80, 12, "OBESIDAD")]
        [InlineData(80, 45, "SOBREPESO")] // beyond the table: week 42
        public void Diagnostico_SegunSemanaDeGestacion(double peso, int semanas, string diagnostico)
        {
            Assert.Equal(diagnostico, Evaluar(160, peso, semanas).Diagnostico_Nut1);
        }

        [Fact]
        public void Guardar_SeEncuentraEnElHistorial()
        {
            using (new BaseDatos())
            {
                var emb = Evaluar(160, 60, 20);
                emb.Nombre1 = "Rosa Paz";
                var hoy = new DateTime(2024, 3, 5);
                Assert.Equal("Datos Historial Grabados.", emb.InsertarEmbarazada("3-5", hoy, 70, 110, 80, 90, new DateTime(1999, 1, 2)));

                var otra = new ClaseEmbarazada();
                otra.determinarsiexiste("3-5");
                Assert.True(otra.existe);
                otra.ObtenerDatosAntiguos(new Rutas().historial, "3-5");
                var fila = otra.ds.Tables[0].Rows[0];
                // Historial reads the columns by position: 2 name, 6 weeks, 8 factor, 9 date, 10 state.
                Assert.Equal(17, otra.ds.Tables[0].Columns.Count);
                Assert.Equal("Rosa Paz", fila[2]);
                Assert.Equal(20, Convert.ToInt32(fila[6]));
                Assert.Equal(1.5, fila[8]);
                Assert.Equal(hoy, fila[9]);
                Assert.Equal("NORMAL", fila[10]);

                otra.determinarsiexiste("4-3");
                Assert.False(otra.existe);
            }
        }
    }
}
