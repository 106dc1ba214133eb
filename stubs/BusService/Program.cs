// Stand-in for the ERP's SOAP 1.1 web service BUSService (not to be had here): an HTTP endpoint on 127.0.0.1
// answering the operations MergeOrder calls, doing the ERP's work in the ERP's tables (the LORDERA schema
// that the SQL Server stand-in serves): articles, customer accounts and destinations, orders and documents
// with their rows and totals. A session (Inizializza, any user) holds the order or document being built
// until SalvaOrdine / SalvaDocumento writes it. What the ERP would refuse comes back as Esito false.
// Usage: BusService [--port 8733] [--pg <Npgsql connection string>] [--schema lordera] [--ditta LORDERA]
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Npgsql;

int port = 8733;
string pg = "Host=127.0.0.1;Port=5432;Username=postgres;Password=mergeorder;Database=mergeorder";
string schema = "lordera", ditta = "LORDERA";
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--port": port = int.Parse(args[++i]); break;
        case "--pg": pg = args[++i]; break;
        case "--schema": schema = args[++i]; break;
        case "--ditta": ditta = args[++i]; break;
    }
}

var erp = new Erp(pg + ";Search Path=" + schema, ditta);
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"BUSService stand-in listening on http://127.0.0.1:{port}/");
while (true)
{
    HttpListenerContext ctx = listener.GetContext();
    ThreadPool.QueueUserWorkItem(_ => erp.Handle(ctx));
}

/// <summary>The operations, each a SOAP request in and a Resp out.</summary>
sealed class Erp
{
    const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly CultureInfo Italian = CultureInfo.GetCultureInfo("it-IT");

    sealed class Session
    {
        public Dictionary<string, string> Head;
        public bool Document;
        public List<Dictionary<string, string>> Rows = new();
    }

    readonly string connection, ditta;
    readonly ConcurrentDictionary<int, Session> sessions = new();
    int lastSession;
    readonly object write = new();

    public Erp(string pgConnection, string codditt) { connection = pgConnection; ditta = codditt; }

