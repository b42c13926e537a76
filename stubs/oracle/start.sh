#!/usr/bin/env bash
# Stand-in for the hospital's Oracle server: MariaDB 10.11 in Oracle mode on 127.0.0.1.
# Port, database and credentials come from the "HIS" connection string in src/App.config.
# Idempotent: starts the server once, (re)loads db/schema.sql and stubs/oracle/demo.sql
# whenever either file changed, and returns when the server answers.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
CS=$(grep -o 'connectionString="[^"]*"' "$ROOT/src/App.config" | head -1)
val() { echo "$CS" | tr ';"' '\n\n' | sed -n "s/^$1=//p"; }
PORT=$(val Port); DB=$(val Database); USER=$(val 'User ID'); PASS=$(val Password)
DATA=${HIS_DB_DATA:-$ROOT/.db}
SOCK=$DATA/mysqld.sock
mkdir -p "$DATA"
exec 9>"$DATA/start.lock"; flock 9
ping() { mariadb-admin --protocol=socket -S "$SOCK" -uroot ping >/dev/null 2>&1; }
if ! ping; then
  if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --datadir="$DATA" --user="$(id -un)" --auth-root-authentication-method=socket >"$DATA/install.log" 2>&1
  fi
  (mariadbd --no-defaults --datadir="$DATA" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
     --user="$(id -un)" --pid-file="$DATA/mysqld.pid" --log-error="$DATA/error.log" \
     --sql-mode=ORACLE --lower-case-table-names=1 --character-set-server=utf8mb4 \
     --collation-server=utf8mb4_general_ci --log-bin-trust-function-creators=1 >/dev/null 2>&1 9>&- &)
  for i in $(seq 1 60); do ping && break; sleep 1; done
  ping || { echo "database stand-in did not start; see $DATA/error.log"; exit 1; }
fi
SUM=$(cat "$ROOT/db/schema.sql" "$HERE/demo.sql" "$HERE/start.sh" | md5sum | cut -d' ' -f1)
if [ "$(cat "$DATA/loaded.md5" 2>/dev/null)" != "$SUM" ]; then
  mariadb -S "$SOCK" -uroot <<SQL
DROP DATABASE IF EXISTS $DB;
CREATE DATABASE $DB CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$USER'@'127.0.0.1' IDENTIFIED BY '$PASS';
CREATE USER IF NOT EXISTS '$USER'@'localhost' IDENTIFIED BY '$PASS';
GRANT ALL ON $DB.* TO '$USER'@'127.0.0.1';
GRANT ALL ON $DB.* TO '$USER'@'localhost';
SQL
  mariadb -S "$SOCK" -uroot "$DB" < "$ROOT/db/schema.sql"
  mariadb -S "$SOCK" -uroot "$DB" < "$HERE/demo.sql"
  # The given SQL reads a few document tables through the schema SD_ZS: there they are views of the same tables.
  mariadb -S "$SOCK" -uroot <<SQL
CREATE DATABASE IF NOT EXISTS sd_zs CHARACTER SET utf8mb4;
CREATE OR REPLACE VIEW sd_zs.ZS_BLWS00 AS SELECT * FROM $DB.ZS_BLWS00;
CREATE OR REPLACE VIEW sd_zs.ZS_BLZCFL AS SELECT * FROM $DB.ZS_BLZCFL;
CREATE OR REPLACE VIEW sd_zs.ZS_BRHZ00 AS SELECT * FROM $DB.ZS_BRHZ00;
GRANT SELECT ON sd_zs.* TO '$USER'@'127.0.0.1';
GRANT SELECT ON sd_zs.* TO '$USER'@'localhost';
SQL
  # The PACS's exam list that the exam cards read (SPACS.V_EXAMS: application number and exam state): a table of that name, empty.
  mariadb -S "$SOCK" -uroot <<SQL
CREATE DATABASE IF NOT EXISTS spacs CHARACTER SET utf8mb4;
CREATE TABLE IF NOT EXISTS spacs.V_EXAMS (APPLY_NO VARCHAR(30), EXAM_STATUS VARCHAR(4));
GRANT SELECT ON spacs.* TO '$USER'@'127.0.0.1';
GRANT SELECT ON spacs.* TO '$USER'@'localhost';
SQL
  echo "$SUM" > "$DATA/loaded.md5"
fi
echo "database stand-in ready on 127.0.0.1:$PORT ($DB)"
