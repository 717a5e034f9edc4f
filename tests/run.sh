#!/usr/bin/env bash
# Builds, then runs each test class in its own test host under Xvfb, so that no window or setting
# left by one class's main windows reaches another's.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/PreEditor.Tests.csproj
for class in LoadTests EditorTests ClubEditorTests AddTests MainWindowTests; do
  xvfb-run -a dotnet test tests/PreEditor.Tests.csproj --no-build --filter "FullyQualifiedName~$class.&FullyQualifiedName!~Club$class"
done
