/*
 * Reads each family of reference tables through the class that uses it. For each family it checks
 * a key at each end of the range and one key past it, where the results come back empty, null,
 * zero or "n/a". Field initializers run before the constructor body, so the original thread
 * culture is captured before en-US is set. Dispose restores that culture and disposes the
 * BaseDatos. xUnit builds a new instance for each test, so every test gets its own BaseDatos and
 * its own culture switch.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace EvaNu.Tests
{
    /// <summary>
    /// Cada familia de tablas de referencia de data.mdb, leída por la clase del programa que la usa,
    /// en una clave de cada extremo del rango y en una clave fuera de él (sin fila).
    /// </summary>
    public class ReferenciaTests : IDisposable
    {
        private readonly BaseDatos bd = new BaseDatos();
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;

        public ReferenciaTests()
        {
            // Los formularios fijan en-US antes de evaluar (Niños5.cs).
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
        }

        /// <summary>
        /// Runs after each test and undoes the en-US switch, so later tests see the culture that
        /// was current before.
        /// </summary>
        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
            bd.Dispose();
        }

        // OMS: P/E y T/E 0..72 meses, P/T acostado 45..110 cm y de pie 65..120 cm.
        [Theory]
        [InlineData("Masculino", 0, "Acostado", "2.6", "45", "-1DE", "NORMAL", "-2DE", "RETRASO DEL CRECIMIENTO")]
        [InlineData("Masculino", 60, "Acostado", "16.5", "110", "NORMAL", "-1DE", "NORMAL", "CRECIMIENTO NORMAL")]
        [InlineData("Femenino", 72, "De pie", "26", "120", "+1DE", "+1DE", "NORMAL", "CRECIMIENTO NORMAL")]
        [InlineData("Femenino", 72, "De pie", "8", "65", "-2DE", "+1DE", "-2DE", "RETRASO DEL CRECIMIENTO")]
        [InlineData("Masculino", 73, "De pie", "19", "110", "", "", "", null)]
        public void Oms_ClasificaConLaFilaDeLaEdadYLaTalla(string sexo, int meses, string posicion, string peso, string talla,
            string canalPE, string canalPT, string canalTE, string crecimiento)
        {
            var niño = new ClaseNiño();
            niño.AsignarTablas(sexo);
            niño.edadmeses = meses;
            // This parse uses the en-US culture set in the constructor, so the dot in a value like
            // "2.6" is the decimal separator.
            float kg = float.Parse(peso);
            // Lying position up to 11 months uses the 0–11 month evaluator. Lying position from 12
            // months uses the 12–59 evaluator, which also takes the 60-month row. Standing
            // position uses the _PIE variant.
            if (posicion == "Acostado" && meses <= 11)
                niño.EVALUAR_NINO_0_A_11_MESES(peso, talla, 0, kg, meses);
            else if (posicion == "Acostado")
                niño.EVALUAR_NINO_12_A_59_MESES(peso, talla, 0, kg, meses);
            else
                niño.EVALUAR_NINO_12_A_59_MESES_PIE(peso, talla, 0, kg, meses);
            // At 73 months, past the 0..72 range, all three channels stay empty and
            // Estado_Crecimiento stays null.
            Assert.Equal(canalPE, niño.canal_pe);
            Assert.Equal(canalPT, niño.canal_pt);
            Assert.Equal(canalTE, niño.canal_te);
            Assert.Equal(crecimiento, niño.Estado_Crecimiento);
        }

        // CRANEO1/CRANEO0: 0..24 meses.
        [Theory]
        [InlineData("Masculino", 0, "31.5", "Sospecha de microcefalia", "-2DE")]
        [InlineData("Femenino", 24, "50.5", "Sospecha de macrocefalia", "+2DE")]
        [InlineData("niño", 12, "46", "Normal", "N (Normal, mediana)")]
        [InlineData("Masculino", 25, "48", null, null)]
        public void Craneo_ClasificaPorMes(string sexo, int meses, string perimetro, string pc1, string pc2)
        {
            var niño = new ClaseNiño();
            // The perimeter goes in as text. At 25 months, past the 0..24 range, both pc1 and pc2
            // stay null.
            niño.EvaluarPerimetro(perimetro, meses, sexo);
            Assert.Equal(pc1, niño.pc1);
            Assert.Equal(pc2, niño.pc2);
        }

        // PMT_*: semanas 24..42; peso en kg (la clase lo pasa a gramos).
        [Theory]
        [InlineData(24, 0.5, 30, 21, "Pequeño para la edad gestacional (PEG)", "RN simétrico: normal", "Normal", "P50")]
        [InlineData(42, 4.2, 52, 37, "Grande para la edad gestacional (GEG)", "RN simétrico: normal", "Sospecha de macrocefalia", "NORMAL")]
        [InlineData(36, 2.0, 44, 30, "Pequeño para la edad gestacional (PEG Severo)", "Restricción del Crecimiento Fetal Intrauterino (RCIU)", "Sospecha de microcefalia", "P10")]
        [InlineData(43, 3.5, 50, 35, "", "", "", "n/a")]
        public void RecienNacido_ClasificaPorSemanas(int semanas, double peso, double talla, double craneo,
            string nacimiento, string indice, string craneal, string canalTalla)
        {
            var niño = new ClaseNiño();
            // The three strings are the birth weight class, the length or ponderal class, and the
            // head circumference class. Week 43 yields three empty strings and sets canal_te to
            // "n/a".
            string[] r = niño.EVALUAR_NO_NACIDO(semanas, peso, talla, craneo);
            Assert.Equal(new[] { nacimiento, indice, craneal }, r);
            Assert.Equal(canalTalla, niño.canal_te);
        }

        [Fact]
        public void RecienNacido_GraficoLeeLasSemanasEnOrden()
        {
            var niño = new ClaseNiño();
            niño.obtenerDatosPesoPrematuros();
            // Weeks 24 through 42 give 42 - 24 + 1 = 19 P50 values, and the dictionary is keyed by
            // week.
            Assert.Equal(19, niño.COL_P50.Count);
            Assert.Equal(660, niño.DICC_COL_P50[24]);
            Assert.Equal(3585, niño.DICC_COL_P50[42]);
        }

        // PRESION_CMS (EDAD, P5..P95), SISTOLICA/DIASTOLICA (EDAD, N, P, A, W): 1..17 años.
        [Theory]
        [InlineData(1, 1, 83, 50, 105, 70, "HTA Etapa 1", "HTA Etapa 2")]
        [InlineData(17, 0, 175, 95, 120, 84, "normal", "pre-hipertensión")]
        [InlineData(17, 1, 150, 5, 140, 60, "HTA Etapa 1", "normal")]
        [InlineData(18, 1, 175, 0, 120, 80, "", "")]
        public void Presion_ClasificaPorEdadYPercentilDeTalla(int edad, int sexo, double talla, int percentil,
            int sistolica, int diastolica, string resSistolica, string resDiastolica)
        {
            var niño = new ClaseNiño();
            // Age 18 has no row, so the height percentile comes back as 0.
            Assert.Equal(percentil, niño.PercentilPresionArterial(edad, sexo, talla));
            // A zero percentile falls back to column 50, so the systolic and diastolic lookups
            // still get a column. At age 18 both lookups return empty strings.
            int columna = percentil == 0 ? 50 : percentil;
            Assert.Equal(resSistolica, niño.EvaluarPresionSistolica(edad, sexo, columna, sistolica));
            Assert.Equal(resDiastolica, niño.EvaluarPresionDiastolica(edad, sexo, columna, diastolica));
        }

        [Fact]
        public void Presion_DatosDeLaTablaPorPosicion()
        {
            var niño = new ClaseNiño();
            // Seven values for age 1 and sex 1, one for each of the P5..P95 columns of
            // PRESION_CMS.
            Assert.Equal(new[] { 77.2, 78.3, 80.2, 82.4, 84.6, 86.7, 87.9 }, niño.DatosCMSPresionArterial(1, 1));
            int[] s = niño.DatosPresionArterialSistolica(1, 1);
            // Samples every seventh position of the returned systolic array, starting at position
            // 3.
            Assert.Equal(new[] { 85, 99, 103, 115 }, new[] { s[3], s[10], s[17], s[24] });
        }

        // IMC_/TE_ HOMBRES/MUJERES_2016: 61..228 meses.
        [Theory]
        [InlineData("Sr.", 61, 18.6, 110.3, "NORMAL", "Talla Normal")]
        [InlineData("Sra.", 228, 59.1, 148, "SOBREPESO", "Talla Baja")]
        [InlineData("Sr.", 229, 60, 170, null, null)]
        public void Adolescente_ClasificaImcYTallaPorMes(string sexo, int meses, double peso, double talla, string diagnostico, string crecimiento)
        {
            var adol = new ClaseAdolecente();
            adol.definirtablas(sexo);
            adol.edadmeses = meses;
            adol.Peso1 = peso;
            adol.Talla1 = talla;
            // The BMI is computed from Peso1 and Talla1 first, and only then are the IMC and
            // height-for-age tables read. At 229 months both results stay null.
            adol.CALCULAR_IMC();
            adol.TABLA_IMC();
            adol.TALLA_EDAD();
            Assert.Equal(diagnostico, adol.Diagnostico_Nutricional1);
            Assert.Equal(crecimiento, adol.Estado_Crecimiento1);
        }

        [Fact]
        public void Adolescente_ZScoreConLms()
        {
            var adol = new ClaseAdolecente();
            adol.definirtablas("Sr.");
            adol.edadmeses = 61;
            adol.Peso1 = 18.6;
            adol.Talla1 = 110.3;
            adol.CALCULAR_IMC();
            // This is the same child as the first IMC row. The double is compared exactly, so the
            // returned value must equal 0.02.
            Assert.Equal(0.02, adol.GetZ_Score());
        }

        // CINTURA1/CINTURA0 (EDAD, P10..P90): 2..18 años.
        [Theory]
        [InlineData(2, 1, 49, "Riesgo obesidad abdominal")]
        [InlineData(18, 0, 101, "Obesidad abdominal")]
        [InlineData(18, 1, 80, "Normal")]
        [InlineData(19, 0, 120, "")]
        public void Cintura_ClasificaPorEdad(int edad, int sexo, double cintura, string esperado)
        {
            // Age 19 is past the 2..18 range and gives an empty string.
            Assert.Equal(esperado, new ClaseAdolecente().CalcularCintura(edad, sexo, cintura));
        }

        // down_*: meses 0..13, 18, 24, 36..192.
        [Theory]
        [InlineData(1, 0, 47, 2.4, 33.0, "Normal/P25", "Deficit de Peso/P10", "Normal/Mediana")]
        [InlineData(0, 192, 160, 70, 54.0, "Exceso de Talla/P99", "Normal/P90", "Sospecha de Macrocefalia/P97")]
        [InlineData(1, 204, 160, 70, 54.0, "/", "/", "/")]
        public void Down_ClasificaPorIndice(int sexo, int indice, double talla, double peso, double craneo,
            string estTalla, string estPeso, string estCraneo)
        {
            var down = new ClaseSindromeDown();
            down.Evaluar(sexo, indice, talla, peso, craneo);
            // Each state is joined to its channel with "/", so an index with no row, such as 204,
            // shows as a bare "/".
            Assert.Equal(estTalla, down.Estado_Talla + "/" + down.Canal_TE);
            Assert.Equal(estPeso, down.Estado_Peso + "/" + down.Canal_PE);
            Assert.Equal(estCraneo, down.Estado_Craneo + "/" + down.Canal_CR);
        }

        // Frisancho 1981: EDAD 1..18, 25, 35, 45, 55, 65, 75 (65 años o más).
        [Theory]
        [InlineData(1, 1, 6, 150, 470, 1700, "muy baja", "Normal", "baja", "alta", 127)]
        [InlineData(0, 80, 40, 230, 3000, 2900, "muy alta", "Desnutrición", "normal", "baja", 225)]
        [InlineData(1, 30, 12, 319, 1752, 6214, "normal", "Normal", "normal", "normal", 279)]
        [InlineData(1, 0, 10, 150, 700, 1200, "", "", "", "", 0)]
        public void Postrados_ClasificaPorGrupoDeEdad(int sexo, int edad, double pliegue, double braquial, double agb, double amb,
            string reservaEnergetica, string estado, string reservaGrasa, string reservaProteica, int cmbP50)
        {
            // Each measure is classified for the given sex and age. Age 80 falls in the oldest
            // group, listed above as 65 or more. Age 0 gives empty strings and a P50 of 0.
            var p = new clasePostrados(sexo, edad);
            p.PliegueTricipital(pliegue);
            p.CircunferenciaBraquial(braquial);
            p.AreaGrasaBraquial(agb);
            p.AreaMuscularBraqueal(amb);
            p.CircunferenciaMuscularBraquial(0);
            // Lowercasing makes these three comparisons ignore the case the getters return. The
            // nutritional state is compared as it is returned.
            Assert.Equal(reservaEnergetica, p.GetReserveEnergetica().ToLower());
            Assert.Equal(estado, p.GetEstadoNutritivo());
            Assert.Equal(reservaGrasa, p.GetReservaEnergeticaGrasa().ToLower());
            Assert.Equal(reservaProteica, p.GetReservaProteica().ToLower());
            Assert.Equal(cmbP50, p.P50);
        }
    }
}
