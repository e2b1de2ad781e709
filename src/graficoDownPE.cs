using System;
using System.Collections.Generic;

namespace EvaNu
{
    /// <summary>
    /// Chart window with weight-for-age percentile curves by sex, plus the patient's points. It is
    /// graficoDownCE with the weight rows, the patient's weights and the weight axis.
    /// </summary>
    public class graficoDownPE : graficoDownCE
    {
        public graficoDownPE(string rut, string nombre, int sexo, DateTime nac, DateTime eva, double peso, int edad, int indice)
            : base(rut, nombre, sexo, nac, eva, peso, edad, indice)
        {
            this.Name = "graficoDownPE";
            // The ranges btngraficope_Click checks before opening the chart: 0-80 kg from age 3,
            // 0-16 kg below.
            Ajustar("Percentiles de peso estimado para niños con síndrome de Down", "Peso (kg)", edad,
                new double[] { 0, 80, 5 }, new double[] { 0, 16, 1 });
        }

        private protected override Dictionary<double, double>[] Datos(int indice, int sexo)
        {
            down.DatosPesoEdad(indice, sexo);
            return new[] { down.D_P_03, down.D_P_10, down.D_P_25, down.D_PMED, down.D_P_75, down.D_P_90, down.D_P_97, down.PesoPac };
        }
    }
}
