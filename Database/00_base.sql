-- Base of the program's database (PostgreSQL), served to the program by the SQL Server stand-in
-- (stubs/SqlServer), which speaks TDS and hands every call on to PostgreSQL.
--
-- Conventions for the module files:
-- * One file per part or module, named NN_name.sql; start.sh loads Database/*.sql in name order
--   (psql, ON_ERROR_STOP), so a file may use what lower numbers define.
-- * Tables in plain PostgreSQL, names unquoted (so lowercase). Columns typed as the C# reads them:
--   tinyint (below) -> Byte, smallint -> Int16, integer -> Int32, bigint -> Int64, boolean -> bool (bit),
--   numeric(p,s) -> decimal, double precision -> double (float), real -> float, text/varchar -> string,
--   timestamp -> DateTime, date -> DateTime, uuid -> Guid, bytea -> byte[].
-- * Each stored procedure the C# calls is a function named like the procedure, unquoted
--   ("dbo.[pr_X_Insert]" -> pr_x_insert), parameters named like the C# parameters without @.
--   IN for inputs; OUT (or INOUT) for OUTPUT parameters; an OUTPUT parameter the function does not
--   declare comes back 0 when its name holds "err" (@iErrorCode), otherwise NULL. One function per name
--   (no overloads); an input parameter the function lacks is refused with error 8145.
-- * Rows: RETURNS TABLE (...) or SETOF table. The declared column types are what the client sees (domains
--   such as tinyint kept). numeric scale: a table's declared scale for SETOF table, else the largest in the data.
--   Name clashes between RETURNS TABLE columns and table columns: add #variable_conflict use_column.
-- * Several result sets (ds.Tables[1] ...): RETURNS SETOF refcursor, one OPEN ... FOR SELECT per set, in order.
-- * Errors: RAISE EXCEPTION 'text' -> SqlException (number 50000, class 16) with that text.
-- * Text comparisons are case-sensitive here (SQL Server's were not): compare with lower() or ILIKE.
-- * Setup rows a new install needs go in the module's own file, after its tables.

-- SQL Server's tinyint (0..255), read by the client as Byte.
CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);

-- System procedure sp_pkeys @table_name: the table's primary key columns in key order.
CREATE FUNCTION sp_pkeys(table_name text) RETURNS TABLE(column_name text, key_seq smallint, pk_name text)
LANGUAGE sql STABLE AS $$
  SELECT a.attname::text, k.n::smallint, c.conname::text
  FROM pg_constraint c
  CROSS JOIN LATERAL unnest(c.conkey) WITH ORDINALITY k(att, n)
  JOIN pg_attribute a ON a.attrelid = c.conrelid AND a.attnum = k.att
  WHERE c.contype = 'p' AND c.conrelid = to_regclass(lower($1))
  ORDER BY k.n
$$;
