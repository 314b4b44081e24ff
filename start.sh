#!/usr/bin/env bash
# Starts the back-end server stand-in in the background (port 5080, where the app's shipped
# WebApiConfig.xml points; its log goes to tenko-server.log in the temp folder) and the app on the
# phone stand-in in the foreground. Arguments go to the phone, e.g. --data FOLDER.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build -v q -nologo -clp:ErrorsOnly 002_BeltaRixMobileTenkoDroid/BeltaRixMobileTenko.Droid.csproj
dotnet build -v q -nologo -clp:ErrorsOnly stubs/TenkoServer/TenkoServer.csproj
dotnet build -v q -nologo -clp:ErrorsOnly stubs/Phone/Phone.csproj
dotnet run --no-build --project stubs/TenkoServer -- --port 5080 > "${TMPDIR:-/tmp}/tenko-server.log" 2>&1 &
server=$!
trap 'kill $server' EXIT
dotnet run --no-build --project stubs/Phone -- --app 002_BeltaRixMobileTenkoDroid/bin/Debug/net10.0/BeltaRixMobileTenko.Droid.dll "$@"
