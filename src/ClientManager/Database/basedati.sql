-- basedati: the program's database (Access basedati.mdb in the original), as SQLite DDL plus the seed rows
-- the start and the lookups need. The start script creates the file named by the connection string with
--   sqlite3 <data dir>/clientmanager/basedati.mdb < basedati.sql
-- and the System.Data.OleDb stand-in (stubs/OleDb) opens it. Tables and columns are those the SQL in src/
-- and the typed datasets (src/ClientManager/DataS) use.
-- Types: Jet AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT; Long Integer -> INT; Text/Memo -> TEXT COLLATE
-- NOCASE (Jet compares text without case); Date/Time -> DATETIME holding 'yyyy-MM-dd HH:mm:ss' text.

-- ===================== data =====================

CREATE TABLE tblClienti (
  idCliente         INTEGER PRIMARY KEY AUTOINCREMENT,
  Cognome           TEXT COLLATE NOCASE,
  Nome              TEXT COLLATE NOCASE,
  "Ragione Sociale" TEXT COLLATE NOCASE,
  Indirizzo         TEXT COLLATE NOCASE,
  Citta             TEXT COLLATE NOCASE,
  Provincia         TEXT COLLATE NOCASE,
  Cap               TEXT COLLATE NOCASE,
  Nazione           INT DEFAULT 0,          -- tblNazioni.IDNazione
  telefono          TEXT COLLATE NOCASE,
  cellulare         TEXT COLLATE NOCASE,
  Email             TEXT COLLATE NOCASE,
  DataInserimento   DATETIME
);

CREATE TABLE tblVeicoli (
  idVeicolo             INTEGER PRIMARY KEY AUTOINCREMENT,
  VarianteVeicolo       TEXT COLLATE NOCASE,
  Categoria             TEXT COLLATE NOCASE,
  Marca                 TEXT COLLATE NOCASE,
  Modello               TEXT COLLATE NOCASE,
  Motorizzazione        TEXT COLLATE NOCASE,
  CodiceMotore          TEXT COLLATE NOCASE,
  Silhouette            TEXT COLLATE NOCASE,
  Periodo               TEXT COLLATE NOCASE,
  Targa                 TEXT COLLATE NOCASE,
  Telaio                TEXT COLLATE NOCASE,
  idCliente             INT DEFAULT 0,      -- 0 = no customer
  DataInserimento       DATETIME,
  Nazione               INT DEFAULT 0,
  Notes                 TEXT COLLATE NOCASE,
  Data_Immatricolazione TEXT COLLATE NOCASE, -- '' or '0' when unknown
  idIntervento          INT DEFAULT 0,
  pathid                TEXT COLLATE NOCASE,
  DataSincronizzazione  DATETIME,
  idVeicoloJalvefen     TEXT COLLATE NOCASE,
  DataRevisione         TEXT COLLATE NOCASE,
  Kilometri             TEXT COLLATE NOCASE,
  idstato               INT DEFAULT 0
);

CREATE TABLE tblInterventi (
  idIntervento        INTEGER PRIMARY KEY AUTOINCREMENT,
  idveicolo           INT DEFAULT 0,
  Datains             DATETIME,
  km                  TEXT COLLATE NOCASE,
  idTipoIntervento    INT DEFAULT 0,        -- tblTipoIntervento
  idProbsegnalato     INT DEFAULT 0,        -- tblProblemaSegnalato.id
  Noteprobsegnalato   TEXT COLLATE NOCASE,
  idProbRiscontrato   INT DEFAULT 0,        -- tblProblemaRiscontrato.id
  noteprobRiscontrato TEXT COLLATE NOCASE,
  idprobRisolto       INT DEFAULT 0,        -- tblProblemaRisolto.id
  NoteProbRisolto     TEXT COLLATE NOCASE,
  stato               INT DEFAULT 0,        -- tblstatoIntervento.id, 1 = open
  Operatore           TEXT(255) COLLATE NOCASE
);

