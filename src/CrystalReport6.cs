using CrystalDecisions.CrystalReports.Engine;

namespace EvaNu
{
    /// <summary>
    /// Typed Crystal report of the pregnancy evaluation shown by ReporteEmbarazada: the text objects its
    /// form fills by name.
    /// </summary>
    public class CrystalReport6 : ReportClass
    {
        public CrystalReport6()
            : base(
                "txtmenbrete1", "txtmenbrete2", "txtnombre", "txtpeso", "txtesta", "txteda", "txtimc",
                "txtgradoactividad", "txtpesopromedio", "txtdeficit", "txtgestacion", "txtpesoinf",
                "txtpesosup", "txttallacua", "txtestadonutritivo", "txtmetabolismobasal",
                "txtfactoractividad", "txtgastoenergiatotal", "txtproteinas", "txtlipidos", "txthc",
                "txtgastoenergeticototal", "txtincrementoenergetico", "txttotalenergia", "txtcalcio",
                "txthierro", "txtProteínas", "txtincrementoproteinas", "txttotalproteinas", "txtlipidos30",
                "txthdec", "txtprofnom", "txtprofesion")
        {
        }
    }
}
