#!/usr/bin/env bash
# Starts the program: the example host (stubs/Host, Host.exe) with the stand-in servers and the plug-in, on the current
# display, with the settings file beside Host.exe (or the one given as the first argument). Builds it first when a source
# changed since the last build. Where there is no display: xvfb-run -a ./run.sh
set -eo pipefail
ARGS=()
[ $# -gt 0 ] && ARGS=("$(realpath "$1")")
cd "$(dirname "$0")"
OUT=stubs/Host/bin/Release
STAMP=$OUT/.built
if [ ! -f "$OUT/Host.exe" ] || [ ! -f "$STAMP" ] || [ -n "$(find stubs 001_Integrity 002_VimIntegrityClient -type f \
      -newer "$STAMP" -not -path '*/bin/*' -not -path '*/obj/*' \
      -not -regex 'stubs/Host/Data/[^/]*\.\(zip\|iso\)' -print -quit)" ]; then
   dotnet build stubs/Host/Host.csproj -c Release -nologo -v q -clp:ErrorsOnly
   touch "$STAMP"
fi
export MONO_IOMAP=all
exec mono "$OUT/Host.exe" "${ARGS[@]}"
