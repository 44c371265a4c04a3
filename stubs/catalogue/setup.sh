#!/bin/bash
# Builds the sample catalogue "demo" from scratch: demo_geo.mdb and demo_var.mdb (SQLite files
# despite the name, read through stubs/OleDb) from the .sql files beside this script, a blank
# logo mm/demo.jpg, the blank texture mat/eiche.jpg, and the registry entry ChooseDB lists
# (HKLM SOFTWARE\DRAMETRO Neue Medien\Version 2.0\demo; Mono keeps it in files, root writes HKLM).
# Usage: bash stubs/catalogue/setup.sh [folder]   (default /opt/DRAMETRO/demo)
set -e
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
mkdir -p "${1:-/opt/DRAMETRO/demo}/mm" "${1:-/opt/DRAMETRO/demo}/mat"
export DEMO_DIR="$(cd "${1:-/opt/DRAMETRO/demo}" && pwd)"

for part in geo var; do
    rm -f "$DEMO_DIR/demo_$part.mdb"
    sqlite3 -bail "$DEMO_DIR/demo_$part.mdb" < "$here/demo_$part.sql"
done

# Fenestra looks for the logo in MM, ChooseDB in mm; on Windows both name one folder.
ln -sfn mm "$DEMO_DIR/MM"

# Blank placeholder images (ChooseDB shows the logo at 128 x 32).
csharp -r:System.Drawing -e '
string dir = System.Environment.GetEnvironmentVariable("DEMO_DIR");
var logo = new System.Drawing.Bitmap(128, 32);
System.Drawing.Graphics.FromImage(logo).Clear(System.Drawing.Color.White);
logo.Save(dir + "/mm/demo.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
var texture = new System.Drawing.Bitmap(64, 64);
System.Drawing.Graphics.FromImage(texture).Clear(System.Drawing.Color.FromArgb(204, 166, 115));
texture.Save(dir + "/mat/eiche.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
'

csharp -e '
var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\DRAMETRO Neue Medien\Version 2.0\demo");
key.SetValue("Pfad", System.Environment.GetEnvironmentVariable("DEMO_DIR"));
key.SetValue("Name", "Demo-Katalog");
key.SetValue("Herstellername", "Demo Badmoebel");
key.Close();
'