CREATE TABLE tblProve (
  IDProva       INTEGER PRIMARY KEY AUTOINCREMENT,
  DataProva     INT,                        -- yyyymmdd
  IDTipoProva   INT DEFAULT 0,              -- tblTipoProva
  IDVeicolo     INT DEFAULT 0,
  SchemaVersion INT DEFAULT 0,
  OraInizio     TEXT COLLATE NOCASE,
  OraFine       TEXT COLLATE NOCASE,
  Esito         INT DEFAULT 0,              -- tblTipoEsito
  idIntervento  INT DEFAULT 0,
  DataIns       DATETIME DEFAULT (datetime('now','localtime'))
);

CREATE TABLE tblDati (
  IDDato            INTEGER PRIMARY KEY AUTOINCREMENT,
  IDProva           INT DEFAULT 0,
  IDTipoDato        INT DEFAULT 0,          -- tblTipoDato; 53 engine family, 54 test title
  IDTipoUnitaMisura INT DEFAULT 0,          -- tblTipoUnitaMisura
  Valore            TEXT(200) COLLATE NOCASE,
  Limite1           TEXT(20) COLLATE NOCASE,
  Limite2           TEXT(20) COLLATE NOCASE,
  Esito             INT DEFAULT 0,          -- tblTipoEsito
  DatoTesto         TEXT(200) COLLATE NOCASE,
  UmaTesto          TEXT(50) COLLATE NOCASE
);

CREATE TABLE tblHeadManutenzioni (
  IdTestataManutenzione INTEGER PRIMARY KEY AUTOINCREMENT,
  idVeicolo    INT DEFAULT 0,
  idIntervento INT DEFAULT 0,
  DataIns      DATETIME,
  choise       TEXT COLLATE NOCASE,
  Tipo         TEXT COLLATE NOCASE
);

CREATE TABLE tblManutenzione (
  idManutenzione INTEGER PRIMARY KEY AUTOINCREMENT,
  idTestata      INT DEFAULT 0,             -- tblHeadManutenzioni.IdTestataManutenzione
  DataIns        DATETIME,
  idAutodata     TEXT COLLATE NOCASE,
  descrizione    TEXT(255) COLLATE NOCASE,
  Stato          INT DEFAULT 0              -- tblTipoEsito
);

CREATE TABLE tblMateriali (
  IDMateriale  INTEGER PRIMARY KEY AUTOINCREMENT,
  Quantita     TEXT COLLATE NOCASE,
  Tipo         TEXT COLLATE NOCASE,
  Codice       TEXT COLLATE NOCASE,
  Produttore   TEXT COLLATE NOCASE,
  Descrizione  TEXT COLLATE NOCASE,
  Stato        INT DEFAULT 0,               -- 1 = in use
  IDIntervento INT DEFAULT 0,
  IDOrdine     INT DEFAULT 0
);

CREATE TABLE tblFoto (
  IDFoto      INTEGER PRIMARY KEY AUTOINCREMENT,
  NomeFile    TEXT COLLATE NOCASE,
  IDMateriale INT DEFAULT 0
);

CREATE TABLE tblOrdini (
  IDOrdine        INTEGER PRIMARY KEY AUTOINCREMENT,
  CodiceOrdine    TEXT COLLATE NOCASE,
  Categoria       TEXT COLLATE NOCASE,
  Marca           TEXT COLLATE NOCASE,
  Modello         TEXT COLLATE NOCASE,
  Motorizzazione  TEXT COLLATE NOCASE,
  CodiceMotore    TEXT COLLATE NOCASE,
  Sillhouette     TEXT COLLATE NOCASE,      -- spelled so in the code
  Periodo         TEXT COLLATE NOCASE,
  NumeroTelaio    TEXT COLLATE NOCASE,
  NoteVeicolo     TEXT COLLATE NOCASE,
  PeriodoConsegna TEXT COLLATE NOCASE,
  NoteOrdine      TEXT COLLATE NOCASE,
  TipoRichiesta   TEXT COLLATE NOCASE,
  DataCreazione   DATETIME,
  DataModifica    DATETIME,
  Stato           INT DEFAULT 0
);

