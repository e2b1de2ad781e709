/*
 * Tests Principal's maintenance tools and the Perfil form against a test database, and the version
 * check against a local HTTP server. ActualizarDatos gets a history in the old layout, without the
 * PacFechana columns, and the record count, version and leftover file are checked after it runs.
 * The profile test edits one box on the shown form and reads the saved row back through a fresh
 * Usuario. ComprobarVersion is called against a one-shot loopback server and then against a port
 * where nothing listens.
 */
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace EvaNu.Tests
{
    public class HerramientasTests
    {
        [Fact]
        public void ActualizarDatos_BaseAntiguaSinPacFechana()
        {
            using (new BaseDatos())
            {
                var rutas = new Rutas();
                // One row per history table, so the migration below has exactly three records to
                // move.
                Assert.True(rutas.UpdateDeleteHistorial("INSERT INTO HistorialAdulto (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacActividad, PacFactoractividad, PacFechaEv, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, cintura, cadera) VALUES ('2-7', 'Luis', 80, 175, 40, 'Baja', 1.5, '2024-03-05 00:00:00', 'NORMAL', 'Masculino', 70, 120, 72, 90, 95, 100)"));
                Assert.True(rutas.UpdateDeleteHistorial("INSERT INTO HistorialEmbarazada (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacGestacion, PacActividad, PacFactoractividad, PacFechaEv, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt) VALUES ('3-5', 'Rosa', 65, 160, 30, 20, 'Baja', 1.5, '2024-03-05 00:00:00', 'NORMAL', 'Femenino', 70, 110, 80, 90)"));
                Assert.True(rutas.UpdateDeleteHistorial("INSERT INTO HistorialSindromeDown (rut, nombre, sexo, nac, eva, meses, peso, talla, craneo, edad) VALUES ('7-8', 'Ana', 0, '2023-01-01 00:00:00', '2024-03-05 00:00:00', 14, 9.5, 75, 44, 13)"));
                // The drops are setup only, so their results go unchecked; the column probe gives
                // -1 once the column is gone.
                rutas.UpdateDeleteHistorial("ALTER TABLE HistorialAdulto DROP COLUMN PacFechana");
                rutas.UpdateDeleteHistorial("ALTER TABLE HistorialEmbarazada DROP COLUMN PacFechana");
                Assert.Equal(-1, rutas.DEBUG_COLUMNA_FECHANAC_ADUL());

                // The count of 3 matches the three rows inserted above.
                Assert.Equal("Base de datos actualizada: 3 registros traspasados.", Principal.ActualizarDatos());

                Assert.Equal(0, rutas.DEBUG_COLUMNA_FECHANAC_ADUL());
                Assert.Equal(0, rutas.DEBUG_COLUMNA_FECHANAC_EMB());
                var usuario = new Usuario();
                Assert.Equal(3, usuario.totalRegistros());
                Assert.Equal("100", usuario.obtenerVersion());
                // The update file must not remain in the startup folder after the migration.
                Assert.False(File.Exists(Application.StartupPath + "/update.mdb"));
            }
        }

        [Fact]
        public void Perfil_MuestraYGuardaElPerfil()
        {
            using (new BaseDatos())
            {
                new Usuario().modificarusuario(24, "Ana Díaz", "Cesfam Norte", "Temuco", "Nutricionista", "ana@correo.cl");
                var perfil = new Perfil();
                perfil.Show();
                // Find with true also searches nested containers, so boxes inside panels are
                // found.
                TextBox Caja(string nombre) => (TextBox)perfil.Controls.Find(nombre, true)[0];
                Assert.Equal("Cesfam Norte", Caja("txtmembrete1").Text);
                Caja("txtprofesion").Text = "Nutricionista infantil";
                Assert.Equal("OK", perfil.Guardar());
                perfil.Close();
                // A new Usuario reads the stored row rather than the form's state, and the
                // unchanged name shows that other fields keep their values.
                var leido = new Usuario();
                leido.obtenerusuario(24);
                Assert.Equal("Nutricionista infantil", leido.UsuProfesion1);
                Assert.Equal("Ana Díaz", leido.UsuNom1);
            }
        }

        /// <summary>
        /// Un servidor de una sola respuesta en 127.0.0.1 que entrega un registro de versión.
        /// </summary>
        static string Servidor(string version, out Task atendido)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint to
            // build the URL.
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            atendido = Task.Run(() =>
            {
                using (var cliente = escucha.AcceptTcpClient())
                using (var flujo = cliente.GetStream())
                {
                    var lector = new StreamReader(flujo);
                    // Reading up to the blank line that ends the HTTP headers makes the reply go
                    // out only after the whole request has arrived.
                    while (lector.ReadLine() != "") { }
                    string json = "[{\"Id\":2,\"Nombre\":\"EvaNu\",\"Version\":\"" + version + "\",\"Enlace\":\"http://127.0.0.1/evanu.zip\",\"Updated\":\"2026-12-01T00:00:00\",\"Logs\":\"Tablas nuevas.\"}]";
                    byte[] cuerpo = Encoding.UTF8.GetBytes(json);
                    // Content-Length counts the encoded UTF-8 bytes, and Connection: close lets
                    // the client take the end of the connection as the end of the body.
                    byte[] cabecera = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + cuerpo.Length + "\r\nConnection: close\r\n\r\n");
                    flujo.Write(cabecera, 0, cabecera.Length);
                    flujo.Write(cuerpo, 0, cuerpo.Length);
                }
                // Stopping after one client means each call serves a single request.
                escucha.Stop();
            });
            return "http://127.0.0.1:" + ((IPEndPoint)escucha.LocalEndpoint).Port + "/version";
        }

        [Fact]
        public void ComprobarVersion_NuevaIgualOSinServidor()
        {
            string url = Servidor("1.1.0", out Task atendido);
            string mensaje = Principal.ComprobarVersion(url);
            // Waiting for the task lets the first server finish before the next one starts.
            atendido.Wait(5000);
            Assert.StartsWith("Hay una nueva versión: EvaNu 1.1.0", mensaje);
            Assert.Contains("Tablas nuevas.", mensaje);
            Assert.Contains("http://127.0.0.1/evanu.zip", mensaje);

            url = Servidor("1.0.0", out atendido);
            Assert.Equal("Tiene la última versión (1.0.0).", Principal.ComprobarVersion(url));
            atendido.Wait(5000);

            // The port is reserved and released at once, so the request fails and must yield the
            // message that names the URL.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)libre.LocalEndpoint).Port + "/version";
            libre.Stop();
            Assert.Equal("No se pudo consultar la versión en " + url + ".", Principal.ComprobarVersion(url));
        }
    }
}
