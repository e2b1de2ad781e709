using System;
using System.IO;
using Xunit;

// El directorio actual es de todo el proceso, y el programa abre data.mdb y datos.mdb por ruta
// relativa: las pruebas corren una tras otra.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvaNu.Tests
{
    /// <summary>
    /// Copias nuevas de data.mdb y datos.mdb (las que la compilación deja en la carpeta de las
    /// pruebas, con la imagen que los formularios abren por ruta relativa) en una carpeta temporal,
    /// que pasa a ser el directorio actual mientras dura la prueba.
    /// </summary>
    public class BaseDatos : IDisposable
    {
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "evanu-" + Guid.NewGuid().ToString("N"));
        private readonly string anterior = Environment.CurrentDirectory;

        public BaseDatos()
        {
            Directory.CreateDirectory(Carpeta);
            foreach (string archivo in new[] { "data.mdb", "datos.mdb", "niño1.png" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, archivo), Path.Combine(Carpeta, archivo));
            Environment.CurrentDirectory = Carpeta;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = anterior;
            try { Directory.Delete(Carpeta, true); } catch (IOException) { }
        }
    }
}
