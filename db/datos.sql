-- datos.mdb: historial de los pacientes. Mismas tablas y mismo orden de columnas que crea
-- ActualizarBaseDatos.CrearDBActualizada (el código lee por posición).
CREATE TABLE HistorialAdolecente (Id INTEGER PRIMARY KEY AUTOINCREMENT, PacRut TEXT COLLATE NOCASE,
  PacNom TEXT COLLATE NOCASE, PacPeso DOUBLE, PacEstatura DOUBLE, PacFechana DATETIME, PacFechaEv DATETIME,
  PacMesesdevida INT, EvalNombre TEXT COLLATE NOCASE, TipoMedicion TEXT COLLATE NOCASE, PorcentajeTalla DOUBLE,
  PorcentajePeso DOUBLE, PerimetroCraneano DOUBLE, DiagnosticoNutricional TEXT COLLATE NOCASE,
  EstadoCrecimiento TEXT COLLATE NOCASE, sexo TEXT COLLATE NOCASE, pmin DOUBLE, pmax DOUBLE, pulso DOUBLE,
  hgt DOUBLE, cintura DOUBLE);

CREATE TABLE HistorialAdulto (Id INTEGER PRIMARY KEY AUTOINCREMENT, PacRut TEXT COLLATE NOCASE,
  PacNom TEXT COLLATE NOCASE, PacPeso DOUBLE, PacEstatura DOUBLE, PacEdad INT, PacActividad TEXT COLLATE NOCASE,
  PacFactoractividad DOUBLE, PacFechaEv DATETIME, EstadoNutritivo TEXT COLLATE NOCASE, sexo TEXT COLLATE NOCASE,
  pmin DOUBLE, pmax DOUBLE, pulso DOUBLE, hgt DOUBLE, cintura DOUBLE, cadera DOUBLE, PacFechana DATETIME);

CREATE TABLE HistorialEmbarazada (Id INTEGER PRIMARY KEY AUTOINCREMENT, PacRut TEXT COLLATE NOCASE,
  PacNom TEXT COLLATE NOCASE, PacPeso DOUBLE, PacEstatura DOUBLE, PacEdad INT, PacGestacion INT,
  PacActividad TEXT COLLATE NOCASE, PacFactoractividad DOUBLE, PacFechaEv DATETIME,
  EstadoNutritivo TEXT COLLATE NOCASE, sexo TEXT COLLATE NOCASE, pmin DOUBLE, pmax DOUBLE, pulso DOUBLE,
  hgt DOUBLE, PacFechana DATETIME);

CREATE TABLE HistorialIncrementos (Id INTEGER PRIMARY KEY AUTOINCREMENT, rut TEXT COLLATE NOCASE,
  nombre TEXT COLLATE NOCASE, sexo INT, semanas INT, pesonac DOUBLE, tallanac DOUBLE, craneonac DOUBLE,
  pesocontrol DOUBLE, pesohoy DOUBLE, tallahoy DOUBLE, craneohoy DOUBLE, nac DATETIME, control DATETIME,
  hoy DATETIME, edad INT, incremento DOUBLE);

CREATE TABLE HistorialPacientes (Id INTEGER PRIMARY KEY AUTOINCREMENT, PacRut TEXT COLLATE NOCASE,
  PacFechaNac DATETIME, PacFechaEv DATETIME, PacPeso DOUBLE, PacMesesdeVida INT, PacTalla DOUBLE,
  EvalNombre TEXT COLLATE NOCASE, TipoMedicion TEXT COLLATE NOCASE, Nombre TEXT COLLATE NOCASE,
  PorcentajeTalla DOUBLE, PorcentajePeso DOUBLE, PerimetroCraneano DOUBLE,
  DiagnosticoNutricional TEXT COLLATE NOCASE, EstadoCrecimiento TEXT COLLATE NOCASE, sexo TEXT COLLATE NOCASE,
  presion TEXT COLLATE NOCASE);

-- presion, la columna 16, la muestra Historial (Columns[15]) en el historial de prematuros.
CREATE TABLE HistorialPrematuros (Id INTEGER PRIMARY KEY AUTOINCREMENT, rut TEXT COLLATE NOCASE,
  nacimiento DATETIME, nacimiento2 DATETIME, evaluacion DATETIME, gestacion INT, peso DOUBLE, meses INT,
  talla DOUBLE, posicion TEXT COLLATE NOCASE, nombre TEXT COLLATE NOCASE, craneo DOUBLE,
  diagnostico TEXT COLLATE NOCASE, crecimiento TEXT COLLATE NOCASE, sexo TEXT COLLATE NOCASE,
  presion TEXT COLLATE NOCASE);

CREATE TABLE HistorialSindromeDown (Id INTEGER PRIMARY KEY AUTOINCREMENT, rut TEXT COLLATE NOCASE,
  nombre TEXT COLLATE NOCASE, sexo INT, nac DATETIME, eva DATETIME, meses INT, peso DOUBLE, talla DOUBLE,
  craneo DOUBLE, edad INT);
