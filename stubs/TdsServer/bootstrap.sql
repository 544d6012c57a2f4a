-- Stand-in for Microsoft SQL Server (stubs/TdsServer): the PostgreSQL side of the T-SQL rewrites.
-- Functions, operators and catalog views of SQL Server that the rewritten SQL calls, kept in the
-- public schema (every database schema has public on its search_path). Run at each server start.
CREATE EXTENSION IF NOT EXISTS citext;
CREATE EXTENSION IF NOT EXISTS pgcrypto;
CREATE TABLE IF NOT EXISTS public.tds_procs (db text, name text, params text, body text, PRIMARY KEY (db, name));
CREATE TABLE IF NOT EXISTS public.tds_types (db text, name text, body text, PRIMARY KEY (db, name));
CREATE TABLE IF NOT EXISTS public.tds_names (lname text PRIMARY KEY, name text);
CREATE TABLE IF NOT EXISTS public.tds_loaded (file text PRIMARY KEY, hash text);
CREATE SCHEMA IF NOT EXISTS master;
CREATE SCHEMA IF NOT EXISTS tempdb;
CREATE SCHEMA IF NOT EXISTS sys;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = 'tinyint') THEN CREATE DOMAIN public.tinyint AS smallint; END IF;
END $$;

-- 1 and 0 stand for bit values: bool = int comparisons, and int <-> bool in INSERT/UPDATE
CREATE OR REPLACE FUNCTION public.tds_booleq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION public.tds_boolne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION public.tds_inteqbool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION public.tds_intnebool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
-- ISNULL: COALESCE, and bit columns may take 0/1
CREATE OR REPLACE FUNCTION public.tds_isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION public.tds_isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2 <> 0)';
CREATE OR REPLACE FUNCTION public.tds_textplus(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tds_booleq);
    CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tds_boolne);
    CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.tds_inteqbool);
    CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.tds_intnebool);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tds_textplus);
  END IF;
END $$;
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext <> 'a';
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'boolean'::regtype AND casttarget = 'integer'::regtype AND castcontext = 'e';

