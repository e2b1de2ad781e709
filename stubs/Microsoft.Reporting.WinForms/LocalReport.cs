// Stand-in for Microsoft ReportViewer's report classes (Microsoft.Reporting.WinForms: LocalReport,
// ServerReport, ReportParameter, ReportParameterCollection, Warning), which are not served here.
// It renders no .rdlc layout: a report is its title and its parameters, one "name  value" line
// each, laid out on Letter pages, and rendered as a PDF (PDFsharp) or as page images.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named text value handed to the report.</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public List<string> Values { get; } = new List<string>();
    }

    public class ReportParameterCollection : Collection<ReportParameter>
    {
    }

    /// <summary>A parameter as the report holds it.</summary>
    public class ReportParameterInfo
    {
        public string Name { get; internal set; }

        public IList<string> Values { get; internal set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list)
        {
        }

        public ReportParameterInfo this[string name]
        {
            get
            {
                foreach (ReportParameterInfo p in this)
                    if (p.Name == name) return p;
                return null;
            }
        }
    }

    public sealed class Warning
    {
        public string Message { get; internal set; }
    }

    /// <summary>Opens a stream for one rendered page (name, extension, encoding, MIME type, seekable).</summary>
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>Remote-server report: only the token the designer clears.</summary>
    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    /// <summary>
    /// A local report: the embedded layout name and the parameter values. A parameter set twice
    /// keeps its first place and its last value; a null value prints empty; names not given are
    /// simply not printed.
    /// </summary>
    public class LocalReport
    {
        internal const double AnchoPagina = 612, AltoPagina = 792, Margen = 40, Renglon = 13, ColumnaValor = 170;
        const int CaracteresPorRenglon = 78;

        private readonly List<string> nombres = new List<string>();
        private readonly Dictionary<string, string> valores = new Dictionary<string, string>();

        public string ReportEmbeddedResource { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                if (!valores.ContainsKey(p.Name)) nombres.Add(p.Name);
                valores[p.Name] = p.Values.Count > 0 ? p.Values[p.Values.Count - 1] : null;
            }
        }

        /// <summary>The parameters set so far, in the order they were first given.</summary>
        public ReportParameterInfoCollection GetParameters()
        {
            var lista = new List<ReportParameterInfo>();
            foreach (string nombre in nombres)
                lista.Add(new ReportParameterInfo { Name = nombre, Values = new[] { valores[nombre] } });
            return new ReportParameterInfoCollection(lista);
        }

        /// <summary>The report's title: the layout name without namespace and extension.</summary>
        internal string Titulo
        {
            get
            {
                string t = ReportEmbeddedResource ?? "";
                if (t.EndsWith(".rdlc")) t = t.Substring(0, t.Length - 5);
                if (t.StartsWith("EvaNu.")) t = t.Substring(6);
                return t;
            }
        }

        /// <summary>Splits the parameter lines into pages; each line is (name or "", text).</summary>
        internal List<List<string[]>> Paginas()
        {
            int porPagina = (int)((AltoPagina - 2 * Margen - 2 * Renglon) / Renglon);
            var paginas = new List<List<string[]>> { new List<string[]>() };
            foreach (string nombre in nombres)
            {
                string etiqueta = nombre;
                foreach (string linea in Partir(valores[nombre] ?? ""))
                {
                    if (paginas[paginas.Count - 1].Count == porPagina) paginas.Add(new List<string[]>());
                    paginas[paginas.Count - 1].Add(new[] { etiqueta, linea });
                    etiqueta = "";
                }
            }
            return paginas;
        }

        private static IEnumerable<string> Partir(string texto)
        {
            foreach (string parrafo in texto.Replace("\r", "").Split('\n'))
            {
                string resto = parrafo;
                while (resto.Length > CaracteresPorRenglon)
                {
                    int corte = resto.LastIndexOf(' ', CaracteresPorRenglon);
                    if (corte <= 0) corte = CaracteresPorRenglon;
                    yield return resto.Substring(0, corte);
                    resto = resto.Substring(corte).TrimStart();
                }
                yield return resto;
            }
        }

        /// <summary>Draws one page in points through the given text writer (text, x, y, size, bold, grey).</summary>
        internal void DibujarPagina(List<string[]> lineas, int numero, int total, Action<string, double, double, double, bool, bool> texto)
        {
            texto(Titulo, Margen, Margen, 12, true, false);
            double y = Margen + 2 * Renglon;
            foreach (string[] l in lineas)
            {
                texto(l[0], Margen, y, 7, false, true);
                texto(l[1], ColumnaValor, y, 9, false, false);
                y += Renglon;
            }
            texto("Página " + numero + " de " + total, AnchoPagina - Margen - 60, AltoPagina - Margen, 7, false, true);
        }

        /// <summary>Draws a page with GDI+ on a surface whose unit is one point.</summary>
        internal void DibujarPagina(Graphics g, List<string[]> lineas, int numero, int total)
        {
            DibujarPagina(lineas, numero, total, (t, x, y, tam, negrita, gris) =>
            {
                using (var f = new Font("Arial", (float)tam, negrita ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
                    g.DrawString(t, f, gris ? Brushes.Gray : Brushes.Black, (float)x, (float)(y - tam));
            });
        }

        /// <summary>
        /// Renders the report. Only "PDF" is supported: a PDF document made with PDFsharp.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato no soportado: " + format);
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];

            var documento = new PdfDocument();
            documento.Info.Title = Titulo;
            List<List<string[]>> paginas = Paginas();
            for (int i = 0; i < paginas.Count; i++)
            {
                PdfPage pagina = documento.AddPage();
                pagina.Width = XUnit.FromPoint(AnchoPagina);
                pagina.Height = XUnit.FromPoint(AltoPagina);
                using (XGraphics gfx = XGraphics.FromPdfPage(pagina))
                {
                    DibujarPagina(paginas[i], i + 1, paginas.Count, (t, x, y, tam, negrita, gris) =>
                        gfx.DrawString(t, new XFont("Arial", tam, negrita ? XFontStyleEx.Bold : XFontStyleEx.Regular),
                            gris ? XBrushes.Gray : XBrushes.Black, x, y));
                }
            }
            using (var ms = new MemoryStream())
            {
                documento.Save(ms, false);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Renders the report as images, one PNG stream per page obtained from createStream.
        /// Only "IMAGE" is supported; deviceInfo may give &lt;DpiX&gt; (150 by default).
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            if (!string.Equals(format, "IMAGE", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato no soportado: " + format);
            warnings = new Warning[0];
            int dpi = 150;
            if (deviceInfo != null && deviceInfo.Contains("<DpiX>"))
            {
                int i = deviceInfo.IndexOf("<DpiX>") + 6;
                dpi = int.Parse(deviceInfo.Substring(i, deviceInfo.IndexOf('<', i) - i));
            }
            float escala = dpi / 72f;
            List<List<string[]>> paginas = Paginas();
            for (int i = 0; i < paginas.Count; i++)
            {
                using (var bmp = new Bitmap((int)(AnchoPagina * escala), (int)(AltoPagina * escala)))
                {
                    bmp.SetResolution(dpi, dpi);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.ScaleTransform(escala, escala);
                        DibujarPagina(g, paginas[i], i + 1, paginas.Count);
                    }
                    Stream s = createStream("pagina" + (i + 1), "png", null, "image/png", true);
                    bmp.Save(s, ImageFormat.Png);
                }
            }
        }
    }
}
