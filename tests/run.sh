#!/usr/bin/env bash
# Builds everything and runs all tests with Mono under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build example/Example.csproj -c Release -nologo -v q
dotnet build tests/Tests.csproj -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Release/net48/AutoJobRelease.Tests.dll -noshadow
