using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace EvaNu
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: estilos visuales, la fuente de respaldo de PDFsharp, la cultura
        /// chilena del hilo de la interfaz y la ventana principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-CL");
            Application.Run(new Principal());
        }
    }
}
