-- The hospital database's tables, views, sequences and routines that the programs query.
-- Oracle SQL as the code speaks it; loaded into the MariaDB stand-in (sql_mode=ORACLE) by stubs/oracle/start.sh.
CREATE TABLE XT_XTCS00 (
  NAME00 VARCHAR2(100) NOT NULL PRIMARY KEY,
  VALUE0 VARCHAR2(4000),
  SM0000 VARCHAR2(400)
);
