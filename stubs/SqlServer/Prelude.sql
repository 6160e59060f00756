-- Stand-in for SQL Server: what each PostgreSQL database holds so that T-SQL runs in it.
-- Runs once per database (SqlServerStandIn creates it); search_path is dbo, pg_catalog, public.
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE TABLE public.mssql_names (lc text PRIMARY KEY, name text NOT NULL);
CREATE TABLE public.mssql_procs (name text PRIMARY KEY, src text NOT NULL);

-- bit: integers are stored into bit columns and compared with them
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE FUNCTION dbo.mssql_bool(bigint) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 <> 0';
CREATE FUNCTION dbo.mssql_bool(smallint) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 <> 0';
CREATE FUNCTION dbo.mssql_bool(numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 <> 0';
CREATE CAST (bigint AS boolean) WITH FUNCTION dbo.mssql_bool(bigint) AS ASSIGNMENT;
CREATE CAST (smallint AS boolean) WITH FUNCTION dbo.mssql_bool(smallint) AS ASSIGNMENT;
CREATE CAST (numeric AS boolean) WITH FUNCTION dbo.mssql_bool(numeric) AS ASSIGNMENT;
CREATE FUNCTION dbo.mssql_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE FUNCTION dbo.mssql_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE FUNCTION dbo.mssql_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE FUNCTION dbo.mssql_ne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
CREATE OPERATOR dbo.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = dbo.mssql_eq, COMMUTATOR = OPERATOR(dbo.=), NEGATOR = OPERATOR(dbo.<>));
CREATE OPERATOR dbo.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = dbo.mssql_eq, COMMUTATOR = OPERATOR(dbo.=), NEGATOR = OPERATOR(dbo.<>));
CREATE OPERATOR dbo.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = dbo.mssql_ne, COMMUTATOR = OPERATOR(dbo.<>), NEGATOR = OPERATOR(dbo.=));
CREATE OPERATOR dbo.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = dbo.mssql_ne, COMMUTATOR = OPERATOR(dbo.<>), NEGATOR = OPERATOR(dbo.=));

