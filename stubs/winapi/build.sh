#!/bin/sh
# Builds the native stand-ins for the Windows API (libwinapi.so: kernel32/user32) and the brand DLLs
# (libbrandyexu.so for brandyexu-13.0.dll, libbrandyexbu.so for brandyexbu(-13.0).dll) and the message
# DLL (libwmcpydta.so for WmCpyDta.dll) into the given folder (default out/bin).
# ClientManager.exe.config maps the DLL names to them with <dllmap>.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=${1:-$here/../../out/bin}
mkdir -p "$out"
CC=${CC:-gcc}
$CC -shared -fPIC -O2 -Wall -Wno-format-truncation -o "$out/libwinapi.so" "$here/winapi.c" -ldl -lpthread
$CC -shared -fPIC -O2 -Wall -o "$out/libwmcpydta.so" "$here/wmcpydta.c"
$CC -shared -fPIC -O2 -Wall -Wno-format-truncation -DBRAND_DLL='"brandyexu"' -o "$out/libbrandyexu.so" "$here/brandyex.c" -ldl
$CC -shared -fPIC -O2 -Wall -Wno-format-truncation -DBRAND_DLL='"brandyexbu"' -o "$out/libbrandyexbu.so" "$here/brandyex.c" -ldl
