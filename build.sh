#!/usr/bin/env bash
# Builds every project that is in the build (Release).
set -eo pipefail
cd "$(dirname "$0")"
for p in tests/Tests/Tests.csproj; do
   dotnet build "$p" -c Release -nologo -v q -clp:ErrorsOnly
done
