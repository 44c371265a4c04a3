-- Sample catalogue "demo", geometry file (demo_geo.mdb; a SQLite file despite the name).
-- Built by setup.sh. Lengths in the scene (geometry, translations, points) in metres; Einbauhoehe,
-- Bezugshoehe and Wandabstand in mm; Objekt.Skalierung 0.001 is written as scale 1; rotations in
-- radians. Booleans as 0/1. Doubles are declared DOUBLE (stored as REAL): Mono.Data.Sqlite reads a
-- column declared REAL as a float, which loses digits.
--   Objekt 1 US-600: Korpus (textured Eiche) with child assembly Tuer (group Front, material
--     variations 1 and 2) with child assembly Griff, a handle that fits the Tuer's point.
--   Objekt 2 RG-800: Regalkorpus, scaled in X by its ObjektHatBaugruppe row.
--   Objekt 3 SP-600: Spiegel, translated and tilted by its ObjektHatBaugruppe row.

CREATE TABLE Info (HerstellerID TEXT PRIMARY KEY, ModellVersion TEXT, BestandsVersion INTEGER);
INSERT INTO Info VALUES ('DEMO', '2.0', 1);

CREATE TABLE ObjektTyp (ObjektTyp INTEGER PRIMARY KEY, Bezeichnung TEXT);
INSERT INTO ObjektTyp VALUES (1, 'Unterschrank');
INSERT INTO ObjektTyp VALUES (2, 'Spiegel');

CREATE TABLE Objekt (ObjektID INTEGER PRIMARY KEY, Artikelnummer TEXT, Bezeichnung TEXT, ObjektTyp INTEGER,
  RotationX DOUBLE, RotationY DOUBLE, RotationZ DOUBLE, SkalierungX DOUBLE, SkalierungY DOUBLE, SkalierungZ DOUBLE,
  Einbauhoehe DOUBLE, Bezugshoehe DOUBLE, Wandabstand DOUBLE);
INSERT INTO Objekt VALUES (1, 'US-600', 'Waschtischunterschrank 600', 1, 0, 0, 0, 0.001, 0.001, 0.001, 350, 850, 0);
INSERT INTO Objekt VALUES (2, 'RG-800', 'Offenes Regal 800', 1, 0, 0, 0, 0.001, 0.001, 0.001, 350, 850, 0);
INSERT INTO Objekt VALUES (3, 'SP-600', 'Kippspiegel 600', 2, 0, 0, 0, 0.001, 0.001, 0.001, 1100, 1900, 20);

CREATE TABLE SetHatObjekt (SetID INTEGER, ObjektID INTEGER);
INSERT INTO SetHatObjekt VALUES (1, 1);
INSERT INTO SetHatObjekt VALUES (1, 3);

CREATE TABLE Baugruppe (BaugruppeID INTEGER PRIMARY KEY, Bezeichnung TEXT);
INSERT INTO Baugruppe VALUES (1, 'Korpus');
INSERT INTO Baugruppe VALUES (2, 'Tuer');
INSERT INTO Baugruppe VALUES (3, 'Griff');
INSERT INTO Baugruppe VALUES (4, 'Spiegelplatte');
INSERT INTO Baugruppe VALUES (5, 'Regalkorpus');

CREATE TABLE ObjektHatBaugruppe (ObjektBaugruppeID INTEGER PRIMARY KEY, ObjektID INTEGER, BaugruppeID INTEGER,
  TranslationX DOUBLE, TranslationY DOUBLE, TranslationZ DOUBLE, RotationX DOUBLE, RotationY DOUBLE, RotationZ DOUBLE,
  SkalierungX DOUBLE, SkalierungY DOUBLE, SkalierungZ DOUBLE);
INSERT INTO ObjektHatBaugruppe VALUES (1, 1, 1, 0, 0, 0, 0, 0, 0, 1, 1, 1);
INSERT INTO ObjektHatBaugruppe VALUES (2, 2, 5, 0, 0, 0, 0, 0, 0, 1.3333333333, 1, 1);
INSERT INTO ObjektHatBaugruppe VALUES (3, 3, 4, 0, 0, 0.02, -0.0872664626, 0, 0, 1, 1, 1);

-- Tuer sits in front of the Korpus; the Griff hangs under the Tuer and is placed by its point.
CREATE TABLE BaugruppeHatBaugruppe (BaugruppeIDParent INTEGER, BaugruppeIDChild INTEGER,
  TranslationX DOUBLE, TranslationY DOUBLE, TranslationZ DOUBLE, RotationX DOUBLE, RotationY DOUBLE, RotationZ DOUBLE,
  SkalierungX DOUBLE, SkalierungY DOUBLE, SkalierungZ DOUBLE);
INSERT INTO BaugruppeHatBaugruppe VALUES (1, 2, 0.002, 0.002, 0.45, 0, 0, 0, 1, 1, 1);
INSERT INTO BaugruppeHatBaugruppe VALUES (2, 3, 0, 0, 0, 0, 0, 0, 1, 1, 1);

