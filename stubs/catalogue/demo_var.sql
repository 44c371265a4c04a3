-- Sample catalogue "demo", variation file (demo_var.mdb; a SQLite file despite the name).
-- Built by setup.sh. Sizes in mm. Size variation: Objekt 1 in width (BR), Objekt 3 in width (BR)
-- and height (HO); Standard is the size the geometry has. Doubles are declared DOUBLE (see demo_geo.sql).

CREATE TABLE Info (HerstellerID TEXT PRIMARY KEY, ModellVersion TEXT, BestandsVersion INTEGER);
INSERT INTO Info VALUES ('DEMO', '2.0', 1);

CREATE TABLE Hersteller (HerstellerID TEXT PRIMARY KEY, Herstellername TEXT);
INSERT INTO Hersteller VALUES ('DEMO', 'Demo Badmoebel');

CREATE TABLE Objekt (ObjektID INTEGER PRIMARY KEY, Artikelnummer TEXT, Bezeichnung TEXT);
INSERT INTO Objekt VALUES (1, 'US-600', 'Waschtischunterschrank 600');
INSERT INTO Objekt VALUES (2, 'RG-800', 'Offenes Regal 800');
INSERT INTO Objekt VALUES (3, 'SP-600', 'Kippspiegel 600');

CREATE TABLE SetHatObjekt (SetID INTEGER, ObjektID INTEGER);
INSERT INTO SetHatObjekt VALUES (1, 1);
INSERT INTO SetHatObjekt VALUES (1, 3);

CREATE TABLE Merkmal (MerkmalsID TEXT PRIMARY KEY, Bezeichnung TEXT);
INSERT INTO Merkmal VALUES ('BR', 'Breite');
INSERT INTO Merkmal VALUES ('HO', 'Hoehe');
INSERT INTO Merkmal VALUES ('DP', 'Tiefe');

CREATE TABLE ObjektHatMerkmal (ObjektID INTEGER, MerkmalsID TEXT, Minimum DOUBLE, Maximum DOUBLE, Standard DOUBLE,
  Intervall DOUBLE);
INSERT INTO ObjektHatMerkmal VALUES (1, 'BR', 500, 800, 600, 50);
INSERT INTO ObjektHatMerkmal VALUES (3, 'BR', 400, 1000, 600, 100);
INSERT INTO ObjektHatMerkmal VALUES (3, 'HO', 600, 1000, 800, 100);

CREATE TABLE Auspraegung (AuspraegungID INTEGER PRIMARY KEY, MerkmalsID TEXT, Bezeichnung TEXT);
INSERT INTO Auspraegung VALUES (1, 'BR', '600 mm');

CREATE TABLE Zuordnung (ObjektID INTEGER, AuspraegungID INTEGER);
INSERT INTO Zuordnung VALUES (1, 1);

CREATE TABLE IndividuellesNummernschema (ObjektID INTEGER, Nummer TEXT);

CREATE TABLE ObjektHatDatei (ObjektID INTEGER, Datei TEXT);
