using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvaNu.Tests
{
    /// <summary>
    /// Niños de 0 a 6 años: la evaluación OMS de ClaseNiño, la presión arterial, la edad en meses,
    /// y el formulario Niños5 (grabar, volver a cargar del historial, avisos).
    /// </summary>
    public class NinosTests
    {
        static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        static T Control<T>(Form form, string nombre) where T : Control
        {
            return (T)form.Controls.Find(nombre, true)[0];
        }

        /// <summary>
        /// Corre la acción y devuelve el texto del primer MessageBox que abra (cerrándolo), o null.
        /// </summary>
        static string Aviso(Action accion)
        {
            string texto = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texto = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        timer.Stop();
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            accion();
            timer.Stop();
            return texto;
        }

        /// <summary>
        /// Niños5 con los datos de un niño escritos como los escribe el usuario.
        /// </summary>
        static Niños5 Formulario(string rut, int sexo, string nac, string eva, string peso, string talla, string posicion)
        {
            var form = new Niños5();
            form.Show();
            Control<TextBox>(form, "txtrut").Text = rut;
            Control<TextBox>(form, "txtnombre").Text = "PEDRO SOTO";
            Control<ComboBox>(form, "comboBox2").SelectedIndex = sexo;
            Control<ComboBox>(form, "cmbposicion").SelectedItem = posicion;
            Control<TextBox>(form, "txtpeso").Text = peso;
            Control<TextBox>(form, "txtestatura").Text = talla;
            string[] n = nac.Split('-'), v = eva.Split('-');
            Control<TextBox>(form, "txtdiana").Text = n[2];
            Control<TextBox>(form, "txtmesna").Text = n[1];
            Control<TextBox>(form, "txtañona").Text = n[0];
            Control<TextBox>(form, "txtdiaev").Text = v[2];
            Control<TextBox>(form, "txtmesev").Text = v[1];
            Control<TextBox>(form, "txtañoev").Text = v[0];
            return form;
        }

        // Filas OMS usadas (refdata): niño 14 meses P/E -1DE 9.0, +1DE 11.3, +2DE 12.6; P/L 76.0 cm
        // +2DE 11.5; L/E 14 meses -1DE 75.6, +1DE 80.5. Niña 36 meses P/E -2DE 10.8, -1DE 12.2;
        // P/T 95.0 cm -2DE 11.7, -1DE 12.7; T/E 36 meses -1DE 91.2, +1DE 98.9. Niño 6 meses P/E
        // -1DE 7.1, +1DE 8.8; P/L 67.5 cm -1DE 7.2, +1DE 8.5; L/E 6 meses -1DE 65.5, +1DE 69.8.
        [Theory]
        [InlineData("Masculino", "2020-01-10", "2021-03-15", "Acostado", "12.0", "76.0", "OBESIDAD SEGÚN P/T", "+1DE", "+2DE", "NORMAL")]
        [InlineData("Femenino", "2019-05-02", "2022-05-10", "De pie", "12.0", "95.0", "RIESGO DE DESNUTRICIÓN SEGÚN P/T", "-1DE", "-1DE", "NORMAL")]
        [InlineData("Masculino", "2020-01-10", "2020-07-12", "Acostado", "7.9", "67.5", "NORMAL SEGÚN P/E", "NORMAL", "NORMAL", "NORMAL")]
        public void Evaluacion_SegunTablasOMS(string sexo, string nac, string eva, string posicion, string peso, string talla,
            string veredicto, string canalPE, string canalPT, string canalTE)
        {
            using (new BaseDatos())
            {
                // Como Niños5: cultura en-US, tablas por sexo, edad en meses, tabla por posición y edad.
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                var niño = new ClaseNiño();
                niño.AsignarTablas(sexo);
                int meses = niño.ObtenerMeses(DateTime.Parse(nac), DateTime.Parse(eva));
                double p = double.Parse(peso);
                if (posicion != "Acostado")
                    niño.EVALUAR_NINO_12_A_59_MESES_PIE(peso, talla, p, (float)p, meses);
                else if (meses <= 11)
                    niño.EVALUAR_NINO_0_A_11_MESES(peso, talla, p, (float)p, meses);
                else
                    niño.EVALUAR_NINO_12_A_59_MESES(peso, talla, p, (float)p, meses);

                Assert.Equal(veredicto, niño.veredicto);
                Assert.Equal(canalPE, niño.canal_pe);
                Assert.Equal(canalPT, niño.canal_pt);
                Assert.Equal(canalTE, niño.canal_te);
                Assert.Equal("CRECIMIENTO NORMAL", niño.Estado_Crecimiento);
            }
        }

        // SISTOLICA_1, 3 años, talla P50: N 91, P 105, A 109, W 121.
        [Theory]
        [InlineData(104, "normal")]
        [InlineData(105, "pre-hipertensión")]
        [InlineData(109, "HTA Etapa 1")]
        [InlineData(121, "HTA Etapa 2")]
        public void PresionSistolica_Bandas(int sistolica, string estado)
        {
            using (new BaseDatos())
            {
                Assert.Equal(estado, new ClaseNiño().EvaluarPresionSistolica(3, 1, 50, sistolica));
            }
        }

        [Fact]
        public void PresionArterial_DelFormulario_TomaLaPeor()
        {
            using (new BaseDatos())
            {
                // 3 años, 99.0 cm = P50 de talla (PRESION_CMS_1); 110 sistólica = etapa 1, 50
                // diastólica = normal.
                var form = Formulario("", 0, "2020-01-10", "2023-03-01", "15.0", "99.0", "De pie");
                Control<Label>(form, "lblPresionArterial").Text = "110/50";
                Llamar(form, "metodoprev");
                Assert.Equal("HTA Etapa 1", Control<Label>(form, "lblPresionArterial2").Text);
                Assert.Equal("ver tabla", Control<LinkLabel>(form, "lblLinkTabla").Text);
                form.Close();
            }
        }

        [Theory]
        [InlineData("2020-01-01", "2021-03-20", 15)]   // 1 año, 2 meses, 19 días: sube un mes
        [InlineData("2020-01-10", "2020-03-25", 2)]    // 15 días justos no suben
        [InlineData("2020-01-10", "2020-03-26", 3)]
        [InlineData("2020-01-31", "2020-03-01", 1)]    // se piden prestados 30 días
        [InlineData("2020-05-10", "2020-05-01", -1)]   // 9 días antes: -1 mes y 21 días, sin subir a 0
        public void ObtenerMeses_RedondeaSobre15Dias(string nac, string eva, int meses)
        {
            Assert.Equal(meses, new ClaseNiño().ObtenerMeses(DateTime.Parse(nac, CultureInfo.InvariantCulture), DateTime.Parse(eva, CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void Evaluacion_GrabadaSeVuelveACargarDelHistorial()
        {
            using (new BaseDatos())
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
                // Niña de 65 meses medida acostada (P/L hasta 110 cm) con presión arterial.
                var form = Formulario("12.345.678-5", 1, "2018-01-05", "2023-06-20", "17.5", "108.5", "Acostado");
                Control<Label>(form, "lblPresionArterial").Text = "100/60";
                Control<Label>(form, "lblPresionArterial2").Text = "normal";
                Llamar(form, "Guardar", false);
                // La etiqueta muestra el diagnóstico que se grabó.
                Assert.Equal("NORMAL SEGÚN P/T", Control<Label>(form, "lblprueba").Text);
                Assert.Contains("2 evaluaciones", Aviso(() => Llamar(form, "Guardar", true)));
                form.Close();
                // Una visita posterior sin presión arterial, de pie y más alta que la tabla acostada.
                form = Formulario("12.345.678-5", 1, "2018-01-05", "2023-08-20", "18.0", "112.0", "De pie");
                Llamar(form, "Guardar", false);
                form.Close();
                // Una visita de 18 meses con perímetro craneano decimal (niña, 18 meses: +1DE 47.6).
                form = Formulario("12.345.678-5", 1, "2018-01-05", "2019-07-05", "10.5", "80.5", "Acostado");
                Control<TextBox>(form, "txtperimetrocraneano").Text = "46.5";
                Llamar(form, "Guardar", false);
                form.Close();

                var otro = new Niños5();
                otro.Show();
                Control<TextBox>(otro, "txtrut").Text = "123456785";
                Llamar(otro, "txtrut_KeyPress", otro, new KeyPressEventArgs((char)13));
                var grilla = Control<DataGridView>(otro, "dataGridView1");
                Assert.True(grilla.Visible);
                Assert.Equal("12.345.678-5", Control<TextBox>(otro, "txtrut").Text);
                Assert.Equal(1, Control<ComboBox>(otro, "comboBox2").SelectedIndex);
                grilla.CurrentCell = grilla.Rows[1].Cells[4];
                Llamar(otro, "dataGridView1_CellContentClick", grilla, new DataGridViewCellEventArgs(4, 1));
                Assert.Equal("PEDRO SOTO", Control<TextBox>(otro, "txtnombre").Text);
                Assert.Equal("17.5", Control<TextBox>(otro, "txtpeso").Text);
                Assert.Equal("108.5", Control<TextBox>(otro, "txtestatura").Text);
                Assert.Equal("05", Control<TextBox>(otro, "txtdiana").Text);
                Assert.Equal("2023", Control<TextBox>(otro, "txtañoev").Text);
                Assert.Equal("Acostado", Control<ComboBox>(otro, "cmbposicion").SelectedItem);
                Assert.Equal("normal", Control<Label>(otro, "lblPresionArterial2").Text);
                Assert.Equal("5 años, 5 meses y 15 días (65 meses).", Control<Label>(otro, "lbldatosedad").Text);
                Assert.Equal("NORMAL", Control<Label>(otro, "lbl_te").Text);
                // La lectura recargada llega a niño, que es lo que imprime el informe.
                var niño = (ClaseNiño)typeof(Niños5).GetField("niño", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(otro);
                Assert.Equal(new object[] { 100, 60, "normal" }, new object[] { niño.sistolica, niño.diastolica, niño.presionArterial });
                // La visita sin presión no muestra ni informa la anterior.
                grilla.CurrentCell = grilla.Rows[0].Cells[4];
                Llamar(otro, "dataGridView1_CellContentClick", grilla, new DataGridViewCellEventArgs(4, 0));
                Assert.False(Control<CheckBox>(otro, "checkPresion").Checked);
                // Se evalúa con la posición de la fila, no con la de la visita cargada antes.
                Assert.Equal("NORMALNORMAL", Control<Label>(otro, "lbl_pt").Text + Control<Label>(otro, "lbl_te").Text);
                Assert.Equal("", Control<Label>(otro, "lblPresionArterial").Text + niño.presionArterial);
                // Como al abrir el formulario (o al volver a él, Niños5_Deactivate), la cultura es
                // es-CL y la grilla muestra "46,5"; se recarga como 46.5, no como 465.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
                grilla.CurrentCell = grilla.Rows[2].Cells[4];
                Llamar(otro, "dataGridView1_CellContentClick", grilla, new DataGridViewCellEventArgs(4, 2));
                Assert.Equal("46.5 Normal", Control<TextBox>(otro, "txtperimetrocraneano").Text + " " + Control<Label>(otro, "lblestadopc").Text);
                otro.Close();
            }
        }

        [Fact]
        public void DatoFaltante_AvisoDelFormulario()
        {
            using (new BaseDatos())
            {
                var form = Formulario("", 0, "2020-01-10", "2021-03-15", "", "76.0", "Acostado");
                Assert.Equal("Por favor, ingrese datos faltantes...", Aviso(() => Llamar(form, "button12_Click", form, EventArgs.Empty)));
                form.Close();
            }
        }

        // Lactante de 6 meses medido de pie, 67.5 cm y 8.6 kg: P/L (0 a 11 meses) +1DE desde 8.5,
        // SOBREPESO; la tabla de pie (+1DE desde 8.7) lo daría NORMAL.
        [Theory]
        [InlineData("cambiar")]
        [InlineData("button12_Click")]
        [InlineData("button15_Click")]
        [InlineData("btnCorreo_Click")]
        [InlineData("Guardar")]
        public void Lactante_DePie_SeEvaluaConLasTablasDe0a11Meses(string metodo)
        {
            using (new BaseDatos())
            {
                var form = Formulario("", 0, "2020-01-10", "2020-07-12", "8.6", "67.5", "De pie");
                Control<CheckBox>(form, "interruptor").Checked = false;
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver ??= new PdfSharp.Snippets.Font.FailsafeFontResolver();
                object[] args = metodo == "cambiar" ? new object[0] : metodo == "Guardar" ? new object[] { false } : new object[] { form, EventArgs.Empty };
                PrematurosTests.Dialogos(() => Llamar(form, metodo, args));
                Assert.Equal(metodo == "cambiar" ? "+1DE" : "SOBREPESO", Control<Label>(form, metodo == "cambiar" ? "lbl_pt" : "lblprueba").Text);
                form.Close();
                System.IO.File.Delete(Application.StartupPath + "/Evaluación Nutricional Pedro Soto.pdf");
            }
        }

        [Theory]
        [InlineData("button12_Click")]
        [InlineData("btnCorreo_Click")]
        [InlineData("Guardar")]
        public void FechaImposible_AvisoDelFormulario(string metodo)
        {
            using (new BaseDatos())
            {
                var form = Formulario("", 0, "2021-02-29", "2021-08-15", "8.6", "67.5", "Acostado");
                object[] args = metodo == "Guardar" ? new object[] { true } : new object[] { form, EventArgs.Empty };
                Assert.Equal("La fecha ingresada no es válida.", Aviso(() => Llamar(form, metodo, args)));
                form.Close();
            }
        }

        [Fact]
        public void CurvasPesoEdadMenoresDe2Años_MasUnaYMasTresDE()
        {
            using (new BaseDatos())
            {
                // NINO_PE_OMS mes 1 (el mes 0 queda en la semilla): +1DE 5.1, +3DE 6.6.
                var niño = new ClaseNiño();
                niño.AsignarTablas("Masculino");
                niño.obtenerdatosninosmenores2años();
                Assert.Equal(new[] { 5.1, 6.6 }, new[] { niño.Columna_MA_1DS[0], niño.Columna_MA_3DS[0] });
            }
        }
    }
}
