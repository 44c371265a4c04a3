#!/bin/bash
# Installs the ARCHline stand-in (archline-standin.sh) for Fenestra.PlaceInAL, as root:
#   bash stubs/archline/setup.sh [version] [program folder]
# version (default 2012, the program's default): copies the stand-in to
#   /opt/ARCHlineXP<version>/exe/ARCHlineXP<version>.exe, registers /opt/ARCHlineXP<version> as value Path
#   of HKLM SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\ARCHlineXP<version>.exe, and creates
#   HKCU Software\CadLine\ARCHline.XP<version>\Interface (for the user running this script), where
#   PlaceInAL writes General3DImporter_Scale.
# program folder (optional; the folder of DRAMETRO.exe): copies the stand-in there as ShowIDs.exe,
#   which PlaceInAL starts from version 2013 on.
# Mono keeps the registry in files; csharp (mono-complete) writes the keys. Safe to run again.
set -e
here=$(cd "$(dirname "$0")" && pwd)
export AL_VERSION="${1:-2012}"
export AL_DIR="/opt/ARCHlineXP$AL_VERSION"
mkdir -p "$AL_DIR/exe"
install -m 755 "$here/archline-standin.sh" "$AL_DIR/exe/ARCHlineXP$AL_VERSION.exe"
csharp -e '
var v = System.Environment.GetEnvironmentVariable("AL_VERSION");
var app = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\ARCHlineXP" + v + ".exe");
app.SetValue("Path", System.Environment.GetEnvironmentVariable("AL_DIR"));
app.Close();
Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\CadLine\\ARCHline.XP" + v + "\\Interface").Close();
'
echo "ARCHline stand-in $AL_VERSION: $AL_DIR/exe/ARCHlineXP$AL_VERSION.exe"
if [ -n "$2" ]; then
    install -m 755 "$here/archline-standin.sh" "$2/ShowIDs.exe"
    echo "ShowIDs stand-in: $2/ShowIDs.exe"
fi
