/*
 * Checks ClaseAdolecente's adolescent evaluation against hand-worked rows of its BMI, height,
 * blood-pressure and waist tables, and then checks that a saved evaluation appears in the history.
 * Each test runs inside a BaseDatos, which gives it fresh copies of the databases the class reads
 * its tables and history from. Evaluar repeats the form's order of calls: tables by title, age in
 * months, weight and height, BMI, then the BMI and height-for-age diagnoses. Each step reads what
 * the steps before it have set. Expected numbers are compared exactly, so the class must already
 * round them.
 */
using System;
using Xunit;

namespace EvaNu.Tests
{
    public class AdolescenteTests
    {
        /// <summary>
        /// A fixed evaluation date: subtracting whole months from it gives ages the tests can state
        /// exactly, such as 120 or 180 months.
        /// </summary>
        static readonly DateTime Evaluacion = new DateTime(2026, 6, 15);

        /// <summary>
        /// Como lo une el formulario Adolescentes: tablas por sexo, meses, peso y talla, IMC antes
        /// de TABLA_IMC.
        /// </summary>
        static ClaseAdolecente Evaluar(string sr, int meses, double peso, double talla)
        {
            var adol = new ClaseAdolecente();
            // The title picks the sex of the tables: Sr. is paired with the boys' rows below and
            // Srta. with the girls'.
            adol.definirtablas(sr);
            // The birth date is set exactly meses months before Evaluacion, so edadmeses should
            // come back equal to meses, as the first theory asserts.
            adol.ObtenerMeses(Evaluacion.AddMonths(-meses), Evaluacion);
            adol.Peso1 = peso;
            adol.Talla1 = talla;
            // CALCULAR_IMC has to run before TABLA_IMC, which classifies the Imc1 that
            // CALCULAR_IMC leaves.
            adol.CALCULAR_IMC();
            adol.TABLA_IMC();
            adol.TALLA_EDAD();
            return adol;
        }

        // Filas IMC_*_2016 (L, M, S; -2, -1, +1, +2 DE): niño 120 m -1.7407, 16.4433, 0.10566;
        // 13.7, 14.9, 18.5, 21.4. Niño 180 m -1.4961, 19.7744, 0.12412; 16.0, 17.6, 22.7, 27.0.
        // Niña 120 m -1.4864, 16.6133, 0.12307; 13.5, 14.8, 19.0, 22.6. Niña 180 m -1.1311,
        // 20.2125, 0.13904; 15.9, 17.8, 23.5, 28.2. z = ((IMC/M)^L - 1) / (S·L).
        [Theory]
        [InlineData("Sr.", 120, 35, 140, 17.86, "NORMAL", 0.73)]
        [InlineData("Sr.", 180, 80, 170, 27.68, "OBESIDAD", 2.13)]
        [InlineData("Srta.", 120, 27.5, 140, 14.03, "RIESGO DESNUTRICIÓN", -1.56)]
        [InlineData("Srta.", 180, 62, 160, 24.22, "SOBREPESO", 1.18)]
        public void ImcEdad_DiagnosticoYZScore(string sr, int meses, double peso, double talla, double imc, string diagnostico, double z)
        {
            using (new BaseDatos())
            {
                var adol = Evaluar(sr, meses, peso, talla);
                Assert.Equal(meses, adol.edadmeses);
                // First row: 35 / 1.40² = 17.857, which gives 17.86. It lies between -1 DE 14.9
                // and +1 DE 18.5, so the diagnosis is NORMAL. Exact equality means Imc1 is already
                // rounded to two decimals.
                Assert.Equal(imc, adol.Imc1);
                // The other rows: 27.68 is above +2 DE 27.0 (OBESIDAD), 14.03 is between -2 and -1
                // DE (RIESGO DESNUTRICIÓN), and 24.22 is between +1 and +2 DE (SOBREPESO).
                Assert.Equal(diagnostico, adol.Diagnostico_Nutricional1);
                // First row traced: (17.86 / 16.4433)^-1.7407 = 0.8660. Minus 1 gives -0.1340, and
                // dividing by 0.10566 x -1.7407 = -0.1839 gives 0.729, shown as 0.73.
                Assert.Equal(z, adol.GetZ_Score());
            }
        }

        // TE_HOMBRES_2016, 120 meses: -2 DE 125.0, -1 DE 131.4, +1 DE 144.2, +2 DE 150.5.
        [Theory]
        [InlineData(124.9, "Talla Baja")]
        [InlineData(125.0, "Talla Normal Baja")]
        [InlineData(131.4, "Talla Normal")]
        [InlineData(144.2, "Talla Normal Alta")]
        [InlineData(150.5, "Talla Alta")]
        public void TallaEdad_Estado(double talla, string estado)
        {
            // A height exactly on a cut-off lands in the band above it. 124.9 is below -2 DE, but
            // 125.0 is already Talla Normal Baja, and the same holds at 131.4, 144.2 and 150.5.
            // The weight of 30 only feeds the pipeline.
            using (new BaseDatos())
                Assert.Equal(estado, Evaluar("Sr.", 120, 30, talla).Estado_Crecimiento1);
        }

