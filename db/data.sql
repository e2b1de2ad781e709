-- data.mdb: perfil del profesional, versión de los datos y tablas de referencia.
-- usuario se lee por posición (Usuario.obtenerusuario: 0, 2, 4, 6, 7, 8).
CREATE TABLE usuario (UsuCod INT PRIMARY KEY, UsuLogin TEXT, UsuNom TEXT, UsuClave TEXT, UsuLoginMail TEXT,
  UsuFono TEXT, UsuMenbrete1 TEXT, UsuMenbrete2 TEXT, UsuProfesion TEXT, pais TEXT COLLATE NOCASE);
INSERT INTO usuario VALUES (24, '', '', '', '', '', '', '', '', 'chile');

CREATE TABLE Version (Id INTEGER PRIMARY KEY AUTOINCREMENT, Numero TEXT);
INSERT INTO Version VALUES (1, '100');

-- Tablas de referencia
