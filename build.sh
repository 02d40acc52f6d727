#!/bin/bash
# Builds the runtime stand-in, the application, its two programs and the tests into site/bin and tests/bin.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q tests/GeneXusPrograms.Tests.csproj
