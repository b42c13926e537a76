#!/bin/bash
# Starts the regional referral service stand-in on 127.0.0.1:${REFERRAL_PORT:-8090} in the background (XT_XTCS00 ZS_SXZZJKDD points here); idempotent.
here="$(cd "$(dirname "$0")" && pwd)"
port="${REFERRAL_PORT:-8090}"
if curl -s -o /dev/null "http://127.0.0.1:$port/referral/"; then echo "referral stand-in already running on $port"; exit 0; fi
nohup python3 "$here/referral.py" "$port" > "${TMPDIR:-/tmp}/referral-standin.log" 2>&1 &
for i in $(seq 1 50); do
  if curl -s -o /dev/null "http://127.0.0.1:$port/referral/"; then echo "referral stand-in ready on 127.0.0.1:$port"; exit 0; fi
  sleep 0.2
done
echo "referral stand-in did not start; see ${TMPDIR:-/tmp}/referral-standin.log" >&2; exit 1
