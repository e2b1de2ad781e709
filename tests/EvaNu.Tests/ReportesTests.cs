/*
 * Covers three outputs of the printed evaluation. The first is the report header taken from the
 * saved user profile. The second is the greeting the e-mail form writes for each module and sex.
 * The third is sending the PDF through ServidorSmtp, a loopback SMTP server that records the whole
 * client conversation. The server listens from its constructor, so it must be created before
 * Pulsar clicks Enviar. Mensaje then waits for the conversation, stops listening and returns what
 * was recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace EvaNu.Tests
{
    public class ReportesTests
    {
        [Fact]
        public void Reporte_LlevaElMembreteDelPerfilGuardado()
        {
            using (new BaseDatos())
            {
                // The profile is saved first, and the report's header parameters are expected to
                // carry these saved values.
                new Usuario().modificarusuario(24, "Ana Díaz", "Cesfam Norte", "Temuco", "Nutricionista", "ana@correo.cl");
                var reporte = new reportePostrdos(new[] { "", "Femenino", "Rosa Pino", "normal", "", "", "" },
                    new[] { 80, 0, 0, 0, 0 }, new double[] { 12, 250, 0, 0 });
                reporte.datosimprimir();

                ReportParameterInfoCollection p = reporte.Controls.OfType<ReportViewer>().Single().LocalReport.GetParameters();
                Assert.Equal("Cesfam Norte", p["txtmenbrete1"].Values[0]);
                Assert.Equal("Temuco", p["txtmenbrete2"].Values[0]);
                Assert.Equal("Ana Díaz", p["txtnomusu"].Values[0]);
                Assert.Equal("Nutricionista", p["txtprof"].Values[0]);
            }
        }

        [Theory]
        [InlineData("1", "Masculino", "Estimados padres o apoderados del niño Juan Soto:")]
        [InlineData("1", "0", "Estimados padres o apoderados de la niña Juan Soto:")]
        [InlineData("3", "1", "Estimados familiares del paciente Juan Soto:")]
        [InlineData("4", "Femenino", "Estimada Juan Soto:")]
        public void Correo_SaludoSegunModuloYSexo(string modulo, string sexo, string saludo)
        {
            // The first element picks the module and the second the sex, given either as a word or
            // as 0 or 1. Module 1 greets parents and module 3 greets relatives.
            var correo = new EnviarCorreo("", "x.pdf", "", new[] { modulo, sexo, "Juan Soto", "13-12-2026" });
            Assert.StartsWith(saludo, correo.Controls["txtmensaje"].Text);
        }

        [Fact]
        public void Correo_EnviaElPdfAdjunto()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "Evaluación Nutricional Rosa Pino.pdf");
            // ASCII encoding turns the accented letter into "?", which leaves 29 bytes. Their
            // 40-character Base64 form fits on one MIME line, so it can be found whole in the
            // conversation.
            byte[] contenido = Encoding.ASCII.GetBytes("%PDF-1.4 evaluación de prueba");
            File.WriteAllBytes(pdf, contenido);
            var servidor = new ServidorSmtp();

            var correo = new EnviarCorreo("", pdf, "Evaluación Nutricional Rosa Pino 13-12-2026", new[] { "4", "Femenino", "Rosa Pino", "13-12-2026" });
            correo.Controls["txtpara"].Text = "rosa@correo.cl";
            List<string> avisos = Pulsar(correo);

            string recibido = servidor.Mensaje();
            File.Delete(pdf);
            Assert.Equal(new[] { "Enviar correo" }, avisos);
            Assert.Contains("RCPT TO:<rosa@correo.cl>", recibido);
            Assert.Contains("application/pdf", recibido);
            Assert.Contains(Convert.ToBase64String(contenido), recibido);
            // A successful send hides the form.
            Assert.False(correo.Visible);
        }

        [Fact]
        public void Correo_SinDireccionNoEnvia()
        {
            var servidor = new ServidorSmtp();
            var correo = new EnviarCorreo("", "x.pdf", "", new[] { "4", "1", "Juan", "13-12-2026" });
            List<string> avisos = Pulsar(correo);

            Assert.Equal(new[] { "Enviar correo" }, avisos);
            Assert.True(correo.Visible);
            // With no address nothing reaches the server within 500 ms, so Mensaje returns null.
            Assert.Null(servidor.Mensaje(500));
            correo.Close();
        }

        /// <summary>
        /// Shows the form and presses its Enviar button; each message box it opens is closed and
        /// its caption returned.
        /// </summary>
        private static List<string> Pulsar(EnviarCorreo correo)
        {
            var avisos = new List<string>();
            // A Windows Forms timer ticks through the message loop. A modal message box keeps that
            // loop pumping, so the ticks can close the box while PerformClick is still inside the
            // handler.
            var reloj = new System.Windows.Forms.Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                // Every open form except the e-mail form itself is treated as a message box, and
                // its caption is recorded before it is closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != correo).ToList())
                {
                    avisos.Add(f.Text);
                    f.Close();
                }
            };
            correo.Show();
            reloj.Start();
            ((Button)correo.Controls["btnenviar"]).PerformClick();
            reloj.Stop();
            return avisos;
        }

        /// <summary>
        /// A one-message SMTP server on 127.0.0.1:2526 (the port in the tests' App.config) that
        /// keeps the whole conversation the client sent.
        /// </summary>
        private class ServidorSmtp
        {
            private readonly TcpListener escucha = new TcpListener(IPAddress.Loopback, 2526);
            private readonly StringBuilder recibido = new StringBuilder();
            private readonly ManualResetEvent listo = new ManualResetEvent(false);

            public ServidorSmtp()
            {
                escucha.Start();
                // This is a background thread, so a server that never gets a connection does not
                // keep the process alive.
                new Thread(Atender) { IsBackground = true }.Start();
            }

            private void Atender()
            {
                try
                {
                    // Only one client is accepted, and then the thread ends.
                    using (TcpClient cliente = escucha.AcceptTcpClient())
                    using (var lector = new StreamReader(cliente.GetStream()))
                    using (var escritor = new StreamWriter(cliente.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        escritor.WriteLine("220 localhost");
                        string linea;
                        bool datos = false;
                        // Every line goes into recibido, message body lines included. In DATA mode
                        // only a lone "." ends the body, answered with 250. DATA is answered with
                        // 354, and QUIT with 221, which also ends the loop. Any other command gets
                        // 250.
                        while ((linea = lector.ReadLine()) != null)
                        {
                            recibido.AppendLine(linea);
                            if (datos)
                            {
                                if (linea == ".") { datos = false; escritor.WriteLine("250 OK"); }
                            }
                            else if (linea.StartsWith("DATA")) { datos = true; escritor.WriteLine("354 OK"); }
                            else if (linea.StartsWith("QUIT")) { escritor.WriteLine("221 OK"); break; }
                            else escritor.WriteLine("250 OK");
                        }
                    }
                }
                catch (Exception) { }
                // The event is set whether the conversation ended normally or with an exception,
                // so Mensaje is released either way.
                listo.Set();
            }

            /// <summary>The conversation, or null if nothing arrived within the wait.</summary>
            public string Mensaje(int espera = 10000)
            {
                bool llego = listo.WaitOne(espera);
                // Stopping the listener also breaks an accept still waiting for a client, and
                // Atender absorbs the resulting exception.
                escucha.Stop();
                // A timeout returns null even if part of a conversation was recorded.
                return llego ? recibido.ToString() : null;
            }
        }
    }
}
