namespace EvaNu
{
    /// <summary>
    /// Height-for-age chart from 2 to 6 years (WHO rows up to 60 months): the same window as chart_menores2añostallaedad,
    /// fed by the 24 to 60 month rows and the history from 24 months on.
    /// </summary>
    public class chart_mayores2_6añostallaedad : chart_menores2añostallaedad
    {
        public chart_mayores2_6añostallaedad(string rut, string sr, string nombre) : base(rut, sr, nombre)
        {
            mayores = true;
            titulo = "Estatura para la edad de 2 a 6 años (OMS)";
            chart1.ChartAreas[0].AxisX.Minimum = 24;
            chart1.ChartAreas[0].AxisX.Maximum = 72;
            chart1.ChartAreas[0].AxisX.Interval = 3;
            chart1.ChartAreas[0].AxisY.Minimum = 75;
            chart1.ChartAreas[0].AxisY.Maximum = 130;
            chart1.ChartAreas[0].AxisY.Title = "Estatura (cms)";
        }
    }
}
