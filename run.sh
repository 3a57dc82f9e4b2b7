#!/usr/bin/env bash
# ./run.sh test     installs Mono if missing, builds everything and runs all the tests under Mono
# ./run.sh example  builds and runs the example program
# Both start the project service stand-in (stubs/project_service.py) on 127.0.0.1 and stop it after.
set -euo pipefail
cd "$(dirname "$0")"
USERNAME=tester@example.com
PASSWORD=secret

if ! command -v mono >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel >/dev/null
fi

PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/project_service.py "$PORT" "$USERNAME:$PASSWORD" &
SERVICE=$!
trap 'kill $SERVICE' EXIT
export PROJECT_SERVICE_URL="http://127.0.0.1:$PORT/wp-json/service/"
for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break; sleep 0.1; done

case "${1:-test}" in
  test)
    dotnet build tests/RbmCommon.Tests.csproj -c Release -v q -nologo
    PACKAGES=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
    mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Release/net48/RbmCommon.Tests.dll
    ;;
  example)
    dotnet build example/Example.csproj -c Release -v q -nologo
    mono example/bin/Release/net48/Example.exe "$USERNAME" "$PASSWORD"
    ;;
  *)
    echo "usage: $0 [test|example]" >&2
    exit 2
    ;;
esac
