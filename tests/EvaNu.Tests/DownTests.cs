using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvaNu.Tests
{
    public class DownTests
    {
        // Como SindromeDown.RealizarEva: edad con ClaseAdolecente.ObtenerMeses, índice con GetIndex,
        // bandas con Evaluar sobre las filas down_* (sexo 1 = niño).
        [Theory]
        // niño de 11 meses y 16 días (meses cumplidos, no la diferencia de calendario), fila 11: peso bajo P3;
        // talla igual a la mediana (sube de banda); cráneo igual a P97
        [InlineData(1, "2023-01-20", "2024-01-05", 6.5, 71.3, 46.0, 11, 8.8, "Deficit de Peso", "P3", "Normal", "P75", "Sospecha de Macrocefalia", "P99")]
        // niño de 1 año y 6 meses: 18 reemplaza a años*12
        [InlineData(1, "2022-07-01", "2024-01-01", 10.0, 75.0, 42.0, 18, 10.3, "Normal", "Mediana", "Normal", "P25", "Sospecha de Microcefalia", "P3")]
        // niña de 5 años y 2 meses, fila 60: peso entre P90 y P97; talla entre P3 y P10; cráneo entre P25 y la mediana
        [InlineData(0, "2019-03-15", "2024-05-20", 21.0, 90.0, 46.5, 60, 16.1, "Sobrepeso", "P97", "Deficit de Talla", "P10", "Normal", "Mediana")]
        public void Evaluar_BandasSegunLaFilaDeLaEdad(int sexo, string nac, string eva, double peso, double talla, double craneo,
            int indice, double pesoMediana, string estadoPeso, string canalPE, string estadoTalla, string canalTE, string estadoCraneo, string canalCR)
        {
            using (new BaseDatos())
            {
                var adol = new ClaseAdolecente();
                var down = new ClaseSindromeDown();
                int meses = adol.ObtenerMeses(DateTime.Parse(nac), DateTime.Parse(eva));
                int i = down.GetIndex(adol.Year, meses);
                Assert.Equal(indice, i);

                GC.Collect(); GC.WaitForPendingFinalizers();
                int abiertos = Directory.GetFiles("/proc/self/fd").Length;
                down.Evaluar(sexo, i, talla, peso, craneo);
                Assert.Equal(abiertos, Directory.GetFiles("/proc/self/fd").Length); // cierra su conexión

                Assert.Equal(pesoMediana, down.P_MED);
                Assert.Equal(new[] { estadoPeso, canalPE, estadoTalla, canalTE, estadoCraneo, canalCR },
                    new[] { down.Estado_Peso, down.Canal_PE, down.Estado_Talla, down.Canal_TE, down.Estado_Craneo, down.Canal_CR });
            }
        }

        [Fact]
        public void GuardarHistorial_LuegoExisteYSeGrafica()
        {
            using (new BaseDatos())
            {
                var down = new ClaseSindromeDown();
                var eva = new DateTime(2024, 3, 5);
                Assert.False(down.DeterminarSiExiste("12.345.678-5"));

                // 3 años: índice 36, que en el gráfico de 3 a 15 años va en x = 3
                Assert.True(down.GuardarHistorial("12.345.678-5", "Tomás Pérez", 1, new DateTime(2021, 3, 5), eva, 36, "12.5", "88", "47.1", 36));

                Assert.True(down.DeterminarSiExiste("12.345.678-5"));
                Assert.True(down.DeterminarSiExiste("12.345.678-5", eva));
                Assert.False(down.DeterminarSiExiste("12.345.678-5", eva.AddDays(1)));
                Assert.False(down.DeterminarSiExiste("11.111.111-1", eva));

                down.GraficoHistorial("12.345.678-5");
                Assert.Equal(12.5, down.PesoPac[3]);
                Assert.Equal(88, down.TallaPac[3]);
            }
        }

        private static Control Campo(SindromeDown f, string nombre) => (Control)typeof(SindromeDown).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>Tomás, niño de 24 meses (5-3-2022 a 5-3-2024), como lo escribe el usuario.</summary>
        private static void Llenar(SindromeDown f, string rut)
        {
            string[] valores = { "txtrut", rut, "txtnombre", "Tomás", "txtpeso", "12.5", "txtestatura", "85.5", "txtperimetrocraneano", "46.5",
                "txtdiana", "5", "txtmesna", "3", "txtañona", "2022", "txtdiaev", "5", "txtmesev", "3", "txtañoev", "2024" };
            for (int i = 0; i < valores.Length; i += 2) Campo(f, valores[i]).Text = valores[i + 1];
        }

        // Niños5 deja el hilo en en-US; la evaluación del formulario debe leer "12.5" como 12,5 kg y no 125.
        [Fact]
        public void Formulario_EvaluaPesoConPuntoTrasOtroModuloEnUS()
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            using (new BaseDatos())
            using (var f = new SindromeDown())
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Llenar(f, "");

                // niño de 24 meses: 12.5 kg entre P75 y P90
                Assert.True((bool)typeof(SindromeDown).GetMethod("RealizarEva", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false }));
                Assert.Equal("NORMAL", Campo(f, "LABEL_nutri").Text);
                Assert.Equal(" 90", Campo(f, "VALPE").Text);
            }
            Thread.CurrentThread.CurrentCulture = antes;
        }

        // "Grabado automático": marcado, el reporte graba la evaluación con el propio Guardar del formulario.
        [Fact]
        public void Formulario_GrabadoAutomaticoAlPrevisualizar()
        {
            using (new BaseDatos())
            using (var f = new SindromeDown())
            {
                f.Show(); // lee el país del profesional (Chile: R.U.T.) y muestra niño1.png
                Llenar(f, "12.345.678-5");
                Action previsualizar = () => typeof(SindromeDown).GetMethod("btnPreview_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });

                ((CheckBox)Campo(f, "interruptor")).Checked = false;
                PrematurosTests.Dialogos(previsualizar);
                Assert.False(new ClaseSindromeDown().DeterminarSiExiste("12.345.678-5"));

                ((CheckBox)Campo(f, "interruptor")).Checked = true;
                Assert.Contains("Los datos de Tomás han sido guardados.", PrematurosTests.Dialogos(previsualizar));
                Assert.True(new ClaseSindromeDown().DeterminarSiExiste("12.345.678-5", new DateTime(2024, 3, 5)));

                // Chile: sin R.U.T. Guardar avisa y no graba.
                Campo(f, "txtrut").Text = "";
                Assert.Contains("El RUT ingresado no es válido", PrematurosTests.Dialogos(() => PrematurosTests.Llamar(f, "btnSave_Click", f, EventArgs.Empty)));
                Assert.False(new ClaseSindromeDown().DeterminarSiExiste(""));
            }
        }

        [Fact]
        public void Formulario_SinNacimientoYArchivoDeAnamnesis()
        {
            using (var bd = new BaseDatos())
            using (var f = new SindromeDown())
            {
                // Salir del año de evaluación sin fecha de nacimiento (como tras limpiar) no falla.
                Llenar(f, "");
                Campo(f, "txtañona").Text = "";
                PrematurosTests.Llamar(f, "txtañoev_Leave", f, EventArgs.Empty);
                Assert.Equal("", Campo(f, "LABEL_edad").Text);

                // Con a.txt abierto, AnaTxt (aquí cancelado) no cambia el archivo que Grabar sobrescribe.
                string a = Path.Combine(bd.Carpeta, "a.txt");
                ((OpenFileDialog)typeof(SindromeDown).GetField("abrir", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).FileName = a;
                Campo(f, "txtANA").Text = "nuevo";
                PrematurosTests.Dialogos(() => PrematurosTests.Llamar(f, "btnanatxt_Click", f, EventArgs.Empty));
                Assert.Contains("Se han guardado los cambios.", PrematurosTests.Dialogos(() => PrematurosTests.Llamar(f, "btngrabar_Click", f, EventArgs.Empty)));
                Assert.Equal("nuevo", File.ReadAllText(a));
            }
        }

        [Theory]
        [InlineData("8-123-4567", true)]
        [InlineData("13-1-1", true)]
        [InlineData("8AV-12-345", true)]
        [InlineData("4PI-12-345", true)]
        [InlineData("8-NT-12-345", true)]
        [InlineData("E-8-12345", true)]
        [InlineData("N-19-1234", true)]
        [InlineData("PE-12-345", true)]
        [InlineData("14-123-4567", false)]   // provincia fuera de 1 a 13
        [InlineData("8-12345-1", false)]     // tomo de más de 4 dígitos
        [InlineData("8-1-1234567", false)]   // asiento de más de 6 dígitos
        [InlineData("81234567", false)]
        [InlineData("X-1-1", false)]
        [InlineData("", false)]
        public void ValidarDniPanama_RevisaLaFormaDeLaCedula(string dni, bool valido)
        {
            Assert.Equal(valido, new DNI_PANAMA().validar_dni_panama(dni));
        }
    }
}