-- functions
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION public.getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS $$SELECT now() AT TIME ZONE 'utc'$$;
CREATE OR REPLACE FUNCTION public.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT length(rtrim($1, ' '))$$;
CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1) * 2';
CREATE OR REPLACE FUNCTION public.datalength(bytea) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos(lower($2), lower($1))';
CREATE OR REPLACE FUNCTION public.charindex(text, text, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN strpos(lower(substr($2, greatest($3, 1))), lower($1)) = 0 THEN 0 ELSE strpos(lower(substr($2, greatest($3, 1))), lower($1)) + greatest($3, 1) - 1 END';
CREATE OR REPLACE FUNCTION public.space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT repeat(' ', $1)$$;
CREATE OR REPLACE FUNCTION public.isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT CASE WHEN $1 ~ '^\s*[-+]?[0-9]*\.?[0-9]+\s*$' THEN 1 ELSE 0 END$$;
CREATE OR REPLACE FUNCTION public.round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT round($1::numeric, $2)::double precision';
CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::int';
CREATE OR REPLACE FUNCTION public.tds_unit(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month'
    WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'doy' WHEN 'dayofyear' THEN 'doy' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'dw' THEN 'dow' WHEN 'weekday' THEN 'dow'
    WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $$;
CREATE OR REPLACE FUNCTION public.dateadd(text, double precision, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.tds_unit($1) WHEN 'quarter' THEN $3 + make_interval(months => 3 * $2::int) WHEN 'week' THEN $3 + make_interval(weeks => $2::int)
    WHEN 'doy' THEN $3 + make_interval(days => $2::int) WHEN 'dow' THEN $3 + make_interval(days => $2::int)
    WHEN 'millisecond' THEN $3 + make_interval(secs => $2 / 1000.0)
    ELSE $3 + ($2::int || ' ' || public.tds_unit($1))::interval END $$;
CREATE OR REPLACE FUNCTION public.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.tds_unit($1)
    WHEN 'year' THEN extract(year FROM $3)::int - extract(year FROM $2)::int
    WHEN 'quarter' THEN (extract(year FROM $3)::int - extract(year FROM $2)::int) * 4 + extract(quarter FROM $3)::int - extract(quarter FROM $2)::int
    WHEN 'month' THEN (extract(year FROM $3)::int - extract(year FROM $2)::int) * 12 + extract(month FROM $3)::int - extract(month FROM $2)::int
    WHEN 'day' THEN $3::date - $2::date
    WHEN 'doy' THEN $3::date - $2::date
    WHEN 'week' THEN (($3::date - extract(dow FROM $3)::int) - ($2::date - extract(dow FROM $2)::int)) / 7
    WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', $3)) - extract(epoch FROM date_trunc('hour', $2)))::int / 3600
    WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', $3)) - extract(epoch FROM date_trunc('minute', $2)))::int / 60
    WHEN 'second' THEN (extract(epoch FROM date_trunc('second', $3)) - extract(epoch FROM date_trunc('second', $2)))::int
    ELSE (extract(epoch FROM $3 - $2) * 1000)::int END $$;
CREATE OR REPLACE FUNCTION public.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.tds_unit($1) WHEN 'dow' THEN extract(dow FROM $2)::int + 1 ELSE date_part(public.tds_unit($1), $2)::int END $$;
CREATE OR REPLACE FUNCTION public.tds_convert_style(anyelement, integer) RETURNS text LANGUAGE plpgsql STABLE AS $$
BEGIN
  IF pg_typeof($1) IN ('timestamp without time zone'::regtype, 'date'::regtype, 'timestamp with time zone'::regtype) THEN
    RETURN to_char($1::timestamp, CASE $2 WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 20 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS'
      WHEN 112 THEN 'YYYYMMDD' WHEN 104 THEN 'DD.MM.YYYY' WHEN 103 THEN 'DD/MM/YYYY' WHEN 102 THEN 'YYYY.MM.DD' WHEN 23 THEN 'YYYY-MM-DD' WHEN 108 THEN 'HH24:MI:SS'
      WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS' WHEN 127 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS' WHEN 101 THEN 'MM/DD/YYYY' WHEN 105 THEN 'DD-MM-YYYY' ELSE 'YYYY-MM-DD HH24:MI:SS' END);
  END IF;
  RETURN $1::text;
END $$;
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$;
CREATE OR REPLACE FUNCTION public.ident_current(text) RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
DECLARE s text; v numeric;
BEGIN
  s := pg_get_serial_sequence(public.tds_objname($1), (SELECT attname FROM pg_attribute WHERE attrelid = public.tds_objname($1)::regclass AND attidentity <> '' LIMIT 1));
  IF s IS NULL THEN RETURN NULL; END IF;
  EXECUTE 'SELECT last_value FROM ' || s INTO v; RETURN v;
EXCEPTION WHEN others THEN RETURN NULL; END $$;
CREATE OR REPLACE FUNCTION public.suser_sname() RETURNS text LANGUAGE sql STABLE AS $$SELECT 'sa'$$;
CREATE OR REPLACE FUNCTION public.host_name() RETURNS text LANGUAGE sql STABLE AS $$SELECT 'localhost'$$;
CREATE OR REPLACE FUNCTION public.app_name() RETURNS text LANGUAGE sql STABLE AS $$SELECT ''$$;
CREATE OR REPLACE FUNCTION public.db_name() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_schema()::text';
CREATE OR REPLACE FUNCTION public.db_id(text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT oid::int FROM pg_namespace WHERE nspname = lower($1)';
CREATE OR REPLACE FUNCTION public.db_id() RETURNS integer LANGUAGE sql STABLE AS 'SELECT oid::int FROM pg_namespace WHERE nspname = current_schema()';
-- 'db.dbo.name' / '[dbo].[name]' / 'name' -> schema-qualified PostgreSQL name
CREATE OR REPLACE FUNCTION public.tds_objname(text) RETURNS text LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN array_length(p, 1) >= 3 THEN quote_ident(lower(p[array_length(p, 1) - 2])) || '.' ELSE quote_ident(current_schema()) || '.' END
         || quote_ident(lower(p[array_length(p, 1)]))
  FROM (SELECT string_to_array(replace(replace($1, '[', ''), ']', ''), '.') AS p) x $$;
CREATE OR REPLACE FUNCTION public.object_id(text, text DEFAULT NULL) RETURNS integer LANGUAGE plpgsql STABLE AS $$
DECLARE r integer;
BEGIN
  IF $1 LIKE '%#%' THEN RETURN to_regclass('pg_temp.' || quote_ident(regexp_replace($1, '^.*\.|\[|\]', '', 'g')))::oid::int; END IF;
  r := to_regclass(public.tds_objname($1))::oid::int;
  IF r IS NULL THEN
    SELECT ('x' || substr(md5(db || '.' || name), 1, 7))::bit(28)::int INTO r FROM public.tds_procs
      WHERE name = lower(split_part(replace(replace($1, '[', ''), ']', ''), '.', array_length(string_to_array($1, '.'), 1))) AND db = current_schema();
  END IF;
  RETURN r;
END $$;
CREATE OR REPLACE FUNCTION public.object_name(integer) RETURNS text LANGUAGE sql STABLE AS 'SELECT relname::text FROM pg_class WHERE oid = $1';

-- catalog views (of the current database, that is the first schema on search_path)
CREATE OR REPLACE VIEW sys.databases AS
  SELECT nspname::citext AS name, oid::int AS database_id, 0 AS state, 'ONLINE'::text AS state_desc FROM pg_namespace
  WHERE nspname NOT LIKE 'pg\_%' AND nspname NOT IN ('information_schema', 'sys', 'public');
CREATE OR REPLACE VIEW master.sysdatabases AS SELECT name, database_id AS dbid FROM sys.databases;
CREATE OR REPLACE VIEW sys.schemas AS SELECT 'dbo'::citext AS name, 1 AS schema_id;
CREATE OR REPLACE VIEW sys.objects AS
  SELECT coalesce((SELECT n.name FROM public.tds_names n WHERE n.lname = c.relname::text), c.relname::text)::citext AS name, c.oid::int AS object_id, 1 AS schema_id,
         (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::citext AS type,
         (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END)::text AS type_desc,
         localtimestamp AS create_date, localtimestamp AS modify_date
  FROM pg_class c WHERE c.relkind IN ('r', 'p', 'v') AND c.relnamespace = current_schema()::regnamespace
  UNION ALL
  SELECT p.name::citext, public.object_id(p.name), 1, 'P'::citext, 'SQL_STORED_PROCEDURE', localtimestamp, localtimestamp FROM public.tds_procs p WHERE p.db = current_schema();
CREATE OR REPLACE VIEW sys.tables AS SELECT * FROM sys.objects WHERE type = 'U';
CREATE OR REPLACE VIEW sys.views AS SELECT * FROM sys.objects WHERE type = 'V';
CREATE OR REPLACE VIEW sys.procedures AS SELECT * FROM sys.objects WHERE type = 'P';
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::int AS object_id, a.attname::citext AS name, a.attnum::int AS column_id, (NOT a.attnotnull) AS is_nullable,
         (a.attidentity <> '') AS is_identity
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relnamespace = current_schema()::regnamespace;
CREATE OR REPLACE VIEW sys.sysobjects AS SELECT name, object_id AS id, type AS xtype, type FROM sys.objects;

-- SUM/AVG of int are int in SQL Server (bigint/numeric in PostgreSQL)
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_proc WHERE proname = 'tds_sum') THEN
    CREATE AGGREGATE public.tds_sum(integer) (SFUNC = int4pl, STYPE = integer);
    CREATE AGGREGATE public.tds_sum(bigint) (SFUNC = int8pl, STYPE = bigint);
    CREATE AGGREGATE public.tds_sum(numeric) (SFUNC = numeric_add, STYPE = numeric);
    CREATE AGGREGATE public.tds_sum(double precision) (SFUNC = float8pl, STYPE = double precision);
    CREATE AGGREGATE public.tds_sum(real) (SFUNC = float4pl, STYPE = real);
  END IF;
END $$;
CREATE OR REPLACE FUNCTION public.tds_avg_int(bigint[]) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1[2] = 0 THEN NULL ELSE ($1[1] / $1[2])::int END';
CREATE OR REPLACE FUNCTION public.tds_avg_step(bigint[], integer) RETURNS bigint[] LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $2 IS NULL THEN $1 ELSE ARRAY[$1[1] + $2, $1[2] + 1] END';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_proc WHERE proname = 'tds_avg') THEN
    CREATE AGGREGATE public.tds_avg(integer) (SFUNC = public.tds_avg_step, STYPE = bigint[], INITCOND = '{0,0}', FINALFUNC = public.tds_avg_int);
    CREATE AGGREGATE public.tds_avg(numeric) (SFUNC = numeric_avg_accum, STYPE = internal, FINALFUNC = numeric_avg);
    CREATE AGGREGATE public.tds_avg(double precision) (SFUNC = float8_accum, STYPE = double precision[], INITCOND = '{0,0,0}', FINALFUNC = float8_avg);
  END IF;
END $$;
CREATE OR REPLACE FUNCTION public.quotename(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT '[' || replace($1, ']', ']]') || ']'$$;
CREATE OR REPLACE FUNCTION public.schema_name(integer DEFAULT 1) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT 'dbo'$$;
CREATE OR REPLACE FUNCTION public.schema_id(text DEFAULT 'dbo') RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT 1$$;
-- after SET IDENTITY_INSERT: the identity's sequence goes on after the highest value
CREATE OR REPLACE FUNCTION public.tds_sync_identity(text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE c text; s text; m bigint;
BEGIN
  SELECT attname INTO c FROM pg_attribute WHERE attrelid = $1::regclass AND attidentity <> '' LIMIT 1;
  IF c IS NULL THEN RETURN; END IF;
  s := pg_get_serial_sequence($1, c);
  EXECUTE format('SELECT max(%I) FROM %s', c, $1) INTO m;
  IF m IS NOT NULL THEN PERFORM setval(s, m); END IF;
END $$;
CREATE OR REPLACE FUNCTION public.serverproperty(text) RETURNS text LANGUAGE sql STABLE AS $$
  SELECT CASE lower($1) WHEN 'engineedition' THEN '3' WHEN 'productversion' THEN '10.50.1600.1' WHEN 'edition' THEN 'Express Edition'
    WHEN 'productlevel' THEN 'RTM' WHEN 'collation' THEN 'SQL_Latin1_General_CP1_CI_AS' WHEN 'machinename' THEN 'localhost' WHEN 'servername' THEN 'localhost'
    WHEN 'isintegratedsecurityonly' THEN '0' ELSE NULL END $$;

-- datetime + / - a number of days
CREATE OR REPLACE FUNCTION public.tds_tsplus(timestamp, double precision) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + make_interval(secs => $2 * 86400)';
CREATE OR REPLACE FUNCTION public.tds_tsminus(timestamp, double precision) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - make_interval(secs => $2 * 86400)';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'timestamp'::regtype AND oprright = 'double precision'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = double precision, FUNCTION = public.tds_tsplus);
    CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = double precision, FUNCTION = public.tds_tsminus);
  END IF;
END $$;
CREATE OR REPLACE VIEW sys.indexes AS
  SELECT ic.relname::citext AS name, i.indrelid::int AS object_id, row_number() OVER (PARTITION BY i.indrelid ORDER BY ic.oid)::int AS index_id,
         i.indisprimary AS is_primary_key, i.indisunique AS is_unique, 'NONCLUSTERED'::text AS type_desc
  FROM pg_index i JOIN pg_class ic ON ic.oid = i.indexrelid WHERE ic.relnamespace = current_schema()::regnamespace;
CREATE OR REPLACE FUNCTION public.stuff(text, integer, integer, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT overlay($1 placing $4 from $2 for $3)';
CREATE OR REPLACE FUNCTION public.col_length(text, text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN a.attlen > 0 THEN a.attlen::int ELSE greatest(a.atttypmod - 4, -1) END FROM pg_attribute a
  WHERE a.attrelid = to_regclass(public.tds_objname($1)) AND a.attname = lower($2) AND NOT a.attisdropped $$;
-- INFORMATION_SCHEMA of the current database, as SQL Server gives it (schema dbo, names in their own case)
CREATE SCHEMA IF NOT EXISTS tds_information_schema;
CREATE OR REPLACE FUNCTION public.tds_name(text) RETURNS citext LANGUAGE sql STABLE AS 'SELECT coalesce((SELECT n.name FROM public.tds_names n WHERE n.lname = $1), $1)::citext';
CREATE OR REPLACE FUNCTION public.tds_type(oid) RETURNS citext LANGUAGE sql STABLE AS $$
  SELECT (CASE format_type($1, NULL) WHEN 'integer' THEN 'int' WHEN 'citext' THEN 'nvarchar' WHEN 'text' THEN 'nvarchar' WHEN 'character varying' THEN 'nvarchar'
    WHEN 'boolean' THEN 'bit' WHEN 'timestamp without time zone' THEN 'datetime' WHEN 'numeric' THEN 'decimal' WHEN 'bytea' THEN 'varbinary'
    WHEN 'uuid' THEN 'uniqueidentifier' WHEN 'double precision' THEN 'float' WHEN 'character' THEN 'nchar' ELSE format_type($1, NULL) END)::citext $$;
CREATE OR REPLACE VIEW tds_information_schema.tables AS
  SELECT current_schema()::citext AS table_catalog, 'dbo'::citext AS table_schema, public.tds_name(c.relname::text) AS table_name,
         (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type
  FROM pg_class c WHERE c.relkind IN ('r', 'p', 'v') AND c.relnamespace = current_schema()::regnamespace;
CREATE OR REPLACE VIEW tds_information_schema.views AS SELECT table_catalog, table_schema, table_name FROM tds_information_schema.tables WHERE table_type = 'VIEW';
CREATE OR REPLACE VIEW tds_information_schema.columns AS
  SELECT current_schema()::citext AS table_catalog, 'dbo'::citext AS table_schema, public.tds_name(c.relname::text) AS table_name,
         public.tds_name(a.attname::text) AS column_name, a.attnum::int AS ordinal_position, pg_get_expr(d.adbin, d.adrelid) AS column_default,
         (CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::citext AS is_nullable, public.tds_type(a.atttypid) AS data_type,
         (CASE WHEN a.atttypid IN ('citext'::regtype, 'text'::regtype, 'bytea'::regtype) THEN -1 WHEN a.atttypmod > 4 AND a.atttypid IN ('varchar'::regtype, 'bpchar'::regtype) THEN a.atttypmod - 4 END) AS character_maximum_length,
         (CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 0 THEN ((a.atttypmod - 4) >> 16) END) AS numeric_precision,
         (CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 0 THEN ((a.atttypmod - 4) & 65535) END) AS numeric_scale
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid LEFT JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'p', 'v') AND c.relnamespace = current_schema()::regnamespace;
CREATE OR REPLACE VIEW tds_information_schema.routines AS
  SELECT current_schema()::citext AS routine_catalog, 'dbo'::citext AS routine_schema, public.tds_name(p.name) AS routine_name, 'PROCEDURE'::citext AS routine_type
  FROM public.tds_procs p WHERE p.db = current_schema()
  UNION ALL
  SELECT current_schema()::citext, 'dbo'::citext, public.tds_name(f.proname::text), 'FUNCTION'::citext FROM pg_proc f WHERE f.pronamespace = current_schema()::regnamespace;
