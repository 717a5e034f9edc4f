#!/usr/bin/env bash
# Builds, then runs each test class in its own test host, so that no window or setting left by one
# class's main windows reaches another's; one Xvfb serves the whole run, as one stopping while the
# next starts could take its display away.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/PreEditor.Tests.csproj
xvfb-run -a bash -euo pipefail -c 'for class in LoadTests EditorTests ClubEditorTests AddTests MainWindowTests; do
  dotnet test tests/PreEditor.Tests.csproj --no-build --filter "FullyQualifiedName~$class.&FullyQualifiedName!~Club$class"
done'
