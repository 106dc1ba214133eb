// Stand-in for Microsoft SQL Server (not installable here): a small TDS server on 127.0.0.1 that
// System.Data.SqlClient connects to. Each catalog is a schema of one PostgreSQL database; every statement
// is rewritten from T-SQL (TSql.cs) and run there (Backend.cs); results go back in TDS (Tds.cs).
// Usage: SqlServer [--port 14330] [--pg <Npgsql connection string>] [--reset] [--load Catalog=file.sql ...]
// --load runs a T-SQL script (batches split on GO lines) in the catalog's schema, creating the schema
// first; without --reset a schema that already exists is left as it is.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;
using SqlServerStandIn;

int port = 14330;
string pg = "Host=127.0.0.1;Port=5432;Username=postgres;Password=mergeorder;Database=mergeorder";
bool reset = false;
var loads = new List<(string Catalog, string File)>();
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--port": port = int.Parse(args[++i]); break;
        case "--pg": pg = args[++i]; break;
        case "--reset": reset = true; break;
        case "--load": var kv = args[++i].Split('=', 2); loads.Add((kv[0], kv[1])); break;
    }
}

using (var admin = new NpgsqlConnection(pg))
{
    admin.Open();
    void Run(string sql) { using var c = new NpgsqlCommand(sql, admin); c.ExecuteNonQuery(); }
    // T-SQL functions and the implicit conversion that the program's statements rely on.
    Run(@"CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS int AS 'SELECT strpos($2, $1)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION public.len(text) RETURNS int AS 'SELECT length(rtrim($1))' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION public.tsql_convert_nvarchar(int, text) RETURNS text AS 'SELECT left($2, $1)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp AS 'SELECT localtimestamp' LANGUAGE sql STABLE;
CREATE OR REPLACE FUNCTION public.dateadd(text, int, timestamp) RETURNS timestamp AS
 'SELECT $3 + CASE lower($1) WHEN ''dd'' THEN $2 * interval ''1 day'' WHEN ''day'' THEN $2 * interval ''1 day'' WHEN ''d'' THEN $2 * interval ''1 day''
  WHEN ''mm'' THEN $2 * interval ''1 month'' WHEN ''month'' THEN $2 * interval ''1 month'' WHEN ''yy'' THEN $2 * interval ''1 year'' WHEN ''year'' THEN $2 * interval ''1 year''
  WHEN ''hh'' THEN $2 * interval ''1 hour'' WHEN ''mi'' THEN $2 * interval ''1 minute'' ELSE $2 * interval ''1 second'' END' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION public.tsql_int_like(int, text) RETURNS boolean AS 'SELECT $1::text LIKE $2' LANGUAGE sql IMMUTABLE;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '~~' AND oprleft = 'int4'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR public.~~ (LEFTARG = int, RIGHTARG = text, FUNCTION = public.tsql_int_like);
  END IF;
END $$;");
    foreach (var (catalog, file) in loads)
    {
        string schema = catalog.ToLowerInvariant();
        using var exists = new NpgsqlCommand("SELECT count(*) FROM pg_namespace WHERE nspname = @s", admin);
        exists.Parameters.AddWithValue("s", schema);
        bool there = (long)exists.ExecuteScalar() > 0;
        if (there && !reset) continue;
        if (there) Run($"DROP SCHEMA \"{schema}\" CASCADE");
        Run($"CREATE SCHEMA \"{schema}\"");
        using var backend = new Backend(pg, catalog);
        foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            if (batch.Trim().Length > 0) backend.Execute(batch, new List<TdsSession.Parameter>());
        Console.WriteLine($"loaded {file} into {catalog}");
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() =>
    {
        using (client)
            new TdsSession(client.GetStream(), catalog => new Backend(pg, catalog)).Run();
    }) { IsBackground = true }.Start();
}