    public void Handle(HttpListenerContext ctx)
    {
        string ns = "", op = "";
        Resp r;
        try
        {
            XElement call = XDocument.Load(ctx.Request.InputStream).Root.Element(XName.Get("Body", Soap)).Elements().First();
            ns = call.Name.NamespaceName;
            op = call.Name.LocalName;
            var p = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            lock (write) r = Call(op, p);
            Console.WriteLine($"{op}: {(r.Esito ? "ok" : r.ErrDesc)} {r.Rifout}");
        }
        catch (Exception ex) { r = Resp.No(ex.Message); }
        XNamespace n = ns;
        var body = new XElement(n + (op + "Response"), new XElement(n + (op + "Result"),
            new XElement(n + "ID", r.ID), new XElement(n + "Esito", r.Esito ? "true" : "false"),
            r.ErrDesc == null ? null : new XElement(n + "ErrDesc", r.ErrDesc),
            r.Rifout == null ? null : new XElement(n + "Rifout", r.Rifout)));
        var env = new XElement(XName.Get("Envelope", Soap), new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(XName.Get("Body", Soap), body));
        byte[] bytes = Encoding.UTF8.GetBytes(env.ToString(SaveOptions.DisableFormatting));
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        // One request a connection: Mono's HTTP client can stall when it reuses a kept-alive one.
        ctx.Response.KeepAlive = false;
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes);
        ctx.Response.Close();
    }

    Resp Call(string op, Dictionary<string, string> p)
    {
        if (op == "Inizializza")
        {
            int id = Interlocked.Increment(ref lastSession);
            sessions[id] = new Session();
            return new Resp { ID = id, Esito = true };
        }
        // The XML operations carry their data as an XML document in their one string parameter.
        Dictionary<string, string> x = null;
        if (op.EndsWith("XML"))
            x = XElement.Parse(p.Values.First()).Elements().GroupBy(e => e.Name.LocalName).ToDictionary(g => g.Key, g => g.First().Value);
        int session = int.Parse(x != null ? x["ID"] : p["id"]);
        if (!sessions.TryGetValue(session, out Session s)) return Resp.No($"Sessione {session} non valida");
        using var db = new NpgsqlConnection(connection);
        db.Open();
        Resp r = op switch
        {
            "EsisteArticolo" => new Resp { Esito = Count(db, "SELECT count(*) FROM artico WHERE codditt = @d AND ar_codart = @a", ("a", p["articolo"])) > 0 },
            "SalvaArticoloXML" => SalvaArticolo(db, x),
            "SalvaContoXML" => SalvaConto(db, x),
            "SalvaDestinazioneXML" => SalvaDestinazione(db, x),
            "NuovoOrdineXML" => Nuovo(s, x, false),
            "NuovoDocumentoXML" => Nuovo(s, x, true),
            "NuovaRigaXML" => NuovaRiga(db, s, x, false),
            "NuovaRigaDocumentoXML" => NuovaRiga(db, s, x, true),
            "SalvaOrdine" => Salva(db, s, false),
            "SalvaDocumento" => Salva(db, s, true),
            _ => Resp.No($"Operazione {op} non disponibile"),
        };
        r.ID = session;
        return r;
    }

    long Count(NpgsqlConnection db, string sql, params (string, object)[] ps) => Convert.ToInt64(Command(db, sql, ps).ExecuteScalar());

    NpgsqlCommand Command(NpgsqlConnection db, string sql, params (string Name, object Value)[] ps)
    {
        var cmd = new NpgsqlCommand(sql, db);
        cmd.Parameters.AddWithValue("d", ditta);
        foreach (var (name, value) in ps) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return cmd;
    }

    static string S(Dictionary<string, string> x, string key, int max = 0)
    {
        string v = x.TryGetValue(key, out string s) ? s.Trim() : "";
        return max > 0 && v.Length > max ? v.Substring(0, max) : v;
    }

    static int I(Dictionary<string, string> x, string key) => int.TryParse(S(x, key), out int v) ? v : 0;

    /// <summary>Numbers come in the client's culture (Italian: decimal comma), or plain.</summary>
    static decimal D(Dictionary<string, string> x, string key)
    {
        string v = S(x, key);
        if (decimal.TryParse(v, NumberStyles.Number, Italian, out decimal d) && !(v.Contains('.') && !v.Contains(','))) return d;
        return decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
    }

    static DateTime Data(Dictionary<string, string> x, string key) =>
        DateTime.TryParseExact(S(x, key), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.Today;

    Resp SalvaArticolo(NpgsqlConnection db, Dictionary<string, string> x)
    {
        string codart = S(x, "codart");
        if (codart == "") return Resp.No("Codice articolo mancante");
        if (Count(db, "SELECT count(*) FROM artico WHERE codditt = @d AND ar_codart = @a", ("a", codart)) > 0) return Resp.No($"L'articolo {codart} esiste già");
        Command(db, @"INSERT INTO artico (codditt, ar_codart, ar_descr, ar_unmis, ar_codiva, ar_codalt, ar_note, ar_controp, ar_contros, ar_perqta)
            VALUES (@d, @a, @descr, @unmis, @iva, @alt, @note, @cp, @cs, @pq)",
            ("a", codart), ("descr", S(x, "descr", 40)), ("unmis", S(x, "unmis", 3)), ("iva", I(x, "codiva")), ("alt", S(x, "codalt", 50)),
            ("note", S(x, "note", 500)), ("cp", I(x, "controp")), ("cs", I(x, "contros")), ("pq", I(x, "perqta"))).ExecuteNonQuery();
        return new Resp { Esito = true, Rifout = codart };
    }

    /// <summary>A new customer account numbered under its ledger (mastro): mastro * 10000 + progressive.</summary>
    Resp SalvaConto(NpgsqlConnection db, Dictionary<string, string> x)
    {
        if (S(x, "descr") == "") return Resp.No("Ragione sociale mancante");
        int mastro = I(x, "mastro");
        int conto = I(x, "conto");
        if (conto == 0)
            conto = Convert.ToInt32(Command(db, "SELECT coalesce(max(an_conto), @base) + 1 FROM anagra WHERE codditt = @d AND an_conto > @base AND an_conto < @base + 10000",
                ("base", mastro * 10000)).ExecuteScalar());
        string piva = S(x, "partitaiva", 20);
        Command(db, @"INSERT INTO anagra (codditt, an_conto, an_tipo, an_descr1, an_descr2, an_indir, an_cap, an_citta, an_prov, an_stato, an_codfis,
                an_pariva, an_email, an_telef, an_persfg, an_codpag)
            VALUES (@d, @c, @tipo, @descr, @descr2, @ind, @cap, @citta, @prov, @stato, @cf, @piva, @email, @tel, @pf, @pag)",
            ("c", conto), ("tipo", S(x, "tipo", 1) == "" ? "C" : S(x, "tipo", 1)), ("descr", S(x, "descr", 60)), ("descr2", S(x, "descr2", 100)),
            ("ind", S(x, "indirizzo", 60)), ("cap", S(x, "cap", 10)), ("citta", S(x, "citta", 50)), ("prov", S(x, "prov", 2)), ("stato", S(x, "stato", 3)),
            ("cf", S(x, "codicefiscale", 20)), ("piva", piva), ("email", S(x, "email", 100)), ("tel", S(x, "telefono", 30)),
            ("pf", piva == "" ? "F" : "G"), ("pag", I(x, "pagamento"))).ExecuteNonQuery();
        return new Resp { Esito = true, Rifout = conto.ToString() };
    }

    Resp SalvaDestinazione(NpgsqlConnection db, Dictionary<string, string> x)
    {
        int conto = I(x, "conto");
        if (Count(db, "SELECT count(*) FROM anagra WHERE codditt = @d AND an_conto = @c", ("c", conto)) == 0) return Resp.No($"Il conto {conto} non esiste");
        int dest = Convert.ToInt32(Command(db, "SELECT coalesce(max(dd_coddest), 0) + 1 FROM destdiv WHERE codditt = @d AND dd_conto = @c", ("c", conto)).ExecuteScalar());
        Command(db, @"INSERT INTO destdiv (codditt, dd_conto, dd_coddest, dd_nomdest, dd_inddest, dd_capdest, dd_locdest, dd_prodest, dd_stato)
            VALUES (@d, @c, @n, @nome, @ind, @cap, @loc, @prov, @stato)",
            ("c", conto), ("n", dest), ("nome", S(x, "descr", 60)), ("ind", S(x, "indirizzo", 60)), ("cap", S(x, "cap", 10)),
            ("loc", S(x, "citta", 50)), ("prov", S(x, "prov", 2)), ("stato", S(x, "stato", 3))).ExecuteNonQuery();
        return new Resp { Esito = true, Rifout = dest.ToString() };
    }

    static Resp Nuovo(Session s, Dictionary<string, string> x, bool document)
    {
        if (S(x, "tipo") == "" || I(x, "anno") == 0) return Resp.No("Tipo o anno mancante");
        s.Head = x;
        s.Document = document;
        s.Rows.Clear();
        return new Resp { Esito = true, Rifout = "0" };
    }

    Resp NuovaRiga(NpgsqlConnection db, Session s, Dictionary<string, string> x, bool document)
    {
        if (s.Head == null || s.Document != document) return Resp.No(document ? "Nessun documento aperto" : "Nessun ordine aperto");
        string codart = S(x, "codart");
        bool descrittiva = codart == "D";
        if (!descrittiva && Count(db, "SELECT count(*) FROM artico WHERE codditt = @d AND ar_codart = @a", ("a", codart)) == 0)
            return Resp.No($"L'articolo {codart} non esiste");
        s.Rows.Add(x);
        return new Resp { Esito = true, Rifout = s.Rows.Count.ToString() };
    }

    /// <summary>Writes the header and rows with the next number of type, year and series, and the totals.</summary>
    Resp Salva(NpgsqlConnection db, Session s, bool document)
    {
        if (s.Head == null || s.Document != document) return Resp.No(document ? "Nessun documento aperto" : "Nessun ordine aperto");
        if (s.Rows.Count == 0) return Resp.No(document ? "Documento senza righe" : "Ordine senza righe");
        var h = s.Head;
        string tipo = S(h, "tipo", 1), serie = S(h, "serie", 3);
        int anno = I(h, "anno"), conto = I(h, "conto");
        if (Count(db, "SELECT count(*) FROM anagra WHERE codditt = @d AND an_conto = @c", ("c", conto)) == 0) return Resp.No($"Il conto {conto} non esiste");
        var aliquote = new Dictionary<int, decimal>();
        using (var rdr = Command(db, "SELECT tb_codciva, tb_aliq FROM tabciva").ExecuteReader())
            while (rdr.Read()) aliquote[rdr.GetInt16(0)] = rdr.GetDecimal(1);

        string t = document ? "testmag" : "testord", m = document ? "movmag" : "movord";
        string tp = document ? "tm" : "td", mp = document ? "mm" : "mo", num = document ? "numdoc" : "numord";
        using var tx = db.BeginTransaction();
        int numero = Convert.ToInt32(Command(db, $"SELECT coalesce(max({tp}_{num}), 0) + 1 FROM {t} WHERE codditt = @d AND {tp}_tipork = @t AND {tp}_anno = @a AND {tp}_serie = @s",
            ("t", tipo), ("a", anno), ("s", serie)).ExecuteScalar());
        decimal merce = 0, iva = 0;
        int riga = 0;
        foreach (var r in s.Rows)
        {
            riga++;
            decimal quant = D(r, "quant"), prezzo = D(r, "prezzo");
            decimal valore = Math.Round(quant * prezzo * (1 - D(r, "sconto1") / 100), 2);
            decimal aliq = aliquote.TryGetValue(I(r, "codiva"), out decimal a) ? a : 0;
            // prezzonetto N: the price includes VAT.
            decimal imponibile = S(r, "prezzonetto") == "N" ? Math.Round(valore * 100 / (100 + aliq), 2) : valore;
            merce += imponibile;
            iva += S(r, "prezzonetto") == "N" ? valore - imponibile : Math.Round(valore * aliq / 100, 2);
            var cmd = Command(db, $@"INSERT INTO {m} (codditt, {mp}_tipork, {mp}_anno, {mp}_serie, {mp}_{num}, {mp}_riga, {mp}_codart, {mp}_descr, {mp}_unmis,
                    {mp}_quant, {mp}_prezzo, {mp}_valore, {mp}_codiva, {(document ? "mm_hhasin, mm_ortipo, mm_oranno, mm_orserie, mm_ornum, mm_orriga" : "mo_hhrifcli")})
                VALUES (@d, @t, @a, @s, @n, @r, @art, @descr, @um, @q, @p, @v, @iva, @rif{(document ? ", @ot, @oa, @os, @on, @or" : "")})",
                ("t", tipo), ("a", anno), ("s", serie), ("n", numero), ("r", riga), ("art", S(r, "codart", 50)), ("descr", S(r, "descr", 100)),
                ("um", S(r, "unmis", 3)), ("q", quant), ("p", prezzo), ("v", valore), ("iva", I(r, "codiva")), ("rif", S(r, "rifcliente", 50)),
                ("ot", S(r, "ortipo", 1)), ("oa", I(r, "oranno")), ("os", S(r, "orserie", 3)), ("on", I(r, "ornum")), ("or", I(r, "orriga")));
            cmd.ExecuteNonQuery();
        }
        decimal totale = merce + iva;
        int valuta = I(h, document ? "codvaluta" : "valuta");
        if (document)
            Command(db, @"INSERT INTO testmag (codditt, tm_tipork, tm_anno, tm_serie, tm_numdoc, tm_conto, tm_coddest, tm_datdoc, tm_riferim, tm_riferimpa,
                    tm_codpaga, tm_valuta, tm_cambio, tm_scorpo, tm_flcont, tm_totmerce, tm_totlordo, tm_totiva, tm_totdoc, tm_totdocv, tm_pagato, tm_pagatov)
                VALUES (@d, @t, @a, @s, @n, @c, @dest, @data, @rif, @rifpa, @pag, @val, @cambio, 'S', 'N', @merce, @merce, @iva, @tot, @totv, 0, 0)",
                ("t", tipo), ("a", anno), ("s", serie), ("n", numero), ("c", conto), ("dest", I(h, "coddest")), ("data", Data(h, "datadocumentoTXT")),
                ("rif", S(h, "riferim", 50)), ("rifpa", S(h, S(h, "riferimpa") != "" ? "riferimpa" : "riferim", 50)), ("pag", I(h, "codpaga")),
                ("val", valuta), ("cambio", D(h, "cambio")), ("merce", merce), ("iva", iva), ("tot", totale), ("totv", valuta != 0 ? totale : 0m)).ExecuteNonQuery();
        else
            Command(db, @"INSERT INTO testord (codditt, td_tipork, td_anno, td_serie, td_numord, td_conto, td_coddest, td_datord, td_riferim, td_riferimpa,
                    td_codpaga, td_note, td_confermato, td_valuta, td_cambio, td_totmerce, td_totiva, td_totdoc)
                VALUES (@d, @t, @a, @s, @n, @c, @dest, @data, @rif, @rifpa, @pag, @note, @conf, @val, @cambio, @merce, @iva, @tot)",
                ("t", tipo), ("a", anno), ("s", serie), ("n", numero), ("c", conto), ("dest", I(h, "coddest")), ("data", Data(h, "dataordineTXT")),
                ("rif", S(h, "riferim", 50)), ("rifpa", S(h, S(h, "riferimpa") != "" ? "riferimpa" : "riferim", 50)), ("pag", I(h, "codpaga")),
                ("note", S(h, "note", 2000)), ("conf", S(h, "confermato", 1)), ("val", valuta), ("cambio", D(h, "cambio")), ("merce", merce), ("iva", iva),
                ("tot", totale)).ExecuteNonQuery();
        tx.Commit();
        s.Head = null;
        s.Rows.Clear();
        // The key as the ERP returns it: type (1), year (4), series (3, blank padded), number.
        return new Resp { Esito = true, Rifout = tipo + anno.ToString("0000") + serie.PadRight(3) + numero };
    }
}

sealed class Resp
{
    public int ID;
    public bool Esito;
    public string ErrDesc, Rifout;
    public static Resp No(string why) => new Resp { Esito = false, ErrDesc = why };
}
