#!/usr/bin/env bash
# Lays out ClientManager's working tree from the files shipped in src/ClientManager/Config.
#
#   bash scripts/layout.sh [target]          (default target: out/run)
#
# Where the brand file sits: <target>/brand.xml. The brand stand-ins (stubs/BrandyManager and the
# native brand DLLs of stubs/winapi) read the file that the CLIENTMANAGER_BRAND environment variable
# names, else brand.xml next to the exe (out/bin). The start script therefore runs the program with
#   CLIENTMANAGER_BRAND=<target>/brand.xml
# Every brand folder in brand.xml is relative to that file, so the whole tree lives under <target>:
#   conf/                      common config (CommonConfig.xml), ConfigurationWizard.xml, their report .xsl
#   conf/clientmanager/        cm1tema.xml, layout files; trace.flag / tracedebug.flag switch the log on
#   data/clientmanager/        basedati.mdb (SQLite, created from src/ClientManager/Database/basedati.sql)
#   data/clientmanager/Print/  report stylesheets (src/ClientManager/Print)
#   data/images/               brand images (src/ClientManager/Images/brand)
#   temp/                      data.xml (vehicle handed over by the caller), status and report files
#   log/  lang/
# Existing files are kept: only missing ones are copied or created.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
target=${1:-$root/out/run}
config=$root/src/ClientManager/Config
mkdir -p "$target"
target=$(cd "$target" && pwd)
brand=$target/brand.xml

copy() { # source, destination: copies when the destination is missing
  mkdir -p "$(dirname "$2")"
  [ -e "$2" ] || cp "$1" "$2"
}

copy "$config/brand.xml" "$brand"

# A key of the first brand section (the one the IDC4 manager reads), as a path under the target.
key() {
  local v
  v=$(sed -n '/<brand /,/<\/brand>/p' "$brand" | sed -n "s:.*<$1>\(.*\)</$1>.*:\1:p" | head -n 1)
  [ -n "$v" ] || { echo "layout: brand.xml has no $1" >&2; exit 1; }
  case $v in /*) echo "$v" ;; *) echo "$target/$v" ;; esac
}

install_conf=$(key installDirConf)
install_data=$(key installDirData)
data_conf=$(key dataDirConf)
data_data=$(key dataDirData)
data_temp=$(key dataDirTemp)
mkdir -p "$install_conf/clientmanager" "$install_data/clientmanager" "$install_data/images" \
         "$(key installDirLang)" "$data_conf/clientmanager" "$data_data/clientmanager" "$data_temp" \
         "$(key dataDirLog)" "$(key dataDirLang)"

copy "$config/CommonConfig.xml" "$(key commonConfig)"
copy "$config/ConfigurationWizard.xml" "$data_conf/ConfigurationWizard.xml"
copy "$config/ConfigurationWizard.xsl" "$data_conf/ConfigurationWizard.xsl"
copy "$config/CommonConfig.xsl" "$data_conf/CommonConfig.xsl"
copy "$config/cm1tema.xml" "$install_conf/clientmanager/cm1tema.xml"
copy "$config/data.xml" "$(key dataXml)"
# The report stylesheets: the FileXSL* settings name them under <install data>/clientmanager.
mkdir -p "$install_data/clientmanager/Print"
cp -n "$root/src/ClientManager/Print/"*.xsl "$install_data/clientmanager/Print/"
if [ -d "$root/src/ClientManager/Images/brand" ]; then
  cp -Rn "$root/src/ClientManager/Images/brand/." "$install_data/images/"
fi

# The database: Program.Main and Form_Main.LoadStartUP open "Data Source=" + <data>/clientmanager\ +
# the AppConn setting (its file name part) when PathAppConn is empty.
db_name=$(sed -n 's:.*key="AppConn" value="\([^;"]*\).*:\1:p' "$root/src/app.config")
db=$data_data/clientmanager/${db_name:-basedati.mdb}
schema=$root/src/ClientManager/Database/basedati.sql
if [ ! -e "$db" ]; then
  if ! sqlite3 "$db" < "$schema"; then
    rm -f "$db"
    echo "layout: could not create $db from $schema" >&2
    exit 1
  fi
fi
echo "$target"
