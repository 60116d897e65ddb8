#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Hoot.Tests.csproj -c Debug -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
HOME="$(mktemp -d)" MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/Hoot.Tests.dll -noshadow -parallel none
