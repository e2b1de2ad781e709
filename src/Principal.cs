using System;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Ventana principal: un menú con una entrada por módulo y herramienta. Cada módulo es un
    /// formulario de larga vida que se oculta al cerrarse y se reinicia al volver a mostrarse.
    /// </summary>
    public partial class Principal : Form
    {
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

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
