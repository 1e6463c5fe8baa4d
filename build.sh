#!/usr/bin/env bash
# ./build.sh test   builds the program and its tests, loads a fresh database and runs the tests
# ./build.sh start  builds and starts the program (MariaDB started, the database loaded when missing)
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
case "$1" in
  test)
    dotnet build tests -c Release -v q -nologo
    bash db/setup.sh --reset
    runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
    r=tests/bin/results.xml
    rm -f "$r"
    status=0
    xvfb-run -a mono "$runner" tests/bin/Release/net48/E_MelneLor.Tests.dll -noshadow -xml "$r" || status=$?
    [ -f "$r" ] && echo "$(grep -o 'passed="[0-9]*"' "$r" | head -1 | tr -dc 0-9) passed, $(grep -o 'failed="[0-9]*"' "$r" | head -1 | tr -dc 0-9) failed"
    exit $status ;;
  start)
    dotnet build -c Release -v q -nologo
    bash db/setup.sh
    exec mono bin/Release/net48/E_MelneLor.exe ;;
  *) echo "usage: $0 test|start"; exit 2 ;;
esac
