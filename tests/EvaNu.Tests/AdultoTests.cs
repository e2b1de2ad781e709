/*
 * Checks ClaseAdulto's adult pipeline, from height squared and BMI through energy needs to the
 * calorie plan. It also checks the waist-hip index, the Adulto form's choice of report and the
 * printed parameters of the normal report. Evaluar sets sex, age, height, weight and an Intermedia
 * activity, then calls the determinar* steps in a fixed order, each reading fields that earlier
 * steps wrote. Only the printed-report test copies the databases with BaseDatos.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace EvaNu.Tests
{
    public class AdultoTests
    {
        /// <summary>The determinar* pipeline in the order the adult form runs it.</summary>
        static ClaseAdulto Evaluar(string sexo, int edad, double talla, double peso)
        {
            // Intermedia is the activity behind the x 1.5 factor that the worked figures below
            // use.
            var a = new ClaseAdulto { Sexo1 = sexo, Edad1 = edad, Talla1 = talla, Peso1 = peso, Actividad1 = "Intermedia" };
            a.determinarTallaCua();
            a.determinarImc();
            a.determinarpesinf_pessup();
            a.determinarPesoPromedio();
            a.determinarDiferenciaPeso();
            a.determinarDiagnosticoNutricional();
            a.determinarMetabolismoBasal();
            a.determinarFactorActividad();
            a.determinarCalculodeGastoEnergeticoTotal();
            // 0.15 and 0.25 are the protein and fat shares. The plan figures below give
            // carbohydrate 0.6, which equals 1 - 0.15 - 0.25.
            a.determinarCalculodeMacronutrientes(0.15, 0.25);
            a.determinarCalculodeDescuentoPonderal(0.15, 0.25);
            return a;
        }

        // Woman of 25, 165 cm (2.7225 m²): 496 + 14.7 x peso; man of 40, 175 cm (3.0625 m²):
        // 879 + 11.6 x peso; both x 1.5.
        [Theory]
        [InlineData("Femenino", 25, 165, 60, 22.04, "NORMAL", 1378, 2067)]
        [InlineData("Femenino", 25, 165, 75, 27.55, "SOBREPESO", 1598.5, 2397.75)]
        [InlineData("Femenino", 25, 165, 48, 17.63, "DEFICIT DE PESO", 1201.6, 1802.4)]
        [InlineData("Masculino", 40, 175, 70, 22.86, "NORMAL", 1691, 2536.5)]
        [InlineData("Masculino", 40, 175, 85, 27.76, "SOBREPESO", 1865, 2797.5)]
        [InlineData("Masculino", 40, 175, 55, 17.96, "DEFICIT DE PESO", 1517, 2275.5)]
        public void Pipeline_CalculaImcDiagnosticoYEnergia(string sexo, int edad, double talla, double peso,
            double imc, string diagnostico, double metbas, double gasto)
        {
            var a = Evaluar(sexo, edad, talla, peso);
            // A precision of 2 compares after rounding to two decimals. First row: 60 / 2.7225 =
            // 22.04; 496 + 14.7 x 60 = 1378 kcal, and x 1.5 = 2067.
            Assert.Equal(imc, a.Imc1, 2);
            // The same woman at 75 kg: 75 / 2.7225 = 27.55, SOBREPESO; 496 + 1102.5 = 1598.5, and
            // x 1.5 = 2397.75, the figure the plan test starts from.
            Assert.Equal(diagnostico, a.Diagnostico_Nut1);
            Assert.Equal(metbas, a.MetBas1, 2);
            Assert.Equal(gasto, a.GasEneTot1, 2);
        }

        // Overweight and obesity take 500 kcal off, deficit adds 500, normal leaves the plan empty.
        // 2397.75 - 500 = 1897.75: protein x 0.15 / 4 = 71.17, fat x 0.25 / 9 = 52.72, carbohydrate
        // x 0.6 / 4 = 284.66. 1802.4 + 500 = 2302.4: 86.34, 63.96, 345.36.
        [Theory]
        [InlineData(75, "Descuento calórico", 1897.75, 71.17, 52.72, 284.66)]
        [InlineData(48, "Aumento calórico", 2302.4, 86.34, 63.96, 345.36)]
        [InlineData(60, null, 0, 0, 0, 0)]
        public void DescuentoPonderal_SegunDiagnostico(double peso, string auodes, double kcal, double prot, double lip, double hc)
        {
            var a = Evaluar("Femenino", 25, 165, peso);
            // At 60 kg the diagnosis is NORMAL and no plan is built: Auodes stays null and every
            // figure stays 0.
            Assert.Equal(auodes, a.Auodes);
            // Fat traced: 1897.75 x 0.25 = 474.44 kcal, and / 9 = 52.72 g.
            Assert.Equal(kcal, a.GasEneTot22, 2);
            Assert.Equal(prot, a.Proteinas21, 2);
            Assert.Equal(lip, a.Lipidos21, 2);
            Assert.Equal(hc, a.Hidratos21, 2);
        }

        [Theory]
        [InlineData("Femenino", 70, 100, "(Síndrome ginecoide)")]
        [InlineData("Femenino", 80, 100, "(normal)")]
        [InlineData("Femenino", 90, 100, "(Síndrome androide)")]
        [InlineData("Masculino", 75, 100, "(Síndrome ginecoide)")]
        [InlineData("Masculino", 90, 100, "(normal)")]
        [InlineData("Masculino", 100, 100, "(Síndrome androide)")]
        public void IndiceCinturaCadera_BandasPorSexo(string sexo, double cintura, double cadera, string banda)
        {
            // With the hip fixed at 100, the waist gives the ratio directly. A woman is ginecoide
            // at 0.70, normal at 0.80 and androide at 0.90; a man at 0.75, 0.90 and 1.00. EndsWith
            // is used because the band closes a longer text.
            Assert.EndsWith(banda, new ClaseAdulto { Sexo1 = sexo }.IndiceCinturaCadera(cintura, cadera));
        }

        // The form runs the pipeline and opens the normal report only for a NORMAL diagnosis.
        [Theory]
        [InlineData("70", typeof(ReporteAdultoNormal))]
        [InlineData("85", typeof(ReporteAdultos2))]
        [InlineData("55", typeof(ReporteAdultos2))]
        public void Formulario_AbreElReporteSegunDiagnostico(string peso, Type reporte)
        {
            using (var f = new Adulto())
            {
                // Controls are looked up by name in the form's own Controls collection, so these
                // names have to stay top-level controls of Adulto.
                f.Controls["txtpeso"].Text = peso;
                f.Controls["txtestatura"].Text = "175";
                ((DateTimePicker)f.Controls["dtpnacimiento"]).Value = DateTime.Today.AddYears(-40);
                // At 175 cm the three weights give BMI 22.86, 27.76 and 17.96, the NORMAL,
                // SOBREPESO and DEFICIT DE PESO cases of the pipeline test.
                foreach (string combo in new[] { "cmbsexo", "cmbactividad", "cmbhgt" })
                    ((ComboBox)f.Controls[combo]).SelectedIndex = 0;
                // Reporte returns the report form without showing it. Only the NORMAL weight gets
                // ReporteAdultoNormal.
                Assert.IsType(reporte, f.Reporte());
            }
        }

        // Mended slips: the > 60 formula prints 487, the figure ClaseAdulto uses, and the printed
        // legend of the normal report gives a 65-year-old the adult cut-offs, with their signs.
        [Fact]
        public void ReporteNormal_ImprimeLaFormulaYLaLeyendaDeLaClase()
        {
            using (new BaseDatos())
            {
                var r = new ReporteAdultoNormal(Evaluar("Masculino", 65, 175, 70), "", "", "", "", "", "", 0.15, 0.25);
                // datosimprimir loads the parameters into the viewer's LocalReport, and
                // GetParameters reads them back.
                r.datosimprimir();
                ReportParameterInfoCollection p = r.Controls.OfType<ReportViewer>().Single().LocalReport.GetParameters();
                Assert.Equal("< 18.5 kg/m²", p["deficit1"].Values[0]);
                Assert.Equal("≥ 30 kg/m²", p["obesidad1"].Values[0]);
                // With the printed formula, this 70 kg man gets 13.5 x 70 + 487 = 1432 kcal.
                Assert.Equal("> 60 años TMB = (13.5 x Peso Real) + 487", p["formula3"].Values[0]);
            }
        }
    }
}