-- string + string, datetime + days
CREATE FUNCTION dbo.mssql_cat(text, text) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 || $2';
CREATE FUNCTION dbo.mssql_cat(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE STRICT AS 'SELECT ($1::text || $2::text)::citext';
CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = dbo.mssql_cat);
CREATE OPERATOR dbo.+ (LEFTARG = citext, RIGHTARG = citext, FUNCTION = dbo.mssql_cat);
CREATE FUNCTION dbo.mssql_adddays(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 + $2 * interval ''1 day''';
CREATE FUNCTION dbo.mssql_subdays(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 - $2 * interval ''1 day''';
CREATE OPERATOR dbo.+ (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = dbo.mssql_adddays);
CREATE OPERATOR dbo.- (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = dbo.mssql_subdays);

-- SUM of int stays int, as in SQL Server
CREATE AGGREGATE dbo.sum(integer) (SFUNC = int4pl, STYPE = integer);
CREATE AGGREGATE dbo.sum(bigint) (SFUNC = int8pl, STYPE = bigint);

CREATE FUNCTION dbo.isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE FUNCTION dbo.len(text) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS 'SELECT length(rtrim($1))';
CREATE FUNCTION dbo.datalength(text) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS 'SELECT octet_length($1)';
CREATE FUNCTION dbo.datalength(bytea) RETURNS bigint LANGUAGE sql IMMUTABLE STRICT AS 'SELECT octet_length($1)::bigint';
CREATE FUNCTION dbo.charindex(text, text, integer DEFAULT 1) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
  'SELECT CASE WHEN strpos(lower(substr($2, greatest($3, 1))), lower($1)) = 0 THEN 0 ELSE strpos(lower(substr($2, greatest($3, 1))), lower($1)) + greatest($3, 1) - 1 END';
CREATE FUNCTION dbo.getdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS 'SELECT clock_timestamp()::timestamp(3)';
CREATE FUNCTION dbo.getutcdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS 'SELECT (clock_timestamp() AT TIME ZONE ''UTC'')::timestamp(3)';
CREATE FUNCTION dbo.sysdatetime() RETURNS timestamp LANGUAGE sql VOLATILE AS 'SELECT clock_timestamp()::timestamp';
CREATE FUNCTION dbo.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE FUNCTION dbo.newsequentialid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE FUNCTION dbo.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS
  'BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END';
CREATE FUNCTION dbo.dateadd(text, double precision, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS $$
  SELECT CASE $1
    WHEN 'year' THEN $3 + make_interval(years => trunc($2)::int)
    WHEN 'quarter' THEN $3 + make_interval(months => 3 * trunc($2)::int)
    WHEN 'month' THEN $3 + make_interval(months => trunc($2)::int)
    WHEN 'week' THEN $3 + make_interval(weeks => trunc($2)::int)
    WHEN 'hour' THEN $3 + trunc($2) * interval '1 hour'
    WHEN 'minute' THEN $3 + trunc($2) * interval '1 minute'
    WHEN 'second' THEN $3 + trunc($2) * interval '1 second'
    WHEN 'millisecond' THEN $3 + trunc($2) * interval '1 millisecond'
    ELSE $3 + trunc($2) * interval '1 day' END $$;
CREATE FUNCTION dbo.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$
  SELECT (CASE $1
    WHEN 'year' THEN extract(year FROM $3) - extract(year FROM $2)
    WHEN 'quarter' THEN (extract(year FROM $3) * 4 + extract(quarter FROM $3)) - (extract(year FROM $2) * 4 + extract(quarter FROM $2))
    WHEN 'month' THEN (extract(year FROM $3) * 12 + extract(month FROM $3)) - (extract(year FROM $2) * 12 + extract(month FROM $2))
    WHEN 'week' THEN ((date_trunc('week', $3 + interval '1 day'))::date - (date_trunc('week', $2 + interval '1 day'))::date) / 7
    WHEN 'hour' THEN extract(epoch FROM date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600
    WHEN 'minute' THEN extract(epoch FROM date_trunc('minute', $3) - date_trunc('minute', $2)) / 60
    WHEN 'second' THEN extract(epoch FROM date_trunc('second', $3) - date_trunc('second', $2))
    WHEN 'millisecond' THEN extract(epoch FROM $3 - $2) * 1000
    ELSE $3::date - $2::date END)::integer $$;
CREATE FUNCTION dbo.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$
  SELECT (CASE $1 WHEN 'weekday' THEN extract(isodow FROM $2) WHEN 'dayofyear' THEN extract(doy FROM $2)
    WHEN 'millisecond' THEN extract(milliseconds FROM $2)::int % 1000 WHEN 'second' THEN floor(extract(second FROM $2))
    ELSE date_part($1, $2) END)::integer $$;
CREATE FUNCTION dbo.datename(text, timestamp) RETURNS citext LANGUAGE sql STABLE STRICT AS $$
  SELECT (CASE $1 WHEN 'month' THEN trim(to_char($2, 'TMMonth')) WHEN 'weekday' THEN trim(to_char($2, 'TMDay')) ELSE dbo.datepart($1, $2)::text END)::citext $$;
CREATE FUNCTION dbo.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS 'SELECT extract(year FROM $1)::integer';
CREATE FUNCTION dbo.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS 'SELECT extract(month FROM $1)::integer';
CREATE FUNCTION dbo.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS 'SELECT extract(day FROM $1)::integer';
CREATE FUNCTION dbo.eomonth(timestamp) RETURNS date LANGUAGE sql IMMUTABLE STRICT AS 'SELECT (date_trunc(''month'', $1) + interval ''1 month - 1 day'')::date';
CREATE FUNCTION dbo.stuff(text, integer, integer, text) RETURNS text LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN $2 < 1 OR $2 > length($1) + 1 THEN NULL ELSE overlay($1 PLACING coalesce($4, '''') FROM $2 FOR $3) END';
CREATE FUNCTION dbo.replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS 'SELECT repeat($1, $2)';
CREATE FUNCTION dbo.space(integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS 'SELECT repeat('' '', $1)';
CREATE FUNCTION dbo.str(double precision, integer DEFAULT 10, integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
  'SELECT lpad(round($1::numeric, $3)::text, $2)';
CREATE FUNCTION dbo.isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' THEN 1 ELSE 0 END$$;
CREATE FUNCTION dbo.round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE STRICT AS 'SELECT round($1::numeric, $2)::double precision';
CREATE FUNCTION dbo.round(numeric, integer, integer) RETURNS numeric LANGUAGE sql IMMUTABLE STRICT AS 'SELECT CASE WHEN $3 <> 0 THEN trunc($1, $2) ELSE round($1, $2) END';
CREATE FUNCTION dbo.square(double precision) RETURNS double precision LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 * $1';
CREATE FUNCTION dbo.hashbytes(text, bytea) RETURNS bytea LANGUAGE sql IMMUTABLE STRICT AS
  $$SELECT CASE upper($1) WHEN 'MD5' THEN decode(md5($2), 'hex') WHEN 'SHA2_512' THEN sha512($2) ELSE sha256($2) END$$;
CREATE FUNCTION dbo.hashbytes(text, text) RETURNS bytea LANGUAGE sql IMMUTABLE STRICT AS 'SELECT dbo.hashbytes($1, convert_to($2, ''UTF8''))';
CREATE FUNCTION dbo.suser_sname() RETURNS citext LANGUAGE sql STABLE AS 'SELECT current_user::citext';
CREATE FUNCTION dbo.user_name() RETURNS citext LANGUAGE sql STABLE AS 'SELECT ''dbo''::citext';
CREATE FUNCTION dbo.host_name() RETURNS citext LANGUAGE sql STABLE AS 'SELECT ''localhost''::citext';

-- the catalogue the code asks about
CREATE FUNCTION dbo.db_id(text) RETURNS integer LANGUAGE sql STABLE STRICT AS
  'SELECT CASE WHEN datname = ''master'' THEN 1 ELSE oid::integer END FROM pg_database WHERE datname = lower($1)';
CREATE FUNCTION dbo.db_id() RETURNS integer LANGUAGE sql STABLE AS 'SELECT dbo.db_id(current_database())';
CREATE FUNCTION dbo.db_name() RETURNS citext LANGUAGE sql STABLE AS 'SELECT current_database()::citext';
CREATE FUNCTION dbo.mssql_objname(text) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
  $$SELECT lower(regexp_replace(regexp_replace($1, '^.*\.', ''), '[\[\]"]', '', 'g'))$$;
CREATE FUNCTION dbo.object_id(text, text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT COALESCE(
    (SELECT c.oid::integer FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
      WHERE n.nspname IN ('dbo', 'public') AND c.relname = dbo.mssql_objname($1) AND c.relkind IN ('r', 'v', 'm', 'p') LIMIT 1),
    (SELECT p.oid::integer FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
      WHERE n.nspname = 'dbo' AND p.proname = dbo.mssql_objname($1) LIMIT 1),
    (SELECT -1 FROM public.mssql_procs WHERE name = dbo.mssql_objname($1)),
    (SELECT c.oid::integer FROM pg_constraint c JOIN pg_namespace n ON n.oid = c.connamespace
      WHERE n.nspname = 'dbo' AND c.conname = dbo.mssql_objname($1) LIMIT 1)) $$;
CREATE FUNCTION dbo.col_length(text, text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN a.atttypmod > 0 THEN a.atttypmod - 4 ELSE -1 END FROM pg_attribute a
   WHERE a.attrelid = dbo.object_id($1) AND a.attname = lower($2) AND a.attnum > 0 AND NOT a.attisdropped $$;
CREATE FUNCTION dbo.serverproperty(text) RETURNS citext LANGUAGE sql STABLE AS $$
  SELECT (CASE lower($1) WHEN 'filestreameffectivelevel' THEN '2' WHEN 'filestreamconfiguredlevel' THEN '2'
    WHEN 'productversion' THEN '11.0.7001.0' WHEN 'productlevel' THEN 'SP4' WHEN 'edition' THEN 'Express Edition'
    WHEN 'engineedition' THEN '4' WHEN 'collation' THEN 'Polish_CI_AS' WHEN 'servername' THEN 'localhost'
    WHEN 'machinename' THEN 'localhost' WHEN 'isfulltextinstalled' THEN '0' WHEN 'isintegratedsecurityonly' THEN '0' END)::citext $$;
CREATE VIEW dbo.sysdatabases AS
  SELECT datname::citext AS name, dbo.db_id(datname) AS dbid FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';
CREATE VIEW sys.databases AS
  SELECT datname::citext AS name, dbo.db_id(datname) AS database_id FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';
CREATE VIEW sys.master_files AS
  SELECT dbo.db_id(datname) AS database_id, 1 AS file_id, datname::citext AS name,
         (current_setting('data_directory') || '/' || datname || '.mdf')::citext AS physical_name
  FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';
CREATE VIEW sys.objects AS
  SELECT c.oid::integer AS object_id, c.relname::citext AS name, (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::citext AS type
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'v');
CREATE VIEW sys.tables AS SELECT object_id, name FROM sys.objects WHERE type = 'U';
CREATE VIEW sys.views AS SELECT object_id, name FROM sys.objects WHERE type = 'V';
CREATE VIEW sys.indexes AS
  SELECT i.indrelid::integer AS object_id, c.relname::citext AS name, i.indisunique AS is_unique, i.indisprimary AS is_primary_key
  FROM pg_index i JOIN pg_class c ON c.oid = i.indexrelid;
CREATE VIEW sys.columns AS
  SELECT attrelid::integer AS object_id, attname::citext AS name, attnum::integer AS column_id FROM pg_attribute WHERE attnum > 0 AND NOT attisdropped;
CREATE VIEW dbo.sysobjects AS SELECT object_id AS id, name, type AS xtype, type FROM sys.objects;