        // PRESION_CMS_1, 10 años: P5 130.2, P10 132.7, P25 136.7, P50 141.3, P75 145.9, P90 150.1,
        // P95 152.7. Los dos lectores de la tabla dan la misma columna.
        [Theory]
        [InlineData(132.6, 5)]
        [InlineData(132.7, 10)]
        [InlineData(136.7, 25)]
        [InlineData(141.3, 50)]
        [InlineData(145.9, 75)]
        [InlineData(150.1, 90)]
        [InlineData(152.7, 95)]
        public void PercentilTalla_IgualQueClaseNiño(double talla, int percentil)
        {
            using (new BaseDatos())
            {
                // A height equal to a percentile value selects that column, and a height just
                // under the next value stays in the lower one: 132.6, under P10 132.7, still gives
                // 5. Both classes get the same inputs, so a change to either reader shows up here.
                Assert.Equal(percentil, new ClaseAdolecente().PercentilPresionArterial(10, 1, talla));
                Assert.Equal(percentil, new ClaseNiño().PercentilPresionArterial(10, 1, talla));
            }
        }

        // Niño de 10 años en la columna 50: sistólica P 115, A 119, W 132; diastólica P 75, A 80,
        // W 93. Gana la etapa más alta de las dos.
        [Theory]
        [InlineData(114, 74, "Normal")]
        [InlineData(115, 74, "Pre-hipertensión")]
        [InlineData(110, 80, "HTA Etapa 1")]
        [InlineData(132, 70, "HTA Etapa 2")]
        public void PresionArterial_Etapas(int sistolica, int diastolica, string esperado)
        {
            using (new BaseDatos())
            {
                var adol = new ClaseAdolecente();
                // 141.3 is the P50 height, so every row is read in column 50.
                int percentil = adol.PercentilPresionArterial(10, 1, 141.3);
                // Each row moves one reading. 114/74 sits under both P cut-offs. 115 reaches the
                // systolic P. In 110/80 only the diastolic reaches A, and Etapa 1 still wins over
                // a normal systolic. 132 reaches the systolic W.
                Assert.Equal(esperado, adol.EvaluarPresionArterial(
                    adol.EvaluarPresionSistolica(10, 1, percentil, sistolica),
                    adol.EvaluarPresionDiastolica(10, 1, percentil, diastolica)));
            }
        }

        // CINTURA1 10 años: P75 69.2, P90 78.0. CINTURA0 15 años: P75 80.7, P90 91.9.
        [Theory]
        [InlineData(1, 10, 69.2, "Normal")]
        [InlineData(1, 10, 70, "Riesgo obesidad abdominal")]
        [InlineData(1, 10, 78.0, "Obesidad abdominal")]
        [InlineData(0, 15, 80.7, "Normal")]
        [InlineData(0, 15, 91.8, "Riesgo obesidad abdominal")]
        [InlineData(0, 15, 95, "Obesidad abdominal")]
        public void Cintura_Bandas(int sexo, int edad, double cintura, string esperado)
        {
            // The two cut-offs treat equality differently. A waist equal to P75 (69.2) stays
            // Normal, but one equal to P90 (78.0) is already Obesidad abdominal. 91.8, just under
            // 91.9, is still only a risk.
            using (new BaseDatos())
                Assert.Equal(esperado, new ClaseAdolecente().CalcularCintura(edad, sexo, cintura));
        }

        [Fact]
        public void Grabar_SeVeEnElHistorialYNoDosVecesElMismoDia()
        {
            using (new BaseDatos())
            {
                // This is row four of the BMI theory (SOBREPESO), so the diagnosis that gets saved
                // is known in advance.
                var adol = Evaluar("Srta.", 180, 62, 160);
                adol.comprobarregistro("12.345.678-5", Evaluacion);
                // Checked before saving: the fresh database has no row for this RUT on this date.
                Assert.False(adol.Existeregistro);
                Assert.Equal("Datos Historial Grabados.", adol.InsertarAdolecente("12.345.678-5", "ANA PÉREZ", 62, 160,
                    Evaluacion.AddMonths(-180), Evaluacion, adol.edadmeses, "", 99, 120, adol.Diagnostico_Nutricional1,
                    adol.Estado_Crecimiento1, adol.Sexo1, 70, 110, 80, 90, 75));

                // A second instance shows the row is read back from the database, not from the
                // first object's fields.
                var otra = new ClaseAdolecente();
                otra.comprobarregistro("12.345.678-5", Evaluacion);
                Assert.True(otra.Existeregistro);
                otra.determinarsiexiste("12.345.678-5");
                Assert.True(otra.Existe);
                // ObtenerDatosAntiguos fills ds from the history table. The one saved row is row
                // 0.
                otra.ObtenerDatosAntiguos(new Rutas().historial, "12.345.678-5");
                var fila = otra.ds.Tables[0].Rows[0];
                Assert.Equal("ANA PÉREZ", fila["Nombre"]);
                Assert.Equal(Evaluacion, fila["EVALUACIÓN"]);
                Assert.Equal("SOBREPESO", fila["DiagnosticoNutricional"]);
                // The Srta. title is stored as Femenino, and the last argument of
                // InsertarAdolecente lands in the cintura column.
                Assert.Equal("Femenino", fila["sexo"]);
                Assert.Equal(75.0, fila["cintura"]);
            }
        }
    }
}
