// Part of the SQL Server stand-in (stubs/SqlServer): rewrites the T-SQL that MergeOrder and its schemas use into
// what PostgreSQL reads: [bracketed] names, names qualified by catalog, dateadd's unit, convert(nvarchar(n), x),
// UPDATE ... FROM that names the target table again, and the T-SQL types of the DDL. CHARINDEX, LEN, dateadd and
// getdate are PostgreSQL functions that Program.cs creates.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

public static class TSql
{
    enum Kind { Space, Comment, Str, Quoted, Word, Num, Sym }
    sealed record Tok(Kind Kind, string Text);

    /// <summary>The statements of a batch, each rewritten for PostgreSQL.</summary>
    public static List<string> Statements(string sql)
    {
        List<Tok> toks = Rewrite(Tokenize(sql));
        var result = new List<string>();
        var current = new List<Tok>();
        int depth = 0;
        foreach (Tok t in toks.Append(new Tok(Kind.Sym, ";")))
        {
            if (t.Kind == Kind.Sym && t.Text == "(") depth++;
            if (t.Kind == Kind.Sym && t.Text == ")") depth--;
            // Only a semicolon outside parentheses ends a statement, so T-SQL statements that SQL
            // Server accepts one after another without semicolons stay in one statement here and
            // go to PostgreSQL as one command.
            if (t.Kind == Kind.Sym && t.Text == ";" && depth == 0)
            {
                if (current.Any(x => x.Kind != Kind.Space && x.Kind != Kind.Comment))
                    result.Add(Text(UpdateFrom(current)).Trim());
                current = new List<Tok>();
            }
            else current.Add(t);
        }
        return result;
    }

