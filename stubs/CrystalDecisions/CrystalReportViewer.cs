// Stand-in for Crystal Reports' WinForms viewer (CrystalDecisions.Windows.Forms.CrystalReportViewer),
// which is not served here. It paints the texts of its ReportSource's text objects, one per line,
// reading them when it paints, so texts set after the source was assigned are shown.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var documento = reportSource as ReportDocument;
            if (documento == null) return;
            float y = 10 + AutoScrollPosition.Y;
            float alto = Font.GetHeight(e.Graphics) + 2;
            foreach (ReportObject o in documento.ReportDefinition.ReportObjects)
            {
                var texto = o as TextObject;
                if (texto == null) continue;
                e.Graphics.DrawString(o.Name, Font, Brushes.Gray, 10 + AutoScrollPosition.X, y);
                e.Graphics.DrawString(texto.Text, Font, Brushes.Black, 200 + AutoScrollPosition.X, y);
                y += alto;
            }
            AutoScrollMinSize = new Size(600, (int)(y - AutoScrollPosition.Y) + 10);
        }
    }
}
