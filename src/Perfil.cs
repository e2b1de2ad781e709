using System;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Perfil del profesional: nombre, profesión, las dos líneas del membrete y el correo, que
    /// cada reporte y gráfico imprime. Se lee y guarda con el código 24, como el resto del
    /// programa lo lee.
    /// </summary>
    public partial class Perfil : Form
    {
        Usuario usuario = new Usuario();

        public Perfil()
        {
            InitializeComponent();
        }

        private void Perfil_Load(object sender, EventArgs e)
        {
            usuario.obtenerusuario(24);
            txtnombre.Text = usuario.UsuNom1;
            txtprofesion.Text = usuario.UsuProfesion1;
            txtmembrete1.Text = usuario.UsuMembrete11;
            txtmembrete2.Text = usuario.UsuMembrete21;
            txtcorreo.Text = usuario.UsuCorreo1;
        }

        /// <summary>
        /// Guarda los campos en el perfil 24; devuelve "OK" o el mensaje del error.
        /// </summary>
        public string Guardar()
        {
            return usuario.modificarusuario(24, txtnombre.Text, txtmembrete1.Text, txtmembrete2.Text, txtprofesion.Text, txtcorreo.Text);
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            string resultado = Guardar();
            if (resultado == "OK")
                MessageBox.Show("Perfil guardado.", "Perfil", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(resultado, "Perfil", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
