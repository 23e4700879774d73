#!/usr/bin/env bash
# The install step: copies the built program (bin/) into an install folder, writes the registry
# key that names it (HKLM\SOFTWARE\Seguro Informatico, InstallPath ending in a separator; Mono
# keeps HKLM in files), and creates Data (with the database, when missing), Update and Copia.
set -e
raiz="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "${1:?uso: install.sh CARPETA_DE_INSTALACION}"
destino="$(cd "$1" && pwd)/"
cp -r "$raiz/bin/." "$destino"
mkdir -p "${destino}Data" "${destino}Update" "${destino}Copia"
if [ ! -f "${destino}Data/Respaldo.sdf" ]; then
    /usr/bin/python3 -c 'import sqlite3, sys; sqlite3.connect(sys.argv[1]).executescript(open(sys.argv[2]).read())' \
        "${destino}Data/Respaldo.sdf" "$raiz/Respaldo.Datos/Respaldo.sql"
fi
csharp -e "Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\Seguro Informatico\").SetValue(\"InstallPath\", \"$destino\");"
echo "Instalado en $destino"
