/*
 * Builds a fresh Microsoft Access (Jet 4.0) database file named update.mdb in the executable's
 * folder, defines seven history tables and a Version table through ADOX, and returns the file's
 * path. Each table object is filled in memory with an auto-increment primary key "Id" and its data
 * columns, and nothing is written to disk until the tables are appended to the catalog at the end.
 * The catalog is created before any table is described because the AutoIncrement property can only
 * be reached once a column is bound to that catalog. Any exception on the way is reported to the
 * console and in a message box, and the method then returns an empty string instead of a path.
 */
using System;
using System.Windows.Forms;

namespace EvaNu
{
    /// <summary>
    /// Holds no state, so each call starts from nothing and works only through the returned path.
    /// </summary>
    static class ActualizarBaseDatos
    {
        /// <summary>
        /// Returns the full path of the new database on success, or "" on any failure, so callers
        /// must test for the empty string before opening the file.
        /// </summary>
        public static string CrearDBActualizada()
        {
            try
            {
                // Application.StartupPath is the folder of the running executable, and the name is
                // joined with a backslash, which makes this a Windows path.
                var archivo = Application.StartupPath + "\\" + "update.mdb";

                ADOX.Catalog cat = new ADOX.Catalog();
                // These tables stay detached, in-memory definitions until cat.Tables.Append runs
                // near the end, so a failure while they are being described writes no tables to
                // the file.
                ADOX.Table histIncremento = new ADOX.Table(),
                histAdult = new ADOX.Table(),
                histPatPed = new ADOX.Table(),
                histPediat = new ADOX.Table(),
                histAdoles = new ADOX.Table(),
                histEmba = new ADOX.Table(),
                histPrem = new ADOX.Table(),
                histdown = new ADOX.Table(),
                version = new ADOX.Table();

                // Create writes the empty .mdb file and leaves an open connection in
                // cat.ActiveConnection. That connection is closed after the tables are appended.
                cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + archivo );


                // Every table below follows the same order: set the name, add the "Id" integer
                // column, declare it the primary key, bind it to the catalog, mark it
                // AutoIncrement, then append the data columns.
                histAdoles.Name = "HistorialAdolecente";
                // The size argument 0 is passed for every column, fixed-width and text alike, so
                // the provider picks each length.
                histAdoles.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                // The key refers to the "Id" column by name, so that column has to be appended
                // first. The key name "PrimaryKEy" is reused in every table.
                histAdoles.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id","","");
                // Binding the column to the catalog exposes the provider's column properties.
                // Without this the "AutoIncrement" lookup on the next line would fail and the
                // whole method would fall into the catch.
                histAdoles.Columns["Id"].ParentCatalog = cat;
                histAdoles.Columns["Id"].Properties["AutoIncrement"].Value = true;
                // Text columns use adVarWChar, variable-length Unicode text.
                histAdoles.Columns.Append("PacRut", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdoles.Columns.Append("PacNom", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdoles.Columns.Append("PacPeso", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("PacEstatura", ADOX.DataTypeEnum.adDouble, 0);
                // Birth date and evaluation date are stored as adDate values.
                histAdoles.Columns.Append("PacFechana", ADOX.DataTypeEnum.adDate, 0);
                histAdoles.Columns.Append("PacFechaEv", ADOX.DataTypeEnum.adDate, 0);
                // Age here is a whole number of months, unlike the adult and pregnancy tables,
                // which store PacEdad.
                histAdoles.Columns.Append("PacMesesdevida", ADOX.DataTypeEnum.adInteger, 0);
                histAdoles.Columns.Append("EvalNombre", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdoles.Columns.Append("TipoMedicion", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdoles.Columns.Append("PorcentajeTalla", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("PorcentajePeso", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("PerimetroCraneano", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("DiagnosticoNutricional", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdoles.Columns.Append("EstadoCrecimiento", ADOX.DataTypeEnum.adVarWChar, 0);
                // "sexo" is text in this table, but HistorialIncrementos and HistorialSindromeDown
                // declare it as an integer, so code that writes rows must match each table's type.
                histAdoles.Columns.Append("sexo", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdoles.Columns.Append("pmin", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("pmax", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("pulso", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("hgt", ADOX.DataTypeEnum.adDouble, 0);
                histAdoles.Columns.Append("cintura", ADOX.DataTypeEnum.adDouble, 0);

                // The adult table keeps age in years plus an activity label and numeric factor. It
                // has both waist and hip columns, where the adolescent table has only waist.
                histAdult.Name = "HistorialAdulto";
                histAdult.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                histAdult.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                histAdult.Columns["Id"].ParentCatalog = cat;
                histAdult.Columns["Id"].Properties["AutoIncrement"].Value = true;
                histAdult.Columns.Append("PacRut", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdult.Columns.Append("PacNom", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdult.Columns.Append("PacPeso", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("PacEstatura", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("PacEdad", ADOX.DataTypeEnum.adInteger, 0);
                histAdult.Columns.Append("PacActividad", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdult.Columns.Append("PacFactoractividad", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("PacFechaEv", ADOX.DataTypeEnum.adDate, 0);
                histAdult.Columns.Append("EstadoNutritivo", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdult.Columns.Append("sexo", ADOX.DataTypeEnum.adVarWChar, 0);
                histAdult.Columns.Append("pmin", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("pmax", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("pulso", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("hgt", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("cintura", ADOX.DataTypeEnum.adDouble, 0);
                histAdult.Columns.Append("cadera", ADOX.DataTypeEnum.adDouble, 0);
                // Columns take the order of their appends, so PacFechana ends up last here, while
                // it sits near the start of the adolescent table. Code that reads rows by position
                // must allow for this.
                histAdult.Columns.Append("PacFechana", ADOX.DataTypeEnum.adDate, 0);

                // The pregnancy table repeats most of the adult layout and adds PacGestacion as an
                // integer. It has no cintura or cadera columns.
                histEmba.Name = "HistorialEmbarazada";
                histEmba.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                histEmba.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                histEmba.Columns["Id"].ParentCatalog = cat;
                histEmba.Columns["Id"].Properties["AutoIncrement"].Value = true;
                histEmba.Columns.Append("PacRut", ADOX.DataTypeEnum.adVarWChar, 0);
                histEmba.Columns.Append("PacNom", ADOX.DataTypeEnum.adVarWChar, 0);
                histEmba.Columns.Append("PacPeso", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("PacEstatura", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("PacEdad", ADOX.DataTypeEnum.adInteger, 0);
                histEmba.Columns.Append("PacGestacion", ADOX.DataTypeEnum.adInteger, 0);
                histEmba.Columns.Append("PacActividad", ADOX.DataTypeEnum.adVarWChar, 0);
                histEmba.Columns.Append("PacFactoractividad", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("PacFechaEv", ADOX.DataTypeEnum.adDate, 0);
                histEmba.Columns.Append("EstadoNutritivo", ADOX.DataTypeEnum.adVarWChar, 0);
                histEmba.Columns.Append("sexo", ADOX.DataTypeEnum.adVarWChar, 0);
                histEmba.Columns.Append("pmin", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("pmax", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("pulso", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("hgt", ADOX.DataTypeEnum.adDouble, 0);
                histEmba.Columns.Append("PacFechana", ADOX.DataTypeEnum.adDate, 0);

                // This table uses lower-case names such as rut and nombre rather than the PacRut
                // and PacNom names of the tables above.
                histIncremento.Name = "HistorialIncrementos";
                histIncremento.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                histIncremento.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                histIncremento.Columns["Id"].ParentCatalog = cat;
                histIncremento.Columns["Id"].Properties["AutoIncrement"].Value = true;
                histIncremento.Columns.Append("rut", ADOX.DataTypeEnum.adVarWChar, 0);
                histIncremento.Columns.Append("nombre", ADOX.DataTypeEnum.adVarWChar, 0);
                // Here "sexo" is stored as an integer, not text.
                histIncremento.Columns.Append("sexo", ADOX.DataTypeEnum.adInteger, 0);
                histIncremento.Columns.Append("semanas", ADOX.DataTypeEnum.adInteger, 0);
                histIncremento.Columns.Append("pesonac", ADOX.DataTypeEnum.adDouble, 0);
                histIncremento.Columns.Append("tallanac", ADOX.DataTypeEnum.adDouble, 0);
                histIncremento.Columns.Append("craneonac", ADOX.DataTypeEnum.adDouble, 0);
                // The weight columns cover three moments (birth, a previous control and today),
                // matching the three date columns nac, control and hoy below.
                histIncremento.Columns.Append("pesocontrol", ADOX.DataTypeEnum.adDouble, 0);
                histIncremento.Columns.Append("pesohoy", ADOX.DataTypeEnum.adDouble, 0);
                histIncremento.Columns.Append("tallahoy", ADOX.DataTypeEnum.adDouble, 0);
                histIncremento.Columns.Append("craneohoy", ADOX.DataTypeEnum.adDouble, 0);
                histIncremento.Columns.Append("nac", ADOX.DataTypeEnum.adDate, 0);
                histIncremento.Columns.Append("control", ADOX.DataTypeEnum.adDate, 0);
                histIncremento.Columns.Append("hoy", ADOX.DataTypeEnum.adDate, 0);
                histIncremento.Columns.Append("edad", ADOX.DataTypeEnum.adInteger, 0);
                histIncremento.Columns.Append("incremento", ADOX.DataTypeEnum.adDouble, 0);

                // The birth date column here is spelled PacFechaNac, unlike PacFechana elsewhere.
                histPatPed.Name = "HistorialPacientes";
                histPatPed.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                histPatPed.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                histPatPed.Columns["Id"].ParentCatalog = cat;
                histPatPed.Columns["Id"].Properties["AutoIncrement"].Value = true;
                histPatPed.Columns.Append("PacRut", ADOX.DataTypeEnum.adVarWChar, 0);
                histPatPed.Columns.Append("PacFechaNac", ADOX.DataTypeEnum.adDate, 0);
                histPatPed.Columns.Append("PacFechaEv", ADOX.DataTypeEnum.adDate, 0);
                histPatPed.Columns.Append("PacPeso", ADOX.DataTypeEnum.adDouble, 0);
                histPatPed.Columns.Append("PacMesesdeVida", ADOX.DataTypeEnum.adInteger, 0);
                histPatPed.Columns.Append("PacTalla", ADOX.DataTypeEnum.adDouble, 0);
                histPatPed.Columns.Append("EvalNombre", ADOX.DataTypeEnum.adVarWChar, 0);
                histPatPed.Columns.Append("TipoMedicion", ADOX.DataTypeEnum.adVarWChar, 0);
                histPatPed.Columns.Append("Nombre", ADOX.DataTypeEnum.adVarWChar, 0);
                histPatPed.Columns.Append("PorcentajeTalla", ADOX.DataTypeEnum.adDouble, 0);
                histPatPed.Columns.Append("PorcentajePeso", ADOX.DataTypeEnum.adDouble, 0);
                histPatPed.Columns.Append("PerimetroCraneano", ADOX.DataTypeEnum.adDouble, 0);
                histPatPed.Columns.Append("DiagnosticoNutricional", ADOX.DataTypeEnum.adVarWChar, 0);
                histPatPed.Columns.Append("EstadoCrecimiento", ADOX.DataTypeEnum.adVarWChar, 0);
                histPatPed.Columns.Append("sexo", ADOX.DataTypeEnum.adVarWChar, 0);
                // Blood pressure is a single text column here, not the pmin and pmax numbers used
                // by the adolescent, adult and pregnancy tables.
                histPatPed.Columns.Append("presion", ADOX.DataTypeEnum.adVarWChar, 0);
                
                // This table keeps two birth dates, nacimiento and nacimiento2, next to the
                // evaluation date and gestation weeks.
                histPrem.Name = "HistorialPrematuros";
                histPrem.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                histPrem.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                histPrem.Columns["Id"].ParentCatalog = cat;
                histPrem.Columns["Id"].Properties["AutoIncrement"].Value = true;
                histPrem.Columns.Append("rut", ADOX.DataTypeEnum.adVarWChar, 0);
                histPrem.Columns.Append("nacimiento", ADOX.DataTypeEnum.adDate, 0);
                histPrem.Columns.Append("nacimiento2", ADOX.DataTypeEnum.adDate, 0);
                histPrem.Columns.Append("evaluacion", ADOX.DataTypeEnum.adDate, 0);
                histPrem.Columns.Append("gestacion", ADOX.DataTypeEnum.adInteger, 0);
                histPrem.Columns.Append("peso", ADOX.DataTypeEnum.adDouble, 0);
                histPrem.Columns.Append("meses", ADOX.DataTypeEnum.adInteger, 0);
                histPrem.Columns.Append("talla", ADOX.DataTypeEnum.adDouble, 0);
                histPrem.Columns.Append("posicion", ADOX.DataTypeEnum.adVarWChar, 0);
                histPrem.Columns.Append("nombre", ADOX.DataTypeEnum.adVarWChar, 0);
                histPrem.Columns.Append("craneo", ADOX.DataTypeEnum.adDouble, 0);
                histPrem.Columns.Append("diagnostico", ADOX.DataTypeEnum.adVarWChar, 0);
                histPrem.Columns.Append("crecimiento", ADOX.DataTypeEnum.adVarWChar, 0);
                histPrem.Columns.Append("sexo", ADOX.DataTypeEnum.adVarWChar, 0);

                // This table stores age twice: as "meses" and again as "edad", both integers.
                histdown.Name = "HistorialSindromeDown";
                histdown.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                histdown.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                histdown.Columns["Id"].ParentCatalog = cat;
                histdown.Columns["Id"].Properties["AutoIncrement"].Value = true;
                histdown.Columns.Append("rut", ADOX.DataTypeEnum.adVarWChar, 0);
                histdown.Columns.Append("nombre", ADOX.DataTypeEnum.adVarWChar, 0);
                // As in HistorialIncrementos, "sexo" is an integer in this table.
                histdown.Columns.Append("sexo", ADOX.DataTypeEnum.adInteger, 0);
                histdown.Columns.Append("nac", ADOX.DataTypeEnum.adDate, 0);
                histdown.Columns.Append("eva", ADOX.DataTypeEnum.adDate, 0);
                histdown.Columns.Append("meses", ADOX.DataTypeEnum.adInteger, 0);
                histdown.Columns.Append("peso", ADOX.DataTypeEnum.adDouble, 0);
                histdown.Columns.Append("talla", ADOX.DataTypeEnum.adDouble, 0);
                histdown.Columns.Append("craneo", ADOX.DataTypeEnum.adDouble, 0);
                histdown.Columns.Append("edad", ADOX.DataTypeEnum.adInteger, 0);
                
                // The Version table gets only the key and a text "Numero" column. This method
                // inserts no row, so the table starts empty.
                version.Name = "Version";
                version.Columns.Append("Id", ADOX.DataTypeEnum.adInteger, 0);
                version.Keys.Append("PrimaryKEy", ADOX.KeyTypeEnum.adKeyPrimary, "Id", "", "");
                version.Columns["Id"].ParentCatalog = cat;
                version.Columns["Id"].Properties["AutoIncrement"].Value = true;
                version.Columns.Append("Numero", ADOX.DataTypeEnum.adVarWChar, 0);

                // Each Append writes that table into the file through the catalog's connection, in
                // the order listed. If one fails, the tables already appended remain in the file
                // and control passes to the catch.
                cat.Tables.Append(histAdoles);
                cat.Tables.Append(histAdult);
                cat.Tables.Append(histEmba);
                cat.Tables.Append(histIncremento);
                cat.Tables.Append(histPatPed);
                cat.Tables.Append(histPrem);
                cat.Tables.Append(histdown);
                cat.Tables.Append(version);

                // The cast with "as" gives null if ActiveConnection is not an ADODB.Connection,
                // and in that case nothing is closed here.
                var connection = cat.ActiveConnection as ADODB.Connection;
                if (connection != null)
                {
                    // Closing the connection releases the catalog's hold on update.mdb before its
                    // path is handed back to the caller.
                    connection.Close();
                }

                // This path is the only output; the caller has to open the file itself to use the
                // new tables.
                return archivo;
            }
            catch (Exception e)
            {
                // The error goes to the console first and is then shown to the user.
                Console.WriteLine("Error al actualizar Base de Datos: " + e.Message);
                // The box is modal: it blocks the calling thread until OK is pressed. It shows the
                // stack trace as its text and the exception message as its title.
                MessageBox.Show(e.StackTrace, e.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The empty string is the failure signal, and any file Create already wrote is
                // left on disk.
                return "";
            }
        }
    }
}
