using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Sends the PDF a report has just written to the patient's e-mail. The address is typed in
    /// the form; the subject and the message come filled in and can be edited. The message goes
    /// through the SMTP server named in the program's configuration (system.net/mailSettings).
    /// </summary>
    public partial class EnviarCorreo : Form
    {
        private string rutaPdf;

        /// <summary>
        /// datos holds, in order, the module code ("1" children, "3" bedridden and Down syndrome,
        /// "4" adults), the sex ("Masculino"/"Femenino" or "1"/"0"), the patient's name and the
        /// evaluation date; they make the greeting and the body of the message.
        /// </summary>
        public EnviarCorreo(string destinatario, string rutaPdf, string asunto, string[] datos)
        {
            InitializeComponent();
            this.rutaPdf = rutaPdf;
            txtpara.Text = destinatario;
            txtasunto.Text = asunto;
            lbladjunto.Text = NombreArchivo(rutaPdf);

            bool masculino = datos[1] == "Masculino" || datos[1] == "1";
            string saludo;
            if (datos[0] == "1")
                saludo = "Estimados padres o apoderados " + (masculino ? "del niño " : "de la niña ") + datos[2];
            else if (datos[0] == "3")
                saludo = "Estimados familiares " + (masculino ? "del paciente " : "de la paciente ") + datos[2];
            else
                saludo = (masculino ? "Estimado " : "Estimada ") + datos[2];
            txtmensaje.Text = saludo + ":" + Environment.NewLine + Environment.NewLine
                + "Junto con saludar, le envío adjunto el informe de la evaluación nutricional del "
                + datos[3] + " en formato PDF." + Environment.NewLine + Environment.NewLine + "Atentamente.";
        }

        /// <summary>
        /// The file's name after its last separator; the program builds its paths with "\".
        /// </summary>
        private static string NombreArchivo(string ruta)
        {
            return ruta.Substring(ruta.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        private void btnenviar_Click(object sender, EventArgs e)
        {
            if (txtpara.Text.Trim().Length == 0)
            {
                MessageBox.Show("Ingrese el correo del paciente.", "Enviar correo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtpara.Focus();
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (MailMessage mensaje = new MailMessage())
                using (SmtpClient cliente = new SmtpClient())
                {
                    mensaje.To.Add(txtpara.Text.Trim());
                    mensaje.Subject = txtasunto.Text;
                    mensaje.Body = txtmensaje.Text;
                    Attachment adjunto = new Attachment(rutaPdf, "application/pdf");
                    adjunto.Name = NombreArchivo(rutaPdf);
                    mensaje.Attachments.Add(adjunto);
                    cliente.Send(mensaje);
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Correo enviado a " + txtpara.Text.Trim() + ".", "Enviar correo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("No se pudo enviar el correo: " + ex.Message, "Enviar correo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