-- Boxes from (0 0 0) to their size. Geometrie 1 carries texture coordinates.
CREATE TABLE Geometrie (GeometrieID INTEGER PRIMARY KEY, WrlDatei TEXT, GeometrieTyp INTEGER);
INSERT INTO Geometrie VALUES (1, 'IndexedFaceSet { coord Coordinate { point [ 0 0 0, 0.6 0 0, 0.6 0.5 0, 0 0.5 0, 0 0 0.45, 0.6 0 0.45, 0.6 0.5 0.45, 0 0.5 0.45 ] } coordIndex [ 4 5 6 7 -1, 1 0 3 2 -1, 0 4 7 3 -1, 5 1 2 6 -1, 7 6 2 3 -1, 0 1 5 4 -1 ] texCoord TextureCoordinate { point [ 0 0, 1 0, 1 1, 0 1 ] } texCoordIndex [ 0 1 2 3 -1, 0 1 2 3 -1, 0 1 2 3 -1, 0 1 2 3 -1, 0 1 2 3 -1, 0 1 2 3 -1 ] }', 1);
INSERT INTO Geometrie VALUES (2, 'IndexedFaceSet { coord Coordinate { point [ 0 0 0, 0.596 0 0, 0.596 0.496 0, 0 0.496 0, 0 0 0.019, 0.596 0 0.019, 0.596 0.496 0.019, 0 0.496 0.019 ] } coordIndex [ 4 5 6 7 -1, 1 0 3 2 -1, 0 4 7 3 -1, 5 1 2 6 -1, 7 6 2 3 -1, 0 1 5 4 -1 ] }', 1);
INSERT INTO Geometrie VALUES (3, 'IndexedFaceSet { coord Coordinate { point [ 0 0 0, 0.02 0 0, 0.02 0.12 0, 0 0.12 0, 0 0 0.025, 0.02 0 0.025, 0.02 0.12 0.025, 0 0.12 0.025 ] } coordIndex [ 4 5 6 7 -1, 1 0 3 2 -1, 0 4 7 3 -1, 5 1 2 6 -1, 7 6 2 3 -1, 0 1 5 4 -1 ] }', 1);
INSERT INTO Geometrie VALUES (4, 'IndexedFaceSet { coord Coordinate { point [ 0 0 0, 0.6 0 0, 0.6 0.8 0, 0 0.8 0, 0 0 0.005, 0.6 0 0.005, 0.6 0.8 0.005, 0 0.8 0.005 ] } coordIndex [ 4 5 6 7 -1, 1 0 3 2 -1, 0 4 7 3 -1, 5 1 2 6 -1, 7 6 2 3 -1, 0 1 5 4 -1 ] }', 1);

CREATE TABLE Materialdefinition (MaterialDefID INTEGER PRIMARY KEY, Bezeichnung TEXT,
  DiffuseR DOUBLE, DiffuseG DOUBLE, DiffuseB DOUBLE, AmbientIntensity DOUBLE, EmissiveR DOUBLE, EmissiveG DOUBLE, EmissiveB DOUBLE,
  Shininess DOUBLE, IdealeReflexion DOUBLE, SpecularR DOUBLE, SpecularG DOUBLE, SpecularB DOUBLE, Transparency DOUBLE);
INSERT INTO Materialdefinition VALUES (1, 'Eiche natur', 0.8, 0.65, 0.45, 0.2, 0, 0, 0, 0.1, 0, 0.1, 0.1, 0.1, 0);
INSERT INTO Materialdefinition VALUES (2, 'Weiss hochglanz', 0.95, 0.95, 0.95, 0.2, 0, 0, 0, 0.8, 0.2, 0.9, 0.9, 0.9, 0);
INSERT INTO Materialdefinition VALUES (3, 'Anthrazit matt', 0.2, 0.2, 0.22, 0.2, 0, 0, 0, 0.1, 0, 0.1, 0.1, 0.1, 0);
INSERT INTO Materialdefinition VALUES (4, 'Chrom', 0.7, 0.7, 0.75, 0.3, 0, 0, 0, 0.9, 0.6, 1, 1, 1, 0);
INSERT INTO Materialdefinition VALUES (5, 'Sand matt', 0.85, 0.78, 0.62, 0.2, 0, 0, 0, 0.1, 0, 0.1, 0.1, 0.1, 0);
INSERT INTO Materialdefinition VALUES (6, 'Spiegelglas', 0.6, 0.65, 0.65, 0.3, 0, 0, 0, 1, 0.9, 1, 1, 1, 0.1);

-- TexturDatei names a file in the folder mat of the catalogue.
CREATE TABLE Material (MaterialID INTEGER PRIMARY KEY, Bezeichnung TEXT, MaterialDefID INTEGER, TexturDatei TEXT,
  RepeatS INTEGER, RepeatT INTEGER);
