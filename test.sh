#!/bin/bash
# Installs what is missing (Mono; on other machines than x86_64 the SQLite.Interop stand-in),
# builds both parts, the example and the tests, and runs the tests.
set -e
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
if ! command -v mono >/dev/null; then apt-get update && apt-get install -y mono-devel; fi
if [ "$(uname -m)" != x86_64 ]; then
    [ -f /usr/include/sqlite3.h ] || { apt-get update && apt-get install -y libsqlite3-dev gcc; }
    gcc -shared -fPIC -O2 -o stubs/sqlite-interop/SQLite.Interop.dll stubs/sqlite-interop/interop.c -lsqlite3
fi
dotnet build RallaVan/primer
dotnet build tests
PAKETI=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
mono "$PAKETI/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow
