using System;
using System.Data;
using System.Data.OleDb;

namespace EvaNu
{
    /// <summary>
    /// Evaluación nutricional de la embarazada, hermana de ClaseAdulto: IMC, diagnóstico por IMC
    /// para la semana de gestación, rango de peso aceptable, metabolismo basal, factor de
    /// actividad, gasto energético y el aporte adicional del embarazo. Fill the data properties,
    /// call Evaluar, then read the results (ReporteEmbarazada) or save with InsertarEmbarazada.
    /// </summary>
    public class ClaseEmbarazada
    {
        private Rutas ruta = new Rutas();
        public DataSet ds;
        public bool existe;

        public string Nombre1 { get; set; }
        public int Edad1 { get; set; }
        /// <summary>Kilos.</summary>
        public double Peso1 { get; set; }
        /// <summary>Centímetros.</summary>
        public double Talla1 { get; set; }
        /// <summary>Semanas de gestación.</summary>
        public int Gestacion1 { get; set; }
        /// <summary>"Baja", "Intermedia" or "Alta", as in ClaseAdulto.</summary>
        public string Actividad1 { get; set; }

        /// <summary>Height squared in m² times 1000 (160 cm gives 2560); the report divides by 1000.</summary>
        public double Tallacua { get; set; }
        public double Imc1 { get; set; }
        public double Rango_AceptableMin1 { get; set; }
        public double Rango_AceptableMax1 { get; set; }
        public double Peso_Promedio1 { get; set; }
        public string Diagnostico_Nut1 { get; set; }
        public double MetBas1 { get; set; }
        public double FacAct1 { get; set; }
        public double GastoEneTot { get; set; }
        public double Proteinas1 { get; set; }
        public double Lipidos1 { get; set; }
        public double Hidratos1 { get; set; }
        public double IncEne1 { get; set; }
        public double TotEne1 { get; set; }
        public double TotPro1 { get; set; }
        public double Lip301 { get; set; }
        public double HCx1 { get; set; }

        /// <summary>
        /// IMC para la semana de gestación, semanas 6 a 42: upper limit of "bajo peso", of
        /// "normal" and of "sobrepeso"; above the last is "obesidad". Source: Atalah E, Castillo C,
        /// Castro R, Aldea A. Propuesta de un nuevo estándar de evaluación nutricional en
        /// embarazadas. Rev Méd Chile 1997;125:1429-1436 (the standard of the Chilean Ministry of
        /// Health).
        /// </summary>
        private static readonly double[,] Atalah =
        {
            { 20.0, 24.9, 30.0 }, { 20.1, 24.9, 30.0 }, { 20.2, 25.0, 30.1 }, { 20.2, 25.1, 30.2 }, // 6-9
            { 20.3, 25.2, 30.2 }, { 20.4, 25.3, 30.3 }, { 20.5, 25.4, 30.3 }, { 20.7, 25.6, 30.4 }, // 10-13
            { 20.8, 25.7, 30.5 }, { 20.9, 25.8, 30.6 }, { 21.1, 25.9, 30.7 }, { 21.2, 26.0, 30.8 }, // 14-17
            { 21.3, 26.1, 30.9 }, { 21.5, 26.2, 30.9 }, { 21.6, 26.3, 31.0 }, { 21.8, 26.4, 31.1 }, // 18-21
            { 21.9, 26.6, 31.2 }, { 22.1, 26.8, 31.3 }, { 22.3, 26.9, 31.5 }, { 22.5, 27.0, 31.6 }, // 22-25
            { 22.7, 27.2, 31.7 }, { 22.8, 27.3, 31.8 }, { 23.0, 27.5, 31.9 }, { 23.2, 27.6, 32.0 }, // 26-29
            { 23.4, 27.8, 32.1 }, { 23.5, 27.9, 32.2 }, { 23.7, 28.0, 32.3 }, { 23.9, 28.1, 32.4 }, // 30-33
            { 24.0, 28.3, 32.5 }, { 24.2, 28.4, 32.6 }, { 24.3, 28.5, 32.7 }, { 24.5, 28.7, 32.8 }, // 34-37
            { 24.6, 28.8, 32.9 }, { 24.8, 28.9, 33.0 }, { 25.0, 29.1, 33.1 }, { 25.1, 29.2, 33.2 }, // 38-41
            { 25.1, 29.2, 33.2 }                                                                     // 42
        };

