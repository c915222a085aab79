#!/usr/bin/env bash
# Builds the notification service, makes sure MariaDB holds each configured database and that the
# SMTP server runs (services.sh), then starts the service under mono-service.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bin="$here/bin/Debug/net48"
dotnet build "$here/NotificationService.csproj" -v q
databases=$(/usr/bin/python3 - "$bin/NotificationService.exe.config" <<'PY'
import sys, xml.etree.ElementTree as tree
settings = {add.get("key"): add.get("value") for add in tree.parse(sys.argv[1]).find("appSettings")}
print(" ".join(settings[str(i)] for i in range(1, int(settings.get("DatabaseNo", "1")) + 1)))
PY
)
bash "$here/services.sh" $databases
MONO_IOMAP=all mono-service -d:"$bin" -l:"$bin/NotificationService.lock" "$bin/NotificationService.exe"
# mono-service writes its pid to the lock file once the service runs.
for _ in $(seq 50); do
  [ -s "$bin/NotificationService.lock" ] && break
  sleep 0.2
done
echo "Started. Stop it with: kill \$(cat $bin/NotificationService.lock)"