INSERT INTO Material VALUES (1, 'Eiche', 1, 'eiche.jpg', 1, 1);
INSERT INTO Material VALUES (2, 'Weiss', 2, '', 0, 0);
INSERT INTO Material VALUES (3, 'Anthrazit', 3, '', 0, 0);
INSERT INTO Material VALUES (4, 'Chrom', 4, '', 0, 0);
INSERT INTO Material VALUES (5, 'Sand', 5, '', 0, 0);
INSERT INTO Material VALUES (6, 'Spiegel', 6, '', 0, 0);

CREATE TABLE BaugruppeHatGeometrie (BaugruppeGeometrieID INTEGER PRIMARY KEY, BaugruppeID INTEGER, GeometrieID INTEGER,
  MaterialID INTEGER, Geometriegruppe TEXT,
  TranslationX DOUBLE, TranslationY DOUBLE, TranslationZ DOUBLE, RotationX DOUBLE, RotationY DOUBLE, RotationZ DOUBLE,
  SkalierungX DOUBLE, SkalierungY DOUBLE, SkalierungZ DOUBLE);
INSERT INTO BaugruppeHatGeometrie VALUES (1, 1, 1, 1, 'Korpus', 0, 0, 0, 0, 0, 0, 1, 1, 1);
INSERT INTO BaugruppeHatGeometrie VALUES (2, 2, 2, 2, 'Front', 0, 0, 0, 0, 0, 0, 1, 1, 1);
INSERT INTO BaugruppeHatGeometrie VALUES (3, 3, 3, 4, 'Griff', 0, 0, 0, 0, 0, 0, 1, 1, 1);
INSERT INTO BaugruppeHatGeometrie VALUES (4, 4, 4, 6, 'Spiegel', 0, 0, 0.01, 0, 0, 0, 1, 1, 1);
INSERT INTO BaugruppeHatGeometrie VALUES (5, 5, 1, 3, 'Korpus', 0, 0, 0, 0, 0, 0, 1, 1, 1);

-- Material variation: the geometry group Front has the alternatives Anthrazit and Sand (one row
-- each), offered by the Korpus of Objekt 1.
CREATE TABLE Variation (VariationID INTEGER PRIMARY KEY, Geometriegruppe TEXT, MaterialID INTEGER);
INSERT INTO Variation VALUES (1, 'Front', 3);
INSERT INTO Variation VALUES (2, 'Front', 5);

CREATE TABLE BaugruppeHatVariation (BaugruppeID INTEGER, VariationID INTEGER);
INSERT INTO BaugruppeHatVariation VALUES (1, 1);
INSERT INTO BaugruppeHatVariation VALUES (1, 2);

CREATE TABLE GeometrieHatVariation (GeometrieID INTEGER, VariationID INTEGER);
INSERT INTO GeometrieHatVariation VALUES (2, 1);
INSERT INTO GeometrieHatVariation VALUES (2, 2);

-- Handle: the Griff's point type 2 has no link (Verknuepfung NULL), so the Griff is a handle of
-- type 2; the Tuer's point type 1 links to 2, so the Griff is written at the Tuer's point.
CREATE TABLE PunktTyp (PunktTyp INTEGER PRIMARY KEY, Bezeichnung TEXT, VarAuswahl TEXT, Verknuepfung INTEGER,
  Wechselgruppe INTEGER);
INSERT INTO PunktTyp VALUES (1, 'Griffaufnahme', 'R', 2, NULL);
INSERT INTO PunktTyp VALUES (2, 'Griff', '', NULL, NULL);

CREATE TABLE Punkt (PunktID INTEGER PRIMARY KEY, PunktTyp INTEGER, Bezeichnung TEXT,
  KoordinateX DOUBLE, KoordinateY DOUBLE, KoordinateZ DOUBLE, Vektor1X DOUBLE, Vektor1Y DOUBLE, Vektor1Z DOUBLE,
  Vektor2X DOUBLE, Vektor2Y DOUBLE, Vektor2Z DOUBLE);
INSERT INTO Punkt VALUES (1, 1, 'Griffposition rechts', 0.548, 0.25, 0.019, 0, 0, 1, 0, 1, 0);
INSERT INTO Punkt VALUES (2, 2, 'Griffmitte', 0.01, 0.06, 0, 0, 0, 1, 0, 1, 0);

CREATE TABLE Punktgruppe (PunktgruppeID INTEGER PRIMARY KEY, Bezeichnung TEXT);
INSERT INTO Punktgruppe VALUES (1, 'Griffposition');
INSERT INTO Punktgruppe VALUES (2, 'Griffbefestigung');

CREATE TABLE PunktgruppeHatPunkt (PunktgruppeID INTEGER, PunktID INTEGER);
INSERT INTO PunktgruppeHatPunkt VALUES (1, 1);
INSERT INTO PunktgruppeHatPunkt VALUES (2, 2);

CREATE TABLE BaugruppeHatPunktgruppe (BaugruppeID INTEGER, PunktgruppeID INTEGER);
INSERT INTO BaugruppeHatPunktgruppe VALUES (2, 1);
INSERT INTO BaugruppeHatPunktgruppe VALUES (3, 2);