    static List<Tok> Tokenize(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int start = i;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; list.Add(new Tok(Kind.Space, s[start..i])); }
            else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; list.Add(new Tok(Kind.Comment, s[start..i])); }
            else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; list.Add(new Tok(Kind.Comment, s[start..i])); }
            else if (c == '\'' || (c is 'N' or 'n' && i + 1 < s.Length && s[i + 1] == '\'' && (i == 0 || !IsWordChar(s[i - 1]))))
            {
                if (c != '\'') i++;
                i++;
                while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i += 2; else break; } else i++; }
                i++;
                string lit = s[start..Math.Min(i, s.Length)];
                list.Add(new Tok(Kind.Str, lit.StartsWith('\'') ? lit : lit[1..]));
            }
            else if (c == '[') { int e = s.IndexOf(']', i); i = e + 1; list.Add(new Tok(Kind.Quoted, s[(start + 1)..e])); }
            else if (c == '"') { int e = s.IndexOf('"', i + 1); i = e + 1; list.Add(new Tok(Kind.Quoted, s[(start + 1)..e])); }
            else if (char.IsDigit(c)) { while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++; list.Add(new Tok(Kind.Num, s[start..i])); }
            else if (IsWordChar(c) || c == '@') { i++; while (i < s.Length && IsWordChar(s[i])) i++; list.Add(new Tok(Kind.Word, s[start..i])); }
            else if (i + 1 < s.Length && new[] { "<>", "<=", ">=", "!=", "||" }.Contains(s.Substring(i, 2))) { i += 2; list.Add(new Tok(Kind.Sym, s[start..i])); }
            else { i++; list.Add(new Tok(Kind.Sym, c.ToString())); }
        }
        return list;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

    static string Text(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        Tok prev = null;
        foreach (Tok t in toks)
        {
            // [a]b and SELECT[a] were apart in T-SQL: keep two words apart once the brackets are gone.
            if (prev != null && (prev.Kind is Kind.Word or Kind.Num) && (t.Kind is Kind.Word or Kind.Num)) sb.Append(' ');
            sb.Append(t.Kind == Kind.Quoted ? "\"" + t.Text + "\"" : t.Text);
            prev = t;
        }
        return sb.ToString();
    }

    static bool Is(Tok t, string word) => t.Kind == Kind.Word && t.Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    static bool IsSym(Tok t, string s) => t.Kind == Kind.Sym && t.Text == s;

    static List<Tok> Rewrite(List<Tok> input)
    {
        // [name] and "name": a plain name is folded as PostgreSQL folds unquoted names; any other keeps its quotes, lower case.
        var toks = input.Select(t => t.Kind != Kind.Quoted ? t
            : Regex.IsMatch(t.Text, "^[A-Za-z_][A-Za-z0-9_]*$") ? new Tok(Kind.Word, t.Text) : new Tok(Kind.Quoted, t.Text.ToLowerInvariant())).ToList();
        var outp = new List<Tok>();
        for (int i = 0; i < toks.Count; i++)
        {
            Tok t = toks[i];
            List<Tok> next = Next(toks, i, 8);
            // catalog.dbo.name -> schema.name, dbo.name -> name
            if (Is(t, "dbo") && next.Count > 0 && IsSym(next[0], "."))
            {
                i = Skip(toks, i, 1);
                continue;
            }
            if (t.Kind == Kind.Word && next.Count >= 2 && IsSym(next[0], ".") && IsSym(next[1], ".") )
            {
                outp.Add(new Tok(Kind.Word, t.Text.ToLowerInvariant()));
                outp.Add(new Tok(Kind.Sym, "."));
                i = Skip(toks, i, 2);
                continue;
            }
            if (t.Kind == Kind.Word && next.Count >= 2 && IsSym(next[0], ".") && Is(next[1], "dbo"))
            {
                outp.Add(new Tok(Kind.Word, t.Text.ToLowerInvariant()));
                continue;
            }
            // dateadd(dd, n, d) -> dateadd('dd', n, d)
            if (Is(t, "dateadd") && next.Count >= 3 && IsSym(next[0], "(") && next[1].Kind == Kind.Word && IsSym(next[2], ","))
            {
                outp.Add(t); outp.Add(next[0]); outp.Add(new Tok(Kind.Str, "'" + next[1].Text.ToLowerInvariant() + "'"));
                i = Skip(toks, i, 2);
                continue;
            }
            // convert(nvarchar(n), x) -> tsql_convert_nvarchar(n, x)
            if (Is(t, "convert") && next.Count >= 6 && IsSym(next[0], "(") && (Is(next[1], "nvarchar") || Is(next[1], "varchar")) && IsSym(next[2], "(") && IsSym(next[4], ")") && IsSym(next[5], ","))
            {
                outp.Add(new Tok(Kind.Word, "tsql_convert_nvarchar")); outp.Add(next[0]); outp.Add(next[3]); outp.Add(next[5]);
                i = Skip(toks, i, 6);
                continue;
            }
            // DDL types
            if ((Is(t, "nvarchar") || Is(t, "varchar")) && next.Count >= 3 && IsSym(next[0], "(") && Is(next[1], "max") && IsSym(next[2], ")"))
            {
                outp.Add(new Tok(Kind.Word, "text"));
                i = Skip(toks, i, 3);
                continue;
            }
            // The seed and increment inside IDENTITY(...) are dropped, so numbering follows
            // PostgreSQL's default of starting at 1 and stepping by 1, unlike SQL Server, which
            // uses the given seed and increment.
            if (Is(t, "IDENTITY") && next.Count >= 5 && IsSym(next[0], "(") && IsSym(next[4], ")"))
            {
                outp.Add(new Tok(Kind.Word, "GENERATED BY DEFAULT AS IDENTITY"));
                i = Skip(toks, i, 5);
                continue;
            }
            if (Is(t, "nvarchar")) { outp.Add(new Tok(Kind.Word, "varchar")); continue; }
            if (Is(t, "nchar")) { outp.Add(new Tok(Kind.Word, "char")); continue; }
            // PostgreSQL's timestamp keeps microseconds and a wider range of years, whereas SQL
            // Server's datetime rounds to steps of 1/300 second and only holds years 1753 to 9999.
            if (Is(t, "datetime")) { outp.Add(new Tok(Kind.Word, "timestamp")); continue; }
            // smallint accepts negative values and values up to 32767, which SQL Server's tinyint,
            // limited to 0 to 255, rejects.
            if (Is(t, "tinyint")) { outp.Add(new Tok(Kind.Word, "smallint")); continue; }
            outp.Add(t);
        }
        return outp;
    }

    /// <summary>The next n significant tokens after position i.</summary>
    static List<Tok> Next(List<Tok> toks, int i, int n)
    {
        var r = new List<Tok>();
        for (int j = i + 1; j < toks.Count && r.Count < n; j++)
            if (toks[j].Kind != Kind.Space && toks[j].Kind != Kind.Comment) r.Add(toks[j]);
        return r;
    }

    /// <summary>The index of the n-th significant token after i.</summary>
    static int Skip(List<Tok> toks, int i, int n)
    {
        int j = i;
        while (n > 0) { j++; if (toks[j].Kind != Kind.Space && toks[j].Kind != Kind.Comment) n--; }
        return j;
    }

    /// <summary>
    /// UPDATE t SET ... FROM t INNER JOIN a ON c1 ... WHERE w  ->  UPDATE t SET ... FROM a ... WHERE (c1) AND (w):
    /// PostgreSQL joins the target itself, so it must not stand again in FROM; the join condition moves to WHERE.
    /// </summary>
    static List<Tok> UpdateFrom(List<Tok> stmt)
    {
        var s = stmt.Where(t => t.Kind != Kind.Comment).Select(t => t.Kind == Kind.Space ? new Tok(Kind.Space, " ") : t).ToList();
        var sig = s.Where(t => t.Kind != Kind.Space).ToList();
        if (sig.Count < 2 || !Is(sig[0], "update")) return stmt;
        string target = sig[1].Text;
        int depth = 0, from = -1, where = -1;
        for (int i = 0; i < sig.Count; i++)
        {
            if (IsSym(sig[i], "(")) depth++;
            if (IsSym(sig[i], ")")) depth--;
            if (depth == 0 && Is(sig[i], "from") && from < 0) from = i;
            if (depth == 0 && Is(sig[i], "where") && from >= 0 && where < 0) where = i;
        }
        if (from < 0) return stmt;
        int end = where < 0 ? sig.Count : where;
        // items: (join words, source, condition)
        var items = new List<(List<Tok> Join, List<Tok> Source, List<Tok> On)>();
        var join = new List<Tok>(); var source = new List<Tok>(); List<Tok> on = null;
        depth = 0;
        for (int i = from + 1; i < end; i++)
        {
            Tok t = sig[i];
            if (IsSym(t, "(")) depth++;
            if (IsSym(t, ")")) depth--;
            bool joinWord = depth == 0 && (Is(t, "inner") || Is(t, "left") || Is(t, "right") || Is(t, "outer") || Is(t, "join"));
            if (joinWord && (source.Count > 0))
            {
                items.Add((join, source, on));
                join = new List<Tok>(); source = new List<Tok>(); on = null;
            }
            if (joinWord) join.Add(t);
            else if (depth == 0 && Is(t, "on") && on == null) on = new List<Tok>();
            else if (on != null) on.Add(t);
            else source.Add(t);
        }
        items.Add((join, source, on));
        int idx = items.FindIndex(it => it.Source.Count == 1 && it.Source[0].Text.Equals(target, StringComparison.OrdinalIgnoreCase));
        // A target named by an alias, as in UPDATE a SET ... FROM t a, which SQL Server accepts,
        // does not match here, so the statement goes on unchanged and PostgreSQL joins the table
        // once more.
        if (idx < 0) return stmt;
        var moved = new List<List<Tok>>();
        if (idx == 0 && items.Count > 1)
        {
            if (items[1].On != null) moved.Add(items[1].On);
            items[1] = (new List<Tok>(), items[1].Source, null);
        }
        else if (items[idx].On != null) moved.Add(items[idx].On);
        items.RemoveAt(idx);

        var outp = new List<Tok>();
        void Add(IEnumerable<Tok> ts) { foreach (Tok t in ts) { outp.Add(t); outp.Add(new Tok(Kind.Space, " ")); } }
        Add(sig.Take(from));
        if (items.Count > 0)
        {
            Add(new[] { sig[from] });
            foreach (var it in items)
            {
                Add(it.Join); Add(it.Source);
                if (it.On != null) { Add(new[] { new Tok(Kind.Word, "ON") }); Add(it.On); }
            }
        }
        if (where >= 0) moved.Add(sig.Skip(where + 1).ToList());
        if (moved.Count > 0)
        {
            Add(new[] { new Tok(Kind.Word, "WHERE") });
            for (int m = 0; m < moved.Count; m++)
            {
                if (m > 0) Add(new[] { new Tok(Kind.Word, "AND") });
                Add(new[] { new Tok(Kind.Sym, "(") }); Add(moved[m]); Add(new[] { new Tok(Kind.Sym, ")") });
            }
        }
        return outp;
    }
}
