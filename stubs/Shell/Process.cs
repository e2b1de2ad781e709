// Sustituto de System.Diagnostics.Process.Start(archivo), la apertura de un archivo con el programa
// que el sistema le asocia (el shell de Windows). Mono 6.8 no la hace con un archivo que no es
// ejecutable (lanza "Access denied"), así que aquí el archivo se entrega a xdg-open, que lo abre con
// el programa asociado del escritorio. El Process de System se llama por reflexión, porque dentro de
// este ensamblado su nombre es el de esta clase.
namespace System.Diagnostics
{
    public class Process
    {
        public static Process Start(string archivo)
        {
            typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process")
                .GetMethod("Start", new[] { typeof(ProcessStartInfo) })
                .Invoke(null, new object[] { new ProcessStartInfo("xdg-open", "\"" + archivo + "\"") { UseShellExecute = false } });
            return new Process();
        }
    }
}
