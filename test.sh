#!/bin/sh
# Builds the library, the example and the tests, then runs the tests under Mono in a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build example/Example.csproj
dotnet build tests/Tests.csproj
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -parallel none
