#!/usr/bin/env bash
# Starts the stand-ins the stations talk to: the database, the single-sign-on service and the referral service. Idempotent.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
bash "$HERE/oracle/start.sh"
bash "$HERE/authority/start.sh"
bash "$HERE/referral/start.sh"
