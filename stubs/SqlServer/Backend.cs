// Part of the SQL Server stand-in (stubs/SqlServer): runs the rewritten statements of one client connection on
// PostgreSQL, in the schema named after the connection's catalog, and hands back rows with their .NET types.
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

public sealed class Backend : IDisposable
{
    readonly NpgsqlConnection conn;

    public Backend(string pgConnection, string catalog)
    {
        conn = new NpgsqlConnection(pgConnection);
        conn.Open();
        string schema = catalog.ToLowerInvariant();
        using (var check = new NpgsqlCommand("SELECT count(*) FROM pg_namespace WHERE nspname = @s", conn))
        {
            check.Parameters.AddWithValue("s", schema);
            if ((long)check.ExecuteScalar() == 0)
            {
                conn.Dispose();
                // Unlike SQL Server, no user name or password is checked anywhere: a login
                // succeeds whenever a schema with the lower-cased catalog name exists.
                throw new Exception($"Cannot open database \"{catalog}\" requested by the login. The login failed.");
            }
        }
        using var set = new NpgsqlCommand($"SET search_path TO \"{schema}\", public", conn);
        set.ExecuteNonQuery();
    }

    public List<Result> Execute(string sql, List<TdsSession.Parameter> pars)
    {
        var results = new List<Result>();
        foreach (string stmt in TSql.Statements(sql))
        {
            using var cmd = new NpgsqlCommand(stmt, conn);
            var used = new HashSet<string>(Regex.Matches(stmt, @"@(\w+)").Select(m => m.Groups[1].Value), StringComparer.OrdinalIgnoreCase);
            foreach (var p in pars.Where(p => used.Contains(p.Name)))
                cmd.Parameters.Add(new NpgsqlParameter(p.Name, p.Value ?? DBNull.Value) { NpgsqlDbType = DbType(p) });
            using var rdr = cmd.ExecuteReader();
            do
            {
                if (rdr.FieldCount == 0) { results.Add(new Result { Affected = Math.Max(rdr.RecordsAffected, 0) }); continue; }
                var r = new Result { Columns = Enumerable.Range(0, rdr.FieldCount).Select(i => (rdr.GetName(i), rdr.GetFieldType(i))).ToList() };
                while (rdr.Read())
                {
                    object[] row = new object[rdr.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = rdr.IsDBNull(i) ? null : rdr.GetValue(i);
                    r.Rows.Add(row);
                }
                results.Add(r);
            } while (rdr.NextResult());
        }
        return results;
    }

    /// <summary>Strings go untyped, so that PostgreSQL reads them as the column they meet, as SQL Server converts them.</summary>
    static NpgsqlDbType DbType(TdsSession.Parameter p)
    {
        Type t = p.Type;
        if (t == typeof(int)) return NpgsqlDbType.Integer;
        if (t == typeof(long)) return NpgsqlDbType.Bigint;
        if (t == typeof(bool)) return NpgsqlDbType.Boolean;
        if (t == typeof(decimal)) return NpgsqlDbType.Numeric;
        if (t == typeof(double)) return NpgsqlDbType.Double;
        if (t == typeof(DateTime)) return p.IsDate ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp;
        if (t == typeof(byte[])) return NpgsqlDbType.Bytea;
        if (t == typeof(Guid)) return NpgsqlDbType.Uuid;
        return NpgsqlDbType.Unknown;
    }

    public void Dispose() => conn.Dispose();
}
