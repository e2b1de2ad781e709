using System;
using System.Collections.Generic;

namespace EvaNu
{
    /// <summary>
    /// Chart window with height-for-age percentile curves by sex, plus the patient's points. It is
    /// graficoDownCE with the height rows, the patient's heights and the height axis.
    /// </summary>
    public class graficoDownTE : graficoDownCE
    {
        public graficoDownTE(string rut, string nombre, int sexo, DateTime nac, DateTime eva, double talla, int edad, int indice)
            : base(rut, nombre, sexo, nac, eva, talla, edad, indice)
        {
            this.Name = "graficoDownTE";
            // The ranges btngraficote_Click checks before opening the chart: 70-180 cm from age 3,
            // 40-100 cm below.
            Ajustar("Percentiles de talla estimada para niños con síndrome de Down", "Talla (cms)", edad,
                new double[] { 70, 180, 10 }, new double[] { 40, 100, 5 });
        }

        private protected override Dictionary<double, double>[] Datos(int indice, int sexo)
        {
            down.DatosTallaEdad(indice, sexo);
            return new[] { down.D_T_03, down.D_T_10, down.D_T_25, down.D_TMED, down.D_T_75, down.D_T_90, down.D_T_97, down.TallaPac };
        }
    }
}
