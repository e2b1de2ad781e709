/*
 * Exercises the data layer against fresh copies of data.mdb and datos.mdb. It covers the
 * professional's profile in usuario, the country check, and saving, finding and deleting adult
 * history. It also covers the transfer of all seven history tables into a new SQLite update.mdb,
 * and the -1 answers when a column or the datos.mdb file is missing. Every test opens a BaseDatos
 * first, so SQL that changes or drops rows and columns only touches the temporary copies.
 * Rutas.UpdateDeleteHistorial runs raw SQL to set up states the forms cannot reach.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace EvaNu.Tests
{
    public class BaseDatosTests
    {
        [Fact]
        public void Perfil_GuardadoSeLeeDeNuevo()
        {
            using (new BaseDatos())
            {
                // modificarusuario writes profile 24 and answers OK. A second Usuario reads it
                // back through obtenerusuario, so the values come from the table and not from the
                // writer's fields.
                Assert.Equal("OK", new Usuario().modificarusuario(24, "Ana Díaz", "Cesfam Norte", "Temuco", "Nutricionista", "ana@correo.cl"));
                var leido = new Usuario();
                leido.obtenerusuario(24);
                Assert.Equal(24, leido.UsuCod1);
                Assert.Equal("Ana Díaz", leido.UsuNom1);
                Assert.Equal("ana@correo.cl", leido.UsuCorreo1);
                Assert.Equal("Cesfam Norte", leido.UsuMembrete11);
                Assert.Equal("Temuco", leido.UsuMembrete21);
                Assert.Equal("Nutricionista", leido.UsuProfesion1);

                // Un texto nulo se lee vacío; el resto del perfil se conserva.
                Assert.True(new Rutas().UpdateDeleteHistorial("UPDATE usuario SET UsuLoginMail = NULL", true));
                // Reloading into the same object shows that obtenerusuario replaces UsuCorreo1
                // instead of keeping the earlier value.
                leido.obtenerusuario(24);
                Assert.Equal("", leido.UsuCorreo1);
                Assert.Equal("Ana Díaz", leido.UsuNom1);
            }
        }

        [Theory]
        [InlineData("chile", true)]
        [InlineData("panama", false)]
        public void EsChile_SegunPaisDelPerfil(string pais, bool chile)
        {
            using (new BaseDatos())
            {
                var rutas = new Rutas();
                // pais is spliced into the SQL text, so the InlineData values must not contain
                // quotes. The true argument is passed for both statements on usuario in these
                // tests, while the Historial statements use the default.
                Assert.True(rutas.UpdateDeleteHistorial("UPDATE usuario SET pais = '" + pais + "'", true));
                Assert.Equal(chile, rutas.esChile());
            }
        }

        [Fact]
        public void HistorialAdulto_SeGuardaSeEncuentraYSeBorra()
        {
            using (new BaseDatos())
            {
                var ev = new DateTime(2024, 3, 5, 10, 30, 0);
                var adulto = new ClaseAdulto();
                // InsertarAdulto answers with a message text. The weight of 80.5 checks that
                // decimals survive, and the 10:30 time must come back unchanged in fechaev.
                Assert.Equal("Datos Historial Grabados.", adulto.InsertarAdulto("10.000.013-K", "Juan Soto", 80.5, 175, 40,
                    "Moderada", 1.7, ev, "NORMAL", "Masculino", 70, 120, 72, 90, 95, 100, new DateTime(1984, 1, 2)));

                // Jet compara el texto sin mayúsculas ni minúsculas, y la fecha exacta.
                var otro = new ClaseAdulto();
                otro.comprobarRegistro("10.000.013-k", ev);
                Assert.True(otro.Existeregistro);

                // ObtenerDatosAntiguos fills ds with this RUT's history. With one saved row,
                // Rows[0] is that row.
                otro.ObtenerDatosAntiguos(new Rutas().historial, "10.000.013-K");
                var fila = otro.ds.Tables[0].Rows[0];
                Assert.Equal("Juan Soto", fila["Nombre"]);
                Assert.Equal(80.5, fila["Peso"]);
                Assert.Equal(ev, fila["fechaev"]);

                // The row is deleted by its own Id, and determinarsiexiste then searches by RUT
                // alone. Finding nothing shows the insert created only that row.
                Assert.True(new Rutas().UpdateDeleteHistorial("DELETE FROM HistorialAdulto WHERE Id = " + fila["Id"]));
                otro.determinarsiexiste("10.000.013-K");
                Assert.False(otro.Existe);
            }
        }

        [Fact]
        public void Traspaso_CopiaCadaTablaDelHistorial()
        {
            using (var bd = new BaseDatos())
            {
                var rutas = new Rutas();
                // One row goes into each of the seven history tables, with edge values: a doubled
                // quote in O''Ryan, NULL measurements such as pulso and craneo, and dates written
                // as text literals.
                foreach (string fila in new[] {
                    "HistorialAdolecente (PacRut, PacNom, PacPeso, PacEstatura, PacFechana, PacFechaEv, PacMesesdevida, EvalNombre, TipoMedicion, PorcentajeTalla, PorcentajePeso, PerimetroCraneano, DiagnosticoNutricional, EstadoCrecimiento, sexo, pmin, pmax, pulso, hgt, cintura) VALUES ('1-9', 'Eva O''Ryan', 50.5, 160, '2010-01-02 00:00:00', '2024-03-05 00:00:00', 170, 'x', 'De pie', 100, 98, 0, 'NORMAL', 'Normal', 'Sra.', 60, 110, NULL, 90, 65)",
                    "HistorialAdulto (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacActividad, PacFactoractividad, PacFechaEv, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, cintura, cadera, PacFechana) VALUES ('2-7', 'Luis', 80, 175, 40, 'Leve', 1.5, '2024-03-05 00:00:00', 'NORMAL', 'Masculino', 70, 120, NULL, 90, 95, 100, '1984-01-02 00:00:00')",
                    "HistorialEmbarazada (PacRut, PacNom, PacPeso, PacEstatura, PacEdad, PacGestacion, PacActividad, PacFactoractividad, PacFechaEv, EstadoNutritivo, sexo, pmin, pmax, pulso, hgt, PacFechana) VALUES ('3-5', 'Rosa', 65, 160, 30, 20, 'Leve', 1.5, '2024-03-05 00:00:00', 'NORMAL', 'Femenino', 70, 110, NULL, 90, '1994-01-02 00:00:00')",
                    "HistorialIncrementos (rut, nombre, sexo, semanas, pesonac, tallanac, craneonac, pesocontrol, pesohoy, tallahoy, craneohoy, nac, control, hoy, edad, incremento) VALUES ('4-3', 'Tomás', 1, 32, 1.8, 42, 30, 2.1, 2.4, 46, NULL, '2024-01-01 00:00:00', '2024-01-20 00:00:00', '2024-02-01 00:00:00', 31, 25.5)",
                    "HistorialPacientes (PacRut, PacFechaNac, PacFechaEv, PacPeso, PacMesesdeVida, PacTalla, EvalNombre, TipoMedicion, Nombre, PorcentajeTalla, PorcentajePeso, PerimetroCraneano, DiagnosticoNutricional, EstadoCrecimiento, sexo, presion) VALUES ('5-1', '2022-01-01 00:00:00', '2024-03-05 00:00:00', 12.5, 26, 88, 'x', 'De pie', 'Sofía', 100, 100, NULL, 'NORMAL', 'Normal', 'Femenino', '90/60/Normal')",
                    "HistorialPrematuros (rut, nacimiento, nacimiento2, evaluacion, gestacion, peso, meses, talla, posicion, nombre, craneo, diagnostico, crecimiento, sexo) VALUES ('6-K', '2024-01-01 00:00:00', '2024-02-26 00:00:00', '2024-03-05 00:00:00', 32, 2.5, 2, 47, 'Acostado', 'Pedro', NULL, 'AEG', 'Normal', 'M')",
                    "HistorialSindromeDown (rut, nombre, sexo, nac, eva, meses, peso, talla, craneo, edad) VALUES ('7-8', 'Ana', 0, '2023-01-01 00:00:00', '2024-03-05 00:00:00', 14, 9.5, 75, NULL, 13)" })
                    Assert.True(rutas.UpdateDeleteHistorial("INSERT INTO " + fila));

                // update.mdb is written under Application.StartupPath, outside the temporary
                // folder. It is therefore deleted before the run and again in finally; File.Delete
                // does nothing when the file is absent.
                string destino = Application.StartupPath + "/update.mdb";
                File.Delete(destino);
                try
                {
                    // The returned path is compared as text with a backslash, while the file
                    // itself is opened through the slash form held in destino.
                    Assert.Equal(Application.StartupPath + "\\update.mdb", ActualizarBaseDatos.CrearDBActualizada());
                    var usuario = new Usuario();
                    // traspasarDatos copies the history into destino. totalRegistros counts 7, one
                    // per inserted row, and TOTAL_TRASPASADOS must match it, so no row was
                    // skipped.
                    usuario.traspasarDatos(destino);
                    Assert.Equal(7, usuario.totalRegistros());
                    Assert.Equal(usuario.totalRegistros(), usuario.TOTAL_TRASPASADOS);

                    using (var c = new SqliteConnection("Data Source=" + destino))
                    {
                        c.Open();
                        // SQLite returns COUNT(*) as a 64-bit integer, hence 1L. One row per table
                        // means nothing was copied twice.
                        foreach (string tabla in new[] { "HistorialAdolecente", "HistorialAdulto", "HistorialEmbarazada",
                            "HistorialIncrementos", "HistorialPacientes", "HistorialPrematuros", "HistorialSindromeDown" })
                            Assert.Equal(1L, new SqliteCommand("SELECT COUNT(*) FROM " + tabla, c).ExecuteScalar());
                        // La fila del adolescente se copia entera, con sus fechas como fechas.
                        Assert.Equal(50.5, new SqliteCommand("SELECT PacPeso FROM HistorialAdolecente", c).ExecuteScalar());
                        // The doubled quote of the INSERT is read back as a single apostrophe.
                        Assert.Equal("Eva O'Ryan", new SqliteCommand("SELECT PacNom FROM HistorialAdolecente", c).ExecuteScalar());
                        // Una medida nula (el pulso) se copia nula.
                        Assert.Equal(DBNull.Value, new SqliteCommand("SELECT pulso FROM HistorialAdulto", c).ExecuteScalar());
                        // PacFechaEv is read with GetDateTime, so the copied value must parse as a
                        // date: the 2024-03-05 from the insert.
                        var fecha = new SqliteCommand("SELECT PacFechaEv FROM HistorialAdolecente", c).ExecuteReader();
                        fecha.Read();
                        Assert.Equal(new DateTime(2024, 3, 5), fecha.GetDateTime(0));
                        // The new file carries a Version table whose row 1 holds the text 100.
                        Assert.Equal("100", new SqliteCommand("SELECT Numero FROM Version WHERE Id = 1", c).ExecuteScalar());
                    }
                }
                finally { File.Delete(destino); }
            }
        }

        [Fact]
        public void Errores_ArchivoQueFaltaYColumnaQueFalta()
        {
            using (new BaseDatos())
            {
                var rutas = new Rutas();
                // 0 means the PacFechana column of HistorialAdulto is present. After the column is
                // dropped, the same probe gives -1.
                Assert.Equal(0, rutas.DEBUG_COLUMNA_FECHANAC_ADUL());
                rutas.UpdateDeleteHistorial("ALTER TABLE HistorialAdulto DROP COLUMN PacFechana");
                Assert.Equal(-1, rutas.DEBUG_COLUMNA_FECHANAC_ADUL());

                // datos.mdb is removed from the temporary folder, which is the current directory.
                // Both later calls answer -1 instead of throwing, and neither one creates the file
                // again.
                File.Delete("datos.mdb");
                Assert.Equal(-1, new Usuario().getTotalAdolecentes());
                Assert.Equal(-1, rutas.DEBUG_COLUMNA_FECHANAC_EMB());
                Assert.False(File.Exists("datos.mdb"));
            }
        }
    }
}
