using CrystalDecisions.CrystalReports.Engine;

namespace EvaNu
{
    /// <summary>
    /// Typed Crystal report of the child evaluation (weight and height for age, weight for height) shown by Reporte: the text objects its
    /// form fills by name.
    /// </summary>
    public class CrystalReport1 : ReportClass
    {
        public CrystalReport1()
            : base(
                "txtmembrete1", "txtmembrete2", "txtUsu", "txtprofesion", "txtsr", "txtnombre", "txtsexo",
                "txtpeso", "txtestatura", "txtmeses", "txtfechadenacimiento", "txtfechadepesaje",
                "txttecnicademedicion", "txtaños", "txtmeses2", "txtdias", "txtperimetrocraneano",
                "txtestadonutritivo", "txtestadocrecimiento", "txteM2ds", "txteM1ds", "txteMa1ds",
                "txteMa2ds", "txteMe2ds", "txteMe1ds", "txteMa1dspt", "txteMa2dspt", "txtME_2DSM_TE",
                "txtME_1DSM_TE", "txtMA_1DSM_TE", "txtMA_2DSM_TE", "txtprom_PE", "txtprom_PT", "txtprom_TE",
                "txtpesoedad", "txtpesosegunedad", "txtporcentajeadecuacionalamediana",
                "txtdiferenciapesopromedio", "txtpe", "txtpt", "txtte", "txttallareal", "txtpesoseguntalla",
                "txtporcentajedeadecuacionalamedianapt", "txtdiferenciapesopromediopt", "txttallarealte",
                "txttallasegunedad", "txtporcentajeadecuacionmedianate", "txtdiferenciatallapromediote",
                "txtminimoaceptablepe", "txtmaximoaceptablepe", "txtminimoaceptablept",
                "txtmaximoaceptablept", "txtminimoaceptablete", "txtmaximoaceptablete")
        {
        }
    }
}
