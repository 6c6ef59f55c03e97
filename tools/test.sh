#!/bin/bash
# Builds everything and runs all tests on MariaDB (started by tools/mariadb-start.sh when none answers).
# Usage: bash tools/test.sh
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
bash tools/mariadb-start.sh || exit 1
dotnet build BackEnd.slnx || exit 1
runner="$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
mono "$runner" tests/bin/Debug/net48/SqlDocuments.Tests.dll -noshadow -xml tests/bin/results.xml
status=$?
total=$(grep -o '<assembly [^>]*' tests/bin/results.xml | grep -o ' total="[0-9]*"' | grep -o '[0-9]*')
failed=$(grep -o '<assembly [^>]*' tests/bin/results.xml | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*')
errors=$(grep -o '<assembly [^>]*' tests/bin/results.xml | grep -o ' errors="[0-9]*"' | grep -o '[0-9]*')
echo "$((total - failed)) passed, $((failed + errors)) failed"
exit $status
