using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace EvaNu
{
    /// <summary>
    /// Ventana principal: un menú con una entrada por módulo y herramienta. Cada módulo es un
    /// formulario de larga vida que se oculta al cerrarse y se reinicia al volver a mostrarse.
    /// </summary>
    public partial class Principal : Form
    {
        Rutas ruta = new Rutas();

        public Principal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra el formulario del módulo, creándolo la primera vez o si fue cerrado.
        /// </summary>
        T Abrir<T>(ref T modulo) where T : Form, new()
        {
            if (modulo == null || modulo.IsDisposed) modulo = new T();
            modulo.Show();
            modulo.BringToFront();
            return modulo;
        }

        Niños5 niños5;

        private void niñosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref niños5);
        }

        /// <summary>
        /// Al iniciar, una base sin las columnas nuevas (los DEBUG_COLUMNA_* dan -1) se actualiza.
        /// </summary>
        private void Principal_Load(object sender, EventArgs e)
        {
            if (ruta.DEBUG_COLUMNA_DNI_PAIS() == -1)
                ruta.UpdateDeleteHistorial("ALTER TABLE usuario ADD COLUMN pais TEXT", true);
            if (ruta.DEBUG_COLUMNA_FECHANAC_EMB() == -1 || ruta.DEBUG_COLUMNA_FECHANAC_ADUL() == -1)
                MessageBox.Show(ActualizarDatos(), "Actualizar base de datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Crea update.mdb con el esquema actual, traspasa a él cada registro del historial y, si
        /// llegaron todos, lo pone en lugar de datos.mdb y guarda la versión. Devuelve lo que hizo.
        /// </summary>
        public static string ActualizarDatos()
        {
            string archivo = ActualizarBaseDatos.CrearDBActualizada();
            if (archivo == "")
                return "No se pudo crear la base de datos actualizada.";
            Usuario usuario = new Usuario();
            int total = usuario.totalRegistros();
            try
            {
                usuario.traspasarDatos(archivo);
            }
            catch (Exception ex)
            {
                File.Delete(archivo);
                return "El traspaso falló (" + ex.Message + "): datos.mdb no se modificó.";
            }
            if (usuario.TOTAL_TRASPASADOS != total)
            {
                File.Delete(archivo);
                return "Se traspasaron " + usuario.TOTAL_TRASPASADOS + " de " + total + " registros: datos.mdb no se modificó.";
            }
            File.Copy(archivo, new Rutas().historial, true);
            File.Delete(archivo);
            usuario.escribirVersion(Application.ProductVersion);
            return "Base de datos actualizada: " + total + " registros traspasados.";
        }

        /// <summary>
        /// Lee el registro de la última versión desde url y lo compara con la versión del programa.
        /// </summary>
        public static string ComprobarVersion(string url)
        {
            try
            {
                Versiones nueva = JsonConvert.DeserializeObject<Versiones>(new API().ObtenerJson(url));
                string actual = typeof(Principal).Assembly.GetName().Version.ToString(3);
                if (new Version(nueva.Version) > new Version(actual))
                    return "Hay una nueva versión: " + nueva.Nombre + " " + nueva.Version + " (" + nueva.Updated.ToShortDateString() + ")\n\n"
                        + nueva.Logs + "\n\nDescárguela en: " + nueva.Enlace;
                return "Tiene la última versión (" + actual + ").";
            }
            catch (Exception)
            {
                return "No se pudo consultar la versión en " + url + ".";
            }
        }

        SindromeDown sindromeDown;

        private void sindromeDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref sindromeDown);
        }

        Perfil perfil;
        Incrementos incrementos;

        private void incrementosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref incrementos);
        }

        private void perfilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref perfil);
        }

        private void actualizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ActualizarDatos(), "Actualizar base de datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ComprobarVersion(ConfigurationManager.AppSettings["urlVersion"]), "Buscar nueva versión", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        Adulto adulto;

        private void adultosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref adulto);
        }

        Embarazada embarazada;

        private void embarazadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref embarazada);
        }

        Adolescentes adolescentes;

        private void adolescentesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref adolescentes);
        }

        Postrados postrados;

        private void postradosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir(ref postrados);
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