        /// <summary>
        /// Runs the whole evaluation, in ClaseAdulto's order. Weeks outside 6-42 use the nearest
        /// row of the table. Example: 160 cm, 60 kg, 20 weeks: Tallacua 2560, IMC 23.44, NORMAL
        /// (21.7 to 26.3 at week 20), acceptable range 55.55 to 67.33 kilos.
        /// </summary>
        public void Evaluar()
        {
            Tallacua = Math.Round(Talla1 * Talla1 / 10, 1);
            double m2 = Tallacua / 1000;
            Imc1 = Math.Round(Peso1 / m2, 2);

            int fila = Math.Max(6, Math.Min(42, Gestacion1)) - 6;
            double bajo = Atalah[fila, 0], normal = Atalah[fila, 1], sobrepeso = Atalah[fila, 2];
            // The table has one decimal, so the BMI is compared at one decimal: 20.04 is 20.0.
            double imc = Math.Round(Imc1, 1);
            if (imc <= bajo) Diagnostico_Nut1 = "BAJO PESO";
            else if (imc <= normal) Diagnostico_Nut1 = "NORMAL";
            else if (imc <= sobrepeso) Diagnostico_Nut1 = "SOBREPESO";
            else Diagnostico_Nut1 = "OBESIDAD";

            // Acceptable weight: the "normal" band of her week; the average is its midpoint.
            Rango_AceptableMin1 = Math.Round(m2 * (bajo + 0.1), 2);
            Rango_AceptableMax1 = Math.Round(m2 * normal, 2);
            Peso_Promedio1 = Math.Round(m2 * (bajo + 0.1 + normal) / 2, 2);

            // FAO/WHO/UNU 1985 equations for women, as in ClaseAdulto, on the acceptable weight
            // (the real one carries the pregnancy); under 18 the 10-18 years equation.
            if (Edad1 < 18) MetBas1 = Math.Round(746 + 12.2 * Peso_Promedio1, 2);
            else if (Edad1 <= 30) MetBas1 = Math.Round(496 + 14.7 * Peso_Promedio1, 2);
            else if (Edad1 <= 60) MetBas1 = Math.Round(829 + 8.7 * Peso_Promedio1, 2);
            else MetBas1 = Math.Round(596 + 10.5 * Peso_Promedio1, 2);

            if (Actividad1 == "Baja") FacAct1 = 1.3;
            else if (Actividad1 == "Intermedia") FacAct1 = 1.5;
            else if (Actividad1 == "Alta") FacAct1 = 1.7;
            GastoEneTot = Math.Round(MetBas1 * FacAct1, 2);

            // 15 % protein, 25 % fat, 60 % carbohydrate at 4, 9 and 4 kcal per gram.
            Proteinas1 = Math.Round(GastoEneTot * 0.15 / 4, 2);
            Lipidos1 = Math.Round(GastoEneTot * 0.25 / 9, 2);
            Hidratos1 = Math.Round(GastoEneTot * 0.6 / 4, 2);

            // Energy cost of pregnancy per trimester (FAO/WHO/UNU, Human energy requirements,
            // 2004): 85 kcal up to week 13, 285 kcal from 14 to 27, 475 kcal from week 28.
            IncEne1 = Gestacion1 <= 13 ? 85 : Gestacion1 <= 27 ? 285 : 475;
            TotEne1 = Math.Round(GastoEneTot + IncEne1, 2);
            TotPro1 = Math.Round(Proteinas1 + 10, 2);
            Lip301 = Math.Round(TotEne1 * 0.3 / 9, 2);
            HCx1 = Math.Round((TotEne1 - TotPro1 * 4 - Lip301 * 9) / 4, 2);
        }

        /// <summary>
        /// Sets existe according to whether HistorialEmbarazada holds any row for the patient.
        /// </summary>
        public void determinarsiexiste(string rut)
        {
            using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial))
            {
                con.Open();
                OleDbCommand sql = new OleDbCommand("SELECT count(*) FROM HistorialEmbarazada where PacRut=?", con);
                sql.Parameters.Add("@p1", OleDbType.VarWChar).Value = rut ?? "";
                existe = Convert.ToInt32(sql.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Fills ds with the patient's HistorialEmbarazada rows, all 17 columns in table order
        /// (Historial indexes them). Errors are swallowed, as in ClaseAdulto.
        /// </summary>
        public void ObtenerDatosAntiguos(string ruta, string rut)
        {
            try
            {
                using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta))
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand("SELECT Id, PacRut AS RUT, PacNom AS Nombre, PacPeso AS Peso, PacEstatura AS Estatura, PacEdad AS Edad, PacGestacion AS Semanas, PacActividad AS Actividad, PacFactoractividad, PacFechaEv AS fechaev, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, PacFechana FROM HistorialEmbarazada where PacRut=?", con);
                    cmd.Parameters.Add("@p1", OleDbType.VarWChar).Value = rut ?? "";
                    ds = new DataSet();
                    new OleDbDataAdapter(cmd).Fill(ds);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the evaluated visit to HistorialEmbarazada (run Evaluar first). Exceptions reach
        /// the caller, as in ClaseAdulto.InsertarAdulto.
        /// </summary>
        public string InsertarEmbarazada(string PacRut, DateTime PacFechaev, double pmin, double pmax, double pulso, double hgt, DateTime PacFechana)
        {
            string sql = "INSERT INTO HistorialEmbarazada (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacGestacion, PacActividad, PacFactoractividad, PacFechaEv, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, PacFechana) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta.historial))
            using (OleDbCommand cmd = new OleDbCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.Add("@p1", OleDbType.VarWChar).Value = PacRut;
                cmd.Parameters.Add("@p2", OleDbType.VarWChar).Value = Nombre1;
                cmd.Parameters.Add("@p3", OleDbType.Double).Value = Peso1;
                cmd.Parameters.Add("@p4", OleDbType.Double).Value = Talla1;
                cmd.Parameters.Add("@p5", OleDbType.Integer).Value = Edad1;
                cmd.Parameters.Add("@p6", OleDbType.Integer).Value = Gestacion1;
                cmd.Parameters.Add("@p7", OleDbType.VarWChar).Value = Actividad1;
                cmd.Parameters.Add("@p8", OleDbType.Double).Value = FacAct1;
                cmd.Parameters.Add("@p9", OleDbType.Date).Value = PacFechaev;
                cmd.Parameters.Add("@p10", OleDbType.VarWChar).Value = Diagnostico_Nut1;
                cmd.Parameters.Add("@p11", OleDbType.VarWChar).Value = "Femenino";
                cmd.Parameters.Add("@p12", OleDbType.Double).Value = pmin;
                cmd.Parameters.Add("@p13", OleDbType.Double).Value = pmax;
                cmd.Parameters.Add("@p14", OleDbType.Double).Value = pulso;
                cmd.Parameters.Add("@p15", OleDbType.Double).Value = hgt;
                cmd.Parameters.Add("@p16", OleDbType.Date).Value = PacFechana;
                return cmd.ExecuteNonQuery() > 0 ? "Datos Historial Grabados." : "Datos Historial No Grabados.";
            }
        }
    }
}
