using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace EvaNu
{
    /// <summary>
    /// Prints a report without showing it. When printing begins the report is rendered as one
    /// image per page, and each image fills one printed page. The printer is whatever the
    /// PrinterSettings hold when Print is called, e.g. the one chosen in a PrintDialog.
    /// </summary>
    class AutoPrintCls : PrintDocument
    {
        private readonly LocalReport reporte;
        private readonly List<Stream> paginas = new List<Stream>();
        private int pagina;

        public AutoPrintCls(LocalReport reporte)
        {
            this.reporte = reporte;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            LiberarPaginas();
            Warning[] warnings;
            reporte.Render("IMAGE", "<DeviceInfo><OutputFormat>PNG</OutputFormat><DpiX>150</DpiX></DeviceInfo>", CrearPagina, out warnings);
            pagina = 0;
        }

        private Stream CrearPagina(string name, string extension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            paginas.Add(stream);
            return stream;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            paginas[pagina].Position = 0;
            using (Image imagen = Image.FromStream(paginas[pagina]))
                e.Graphics.DrawImage(imagen, e.PageBounds);
            pagina++;
            e.HasMorePages = pagina < paginas.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            LiberarPaginas();
        }

        private void LiberarPaginas()
        {
            foreach (Stream stream in paginas)
                stream.Dispose();
            paginas.Clear();
        }
    }
}
