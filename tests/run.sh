#!/usr/bin/env bash
# Builds the solution and runs every test under Mono in a virtual X display.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build Alnevan.sln -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -parallel none "$@"