-- dropped and created again by the code (InputOutput.TripArchive.cs); present so that reading it works first
CREATE TABLE TBL_Parametri (
  Versione  TEXT(255),
  Categoria TEXT(255),
  Operatore TEXT(255)
);

-- ===================== translations and lookups =====================

-- IDTraduzione 1 present for an LCID = the language is loaded; every LCID needs as many rows as 1040
CREATE TABLE tblTraduzioni (
  ID           INTEGER PRIMARY KEY AUTOINCREMENT,
  IDTraduzione INT,
  LCID         INT,
  Descrizione  TEXT COLLATE NOCASE,
  DataIns      DATETIME,
  OperatoreIns TEXT COLLATE NOCASE
);
CREATE UNIQUE INDEX ixTraduzioni ON tblTraduzioni (IDTraduzione, LCID);

CREATE TABLE tblLCID (
  LCID        INT PRIMARY KEY,
  CultureInfo TEXT COLLATE NOCASE
);

-- one column of country names per UI culture name
CREATE TABLE tblNazioni (
  IDNazione   INT PRIMARY KEY,
  Descrizione TEXT COLLATE NOCASE,
  sigla       TEXT COLLATE NOCASE,          -- two-letter language code of the country
  "en-GB"     TEXT COLLATE NOCASE,
  "it-IT"     TEXT COLLATE NOCASE
);

CREATE TABLE tblTipoEsito (
  idTipoEsito INT PRIMARY KEY,
  Descrizione TEXT COLLATE NOCASE
);

CREATE TABLE tblTipoUnitaMisura (
  IDTipoUnitaMisura INT PRIMARY KEY,
  UnitaMisura       TEXT COLLATE NOCASE
);

CREATE TABLE tblTipoDato (
  IDTipoDato   INT PRIMARY KEY,
  Dato         TEXT COLLATE NOCASE,
  idTraduzione INT
);

CREATE TABLE tblTipoProva (
  IDTipoProva  INT PRIMARY KEY,
  Descrizione  TEXT COLLATE NOCASE,
  Template     TEXT COLLATE NOCASE,
  tp_gruppo    INT,                         -- report kind: 5 oscilloscope, 7 autodiagnosis, 8 its file, 10 A/C recharge
  IDTraduzione INT
);

CREATE TABLE tblTipoIntervento (
  idTipoIntervento INT PRIMARY KEY,
  Descrizione      TEXT COLLATE NOCASE,
  IDTraduzione     INT
);

CREATE TABLE tblstatoIntervento     (id INT PRIMARY KEY, IDTraduzione INT);
CREATE TABLE tblProblemaSegnalato   (id INT PRIMARY KEY, IDTraduzione INT);
CREATE TABLE tblProblemaRiscontrato (id INT PRIMARY KEY, IDTraduzione INT);
CREATE TABLE tblProblemaRisolto     (id INT PRIMARY KEY, IDTraduzione INT);

CREATE TABLE tblRicambisti (
  IDRicambista INT PRIMARY KEY,
  NomeSocieta  TEXT COLLATE NOCASE
);

-- ===================== saved queries =====================
-- Each joins a lookup table to its translations; the callers filter on LCID and add the 2057 rows that
-- the language lacks with a UNION whose column order matches the view's.

CREATE VIEW qryTipoIntervento AS
  SELECT tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID, tblTraduzioni.Descrizione
  FROM tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione;

CREATE VIEW qrystatoIntervento AS
  SELECT tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione
  FROM tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione;

CREATE VIEW qryProblemaSegnalato AS
  SELECT tblProblemaSegnalato.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione
  FROM tblProblemaSegnalato INNER JOIN tblTraduzioni ON tblProblemaSegnalato.IDTraduzione = tblTraduzioni.IDTraduzione;

