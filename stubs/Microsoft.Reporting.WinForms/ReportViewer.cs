// Stand-in for Microsoft ReportViewer's WinForms control (Microsoft.Reporting.WinForms.ReportViewer,
// ZoomMode, ReportPrintEventArgs/Handler), which is not served here. The control shows the pages
// of its LocalReport (the report's parameters as text) scaled by ZoomMode, in a scrolling area.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public class ReportPrintEventArgs : CancelEventArgs
    {
        public ReportPrintEventArgs(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PrinterSettings PrinterSettings { get; }
    }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportViewer : UserControl
    {
        private ZoomMode zoomMode = ZoomMode.PageWidth;

        public ReportViewer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.Gray;
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Only LocalReport is ever drawn here, and nothing reads this ServerReport, whereas the
        /// real control shows the server report when its ProcessingMode is Remote.
        /// </summary>
        public ServerReport ServerReport { get; } = new ServerReport();

        public ZoomMode ZoomMode
        {
            get { return zoomMode; }
            set { zoomMode = value; RefreshReport(); }
        }

        /// <summary>Zoom used with ZoomMode.Percent.</summary>
        public int ZoomPercent { get; set; } = 100;

        /// <summary>Raised before the report is printed; this viewer has no print button of its own.</summary>
#pragma warning disable CS0067
        public event ReportPrintEventHandler PrintingBegin;
#pragma warning restore CS0067

        /// <summary>Lays the report out again with its current parameters and repaints.</summary>
        public void RefreshReport()
        {
            // Here a refresh only recomputes the scroll size and queues a repaint, at once,
            // whereas the real control processes the report in the background and raises
            // RenderingComplete when done.
            int paginas = LocalReport.Paginas().Count;
            float escala = Escala();
            AutoScrollMinSize = new Size((int)(LocalReport.AnchoPagina * escala) + 20,
                (int)((LocalReport.AltoPagina * escala + 10) * paginas) + 10);
            Invalidate();
        }

        private float Escala()
        {
            float ancho = (float)LocalReport.AnchoPagina, alto = (float)LocalReport.AltoPagina;
            switch (zoomMode)
            {
                case ZoomMode.FullPage:
                    return Math.Max(0.1f, Math.Min((ClientSize.Width - 20) / ancho, (ClientSize.Height - 20) / alto));
                case ZoomMode.PageWidth:
                    return Math.Max(0.1f, (ClientSize.Width - 40) / ancho);
                default:
                    return ZoomPercent / 100f * 96f / 72f;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RefreshReport();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var paginas = LocalReport.Paginas();
            float escala = Escala();
            float x = Math.Max(10, (ClientSize.Width - (float)LocalReport.AnchoPagina * escala) / 2) + AutoScrollPosition.X;
            float y = 10 + AutoScrollPosition.Y;
            for (int i = 0; i < paginas.Count; i++)
            {
                var estado = e.Graphics.Save();
                e.Graphics.TranslateTransform(x, y);
                e.Graphics.ScaleTransform(escala, escala);
                e.Graphics.FillRectangle(Brushes.White, 0, 0, (float)LocalReport.AnchoPagina, (float)LocalReport.AltoPagina);
                LocalReport.DibujarPagina(e.Graphics, paginas[i], i + 1, paginas.Count);
                e.Graphics.Restore(estado);
                y += (float)LocalReport.AltoPagina * escala + 10;
            }
        }
    }
}
