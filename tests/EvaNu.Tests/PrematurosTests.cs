using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvaNu.Tests
{
    /// <summary>
    /// Prematuros como lo usa el usuario: se llenan los campos del formulario y se llaman sus propios
    /// manejadores. Los cuadros de mensaje (y cualquier otra ventana modal) se cierran solos y su
    /// texto queda en la lista que devuelve Dialogos.
    /// </summary>
    public class PrematurosTests
    {
        private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        public PrematurosTests()
        {
            // Como Program.Main: es-CL de escritura.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
        }

        private static Control Ctl(Form f, string nombre) => (Control)f.GetType().GetField(nombre, Privado).GetValue(f);

        private static object Campo(Form f, string nombre) => f.GetType().GetField(nombre, Privado).GetValue(f);

        internal static void Llamar(Form f, string metodo, params object[] args) => f.GetType().GetMethod(metodo, Privado).Invoke(f, args);

        private static readonly KeyPressEventArgs Enter = new KeyPressEventArgs((char)13);

        /// <summary>Corre la acción cerrando cada ventana modal que abra; devuelve sus textos.</summary>
        internal static List<string> Dialogos(Action accion)
        {
            var textos = new List<string>();
            var reloj = new System.Windows.Forms.Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", Privado);
                    textos.Add(texto != null ? (string)texto.GetValue(f) : f.GetType().Name);
                    f.Close();
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
            return textos;
        }

        private static Prematuros Llenar(string rut, int semanas, DateTime nac, DateTime eva, string peso, string talla, string pc)
        {
            var f = new Prematuros();
            Ctl(f, "txtrut").Text = rut;
            Ctl(f, "txtnombre").Text = "BEBÉ PRUEBA";
            Ctl(f, "txtsemanasgestacion").Text = semanas.ToString();
            Ctl(f, "txtpeso").Text = peso;
            Ctl(f, "txtestatura").Text = talla;
            Ctl(f, "txtperimetrocraneano").Text = pc;
            Ctl(f, "txtdiana").Text = nac.Day.ToString();
            Ctl(f, "txtmesna").Text = nac.Month.ToString();
            Ctl(f, "txtañona").Text = nac.Year.ToString();
            Ctl(f, "txtdiaev").Text = eva.Day.ToString();
            Ctl(f, "txtmesev").Text = eva.Month.ToString();
            Ctl(f, "txtañoev").Text = eva.Year.ToString();
            return f;
        }

        private static string Corregida(Form f) => Ctl(f, "diacorregido").Text + "-" + Ctl(f, "mescorregido").Text + "-" + Ctl(f, "anocorregido").Text;

        [Fact]
        public void Prematuro_SeEvaluaPorEdadCorregidaYSeGuardaEnElHistorial()
        {
            using (new BaseDatos())
            {
                // 30 semanas: nace el 1-1-2024 y se evalúa el 1-6-2024 (152 días). Faltaron 70 días
                // para las 40 semanas, así que la fecha corregida es el nacimiento más 70 días y la
                // edad corregida 3 meses (5 la cronológica). Con 5,8 kg es normal a los 3 meses y
                // sería desnutrición a los 5 (-2DE = 6,0 kg).
                var f = Llenar("11.111.111-1", 30, new DateTime(2024, 1, 1), new DateTime(2024, 6, 1), "5,8", "61", "40");
                Ctl(f, "lblprueba").Text = "AEG"; // lo que dejó el paciente anterior, aún no de término
                Llamar(f, "txtañoev_KeyPress", f, Enter);

                Assert.Equal("11-3-2024", Corregida(f));
                Assert.Equal("", Ctl(f, "lblprueba").Text);
                Assert.EndsWith("0 años, 2 meses y 20 días (3 meses).", Ctl(f, "lblresultado").Text);
                Assert.Equal("Prematuro con 11 semanas de edad corregida (cumplida).", Ctl(f, "texto").Text);
                Assert.Equal("Normal", Ctl(f, "lblestadopc").Text);

                Assert.Equal(new[] { "Datos Historial Grabados." }, Dialogos(() => Llamar(f, "btnSave_Click", f, EventArgs.Empty)));
                Assert.Equal(new[] { "No se pueden guardar 2 evaluaciones para el mismo paciente en el mismo dia." },
                    Dialogos(() => Llamar(f, "btnSave_Click", f, EventArgs.Empty)));

                var niño = new ClaseNiño();
                niño.ObtenerDatosAntiguos_prematuro(new Rutas().historial, "11.111.111-1");
                var fila = niño.ds.Tables[0].Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(new DateTime(2024, 3, 11), Convert.ToDateTime(fila["nacimiento2"]));
                Assert.Equal(3, Convert.ToInt32(fila["meses"]));
                Assert.Equal(5.8, Convert.ToDouble(fila["peso"]));
                Assert.Equal("NORMAL SEGÚN P/E", fila["diagnostico"]);
                Assert.Equal("CRECIMIENTO NORMAL", fila["crecimiento"]);
                Assert.Equal("M", fila["sexo"]);

                // La grilla del formulario (al salir del R.U.T.) y el historial la muestran.
                Llamar(f, "txtrut_Leave", f, EventArgs.Empty);
                Assert.Equal(1, ((DataGridView)Ctl(f, "dataGridView1")).Rows.Count);
                var historial = new Historial("11.111.111-1", "prematuros");
                Llamar(historial, "Historial_Load", historial, EventArgs.Empty);
                Assert.Equal("HISTORIAL PARA BEBÉ PRUEBA - 11.111.111-1 - prematuro de 30 semanas.", historial.Text);
            }
        }

        /// <summary>
        /// Antes de las 40 semanas la fecha corregida es el día en que las cumple (nacimiento más
        /// las semanas que faltaron) y la edad son las semanas de gestación corregidas; la edad en
        /// meses queda negativa aunque falten menos de 15 días.
        /// </summary>
        [Theory]
        [InlineData(30, "2024-01-01", "2024-01-15", "11-3-2024", 32)]
        [InlineData(36, "2024-01-01", "2024-01-19", "29-1-2024", 39)]
        public void NoNacido_FechaCorregidaYSemanasCorregidas(int semanas, string nac, string eva, string corregida, int semanasCorregidas)
        {
            using (new BaseDatos())
            {
                var f = Llenar("", semanas, DateTime.Parse(nac, CultureInfo.InvariantCulture), DateTime.Parse(eva, CultureInfo.InvariantCulture), "2,8", "48", "33");
                Llamar(f, "txtañona_KeyPress", f, Enter);

                Assert.Equal(corregida, Corregida(f));
                Assert.Equal(semanasCorregidas, (int)Campo(f, "SEMANAS_NONACIDO"));
                Assert.EndsWith(semanasCorregidas + " semanas de gestación corregida.", Ctl(f, "lblresultado").Text);
                Assert.True(new ClaseNiño().ObtenerMeses((DateTime)Campo(f, "new_nacimiento"), DateTime.Parse(eva, CultureInfo.InvariantCulture)) < 0);
                // Antes del término no hay canal OMS (lo recalculan los botones Ponderal y Talla/PC).
                Llamar(f, "metodoprev");
                Assert.Equal("", Ctl(f, "lbl_pt").Text);
            }
        }

        /// <summary>
        /// Las tres clasificaciones del recién nacido contra las filas PMT_*: peso (P3, P10, P90),
        /// longitud (bajo P10 es RCIU) o índice ponderal (P10, P90), y perímetro craneano (P10, P90).
        /// </summary>
        [Theory]
        [InlineData(30, 1.405, 40.5, 27.9, "Adecuado para la edad gestacional (AEG)", "RN simétrico: normal", "Normal")]
        [InlineData(30, 0.900, 36.0, 25.0, "Pequeño para la edad gestacional (PEG Severo)", "Restricción del Crecimiento Fetal Intrauterino (RCIU)", "Sospecha de microcefalia")]
        [InlineData(30, 1.900, 44.0, 30.5, "Grande para la edad gestacional (GEG)", "RN simétrico: normal", "Sospecha de macrocefalia")]
        [InlineData(34, 1.700, 45.2, 31.5, "Pequeño para la edad gestacional (PEG)", "RN asimétrico: enflaquecido", "Normal")]
        public void NoNacido_ClasificacionesPMT(int semanas, double peso, double talla, double pc, string nacimiento, string ponderal, string craneal)
        {
            using (new BaseDatos())
            {
                Assert.Equal(new[] { nacimiento, ponderal, craneal }, new ClaseNiño().EVALUAR_NO_NACIDO(semanas, peso, talla, pc));
            }
        }

        /// <summary>
        /// Lo que revisa el formulario antes del reporte: solo de 24 a 36 semanas, y la edad se
        /// corrige hasta los 24 meses (menos de 32 semanas) o 12 meses (32 a 36); pasado eso ofrece
        /// evaluar con la edad real.
        /// </summary>
        [Theory]
        [InlineData(23, "2021-06-01", "minimo de 24 semanas")]
        [InlineData(37, "2021-06-01", "minimo de 24 semanas")]
        [InlineData(30, "2022-05-01", "hasta los 24 meses de edad corregida")]
        [InlineData(33, "2021-06-01", "hasta los 12 meses de edad corregida")]
        [InlineData(34, "2021-06-01", "hasta los 12 meses de edad corregida")]
        [InlineData(30, "2021-11-01", null)]
        [InlineData(24, "2021-11-01", null)]
        public void Limites_SemanasYVentanaDeCorreccion(int semanas, string eva, string mensaje)
        {
            using (new BaseDatos())
            {
                var f = Llenar("", semanas, new DateTime(2020, 1, 1), DateTime.Parse(eva, CultureInfo.InvariantCulture), "9,5", "80", "45");
                List<string> textos = Dialogos(() => Llamar(f, "btnPreview_Click", f, EventArgs.Empty));
                string[] limites = { "minimo de 24 semanas", "meses de edad corregida" };
                if (mensaje == null)
                    Assert.DoesNotContain(textos, t => limites.Any(t.Contains));
                else
                    Assert.Contains(textos, t => t.Contains(mensaje));
            }
        }
    }
}