CREATE VIEW qryProblemaRiscontrato AS
  SELECT tblProblemaRiscontrato.id, tblTraduzioni.Descrizione, tblTraduzioni.LCID
  FROM tblProblemaRiscontrato INNER JOIN tblTraduzioni ON tblProblemaRiscontrato.IDTraduzione = tblTraduzioni.IDTraduzione;

CREATE VIEW qryProblemaRisolto AS
  SELECT tblProblemaRisolto.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione
  FROM tblProblemaRisolto INNER JOIN tblTraduzioni ON tblProblemaRisolto.IDTraduzione = tblTraduzioni.IDTraduzione;

CREATE VIEW qryTipoProva AS
  SELECT tblTipoProva.IDTipoProva, tblTraduzioni.LCID, tblTraduzioni.Descrizione, tblTipoProva.Template, tblTipoProva.tp_gruppo
  FROM tblTipoProva INNER JOIN tblTraduzioni ON tblTipoProva.IDTraduzione = tblTraduzioni.IDTraduzione;

CREATE VIEW qryTipoDato AS
  SELECT tblTipoDato.IDTipoDato, tblTraduzioni.LCID, tblTraduzioni.Descrizione AS Dato
  FROM tblTipoDato INNER JOIN tblTraduzioni ON tblTipoDato.idTraduzione = tblTraduzioni.IDTraduzione;

-- ===================== seed =====================

INSERT INTO tblLCID (LCID, CultureInfo) VALUES (1040, 'it-IT'), (2057, 'en-GB');

INSERT INTO tblTraduzioni (IDTraduzione, LCID, Descrizione, DataIns, OperatoreIns)
SELECT t.id, l.LCID, CASE l.LCID WHEN 1040 THEN t.it ELSE t.en END, '2024-01-01 00:00:00', 'SETUP'
FROM tblLCID l, (
            SELECT  1 AS id, 'Aperto' AS it, 'Open' AS en
  UNION ALL SELECT  2, 'Chiuso', 'Closed'
  UNION ALL SELECT  3, 'Nessuno', 'None'
  UNION ALL SELECT 10, 'Tagliando', 'Service'
  UNION ALL SELECT 11, 'Riparazione', 'Repair'
  UNION ALL SELECT 12, 'Diagnosi', 'Diagnosis'
  UNION ALL SELECT 13, 'Revisione', 'Roadworthiness test'
  UNION ALL SELECT 14, 'Matrice OBD', 'OBD matrix'
  UNION ALL SELECT 20, 'Nessuno', 'None'
  UNION ALL SELECT 21, 'Motore', 'Engine'
  UNION ALL SELECT 22, 'Freni', 'Brakes'
  UNION ALL SELECT 23, 'Impianto elettrico', 'Electrical system'
  UNION ALL SELECT 24, 'Climatizzatore', 'Air conditioning'
  UNION ALL SELECT 25, 'Emissioni', 'Emissions'
  UNION ALL SELECT 30, 'Analisi gas di scarico', 'Exhaust gas analysis'
  UNION ALL SELECT 31, 'Opacimetro', 'Smoke opacity'
  UNION ALL SELECT 32, 'Oscilloscopio', 'Oscilloscope'
  UNION ALL SELECT 33, 'Autodiagnosi', 'Self-diagnosis'
  UNION ALL SELECT 34, 'File autodiagnosi', 'Self-diagnosis file'
  UNION ALL SELECT 35, 'Ricarica climatizzatore', 'Air-conditioning recharge'
  UNION ALL SELECT 36, 'Matrice OBD', 'OBD matrix'
  UNION ALL SELECT 37, 'Registrazione oscilloscopio', 'Oscilloscope recording'
  UNION ALL SELECT 40, 'CO', 'CO'
  UNION ALL SELECT 41, 'CO2', 'CO2'
  UNION ALL SELECT 42, 'HC', 'HC'
  UNION ALL SELECT 43, 'O2', 'O2'
  UNION ALL SELECT 44, 'Lambda', 'Lambda'
  UNION ALL SELECT 45, 'Giri motore', 'Engine speed'
  UNION ALL SELECT 46, 'Temperatura olio', 'Oil temperature'
  UNION ALL SELECT 47, 'Opacità', 'Opacity'
  UNION ALL SELECT 48, 'Famiglia motore', 'Engine family'
  UNION ALL SELECT 49, 'Titolo prova', 'Test title'
) t;

