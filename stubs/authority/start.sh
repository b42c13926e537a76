#!/bin/bash
# Starts the single-sign-on stand-in (AuthorityServerService) on 127.0.0.1:${AUTHORITY_PORT:-8089} in the background; idempotent.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
port="${AUTHORITY_PORT:-8089}"
exe="$here/bin/Release/net48/Authority.exe"
if curl -s -o /dev/null "http://127.0.0.1:$port/authority/"; then echo "authority stand-in already running on $port"; exit 0; fi
[ -f "$exe" ] || dotnet build "$here/Authority.csproj" -c Release -nologo -v q -o "$here/bin/Release/net48" >/dev/null
nohup mono "$exe" "http://127.0.0.1:$port/authority/" > "$here/authority.log" 2>&1 &
for i in $(seq 1 50); do
  if curl -s -o /dev/null "http://127.0.0.1:$port/authority/"; then echo "authority stand-in ready on 127.0.0.1:$port"; exit 0; fi
  sleep 0.2
done
echo "authority stand-in did not start; see $here/authority.log" >&2; exit 1