-- state 0 and type 6: the interventions that -t:999 makes for an OBD trip
INSERT INTO tblstatoIntervento     (id, IDTraduzione) VALUES (0, 3), (1, 1), (2, 2);
INSERT INTO tblTipoIntervento      (idTipoIntervento, Descrizione, IDTraduzione) VALUES
  (1, 'Service', 10), (2, 'Repair', 11), (3, 'Diagnosis', 12), (4, 'Roadworthiness test', 13), (6, 'OBD matrix', 14);
INSERT INTO tblProblemaSegnalato   (id, IDTraduzione) VALUES (0, 20), (1, 21), (2, 22), (3, 23), (4, 24), (5, 25);
INSERT INTO tblProblemaRiscontrato (id, IDTraduzione) VALUES (0, 20), (1, 21), (2, 22), (3, 23), (4, 24), (5, 25);
INSERT INTO tblProblemaRisolto     (id, IDTraduzione) VALUES (0, 20), (1, 21), (2, 22), (3, 23), (4, 24), (5, 25);

INSERT INTO tblTipoProva (IDTipoProva, Descrizione, Template, tp_gruppo, IDTraduzione) VALUES
  (1, 'Exhaust gas analysis', '', 1, 30), (2, 'Smoke opacity', '', 2, 31), (5, 'Oscilloscope', '', 5, 32),
  (7, 'Self-diagnosis', '', 7, 33), (8, 'Self-diagnosis file', '', 8, 34), (10, 'Air-conditioning recharge', '', 10, 35),
  (26, 'Oscilloscope recording', '', 5, 37), (111, 'OBD matrix', '', 0, 36);

INSERT INTO tblTipoDato (IDTipoDato, Dato, idTraduzione) VALUES
  (1, 'CO', 40), (2, 'CO2', 41), (3, 'HC', 42), (4, 'O2', 43), (5, 'Lambda', 44), (6, 'Engine speed', 45),
  (7, 'Oil temperature', 46), (8, 'Opacity', 47), (53, 'Engine family', 48), (54, 'Test title', 49);

INSERT INTO tblTipoEsito (idTipoEsito, Descrizione) VALUES (0, ''), (1, 'OK'), (2, 'KO'), (3, '');

INSERT INTO tblTipoUnitaMisura (IDTipoUnitaMisura, UnitaMisura) VALUES
  (1, '%vol'), (2, 'ppm vol'), (3, 'rpm'), (4, '°C'), (5, ''), (6, 'm-1'), (7, 'V'), (8, 'bar'), (9, 'g');

INSERT INTO tblNazioni (IDNazione, Descrizione, sigla, "en-GB", "it-IT") VALUES
  (0, '', '', '', ''),
  (1, 'Italia', 'it', 'Italy', 'Italia'),
  (2, 'United Kingdom', 'en', 'United Kingdom', 'Regno Unito'),
  (3, 'Deutschland', 'de', 'Germany', 'Germania'),
  (4, 'France', 'fr', 'France', 'Francia'),
  (5, 'España', 'es', 'Spain', 'Spagna'),
  (6, 'Portugal', 'pt', 'Portugal', 'Portogallo'),
  (7, 'Nederland', 'nl', 'Netherlands', 'Paesi Bassi'),
  (8, 'Polska', 'pl', 'Poland', 'Polonia');
