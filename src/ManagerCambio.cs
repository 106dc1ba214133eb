/*
 * Loads exchange rates from an XML feed into an in-memory list, writes them to the cambi table,
 * and then copies them into tabvalu and testmag. The constructor prepares parameterised commands
 * on one connection and reads the currency table. CaricaCambi fills the list, SalvaCambi saves it
 * one currency and one day at a time while filling gaps, and AggiornaCambiInData copies rates onto
 * documents. Every command shares busCnn, so the connection has to be open at construction and
 * while these methods run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Xml;
using System.Net;

namespace MergeOrder
{
    class ManagerCambio
    {
        /// <summary>
        /// Holds the rates collected by CaricaCambi and saved by SalvaCambi; SalvaCambi shifts the
        /// dates of these same objects while it saves them.
        /// </summary>
        List<Cambio> cambi;
        ManagerNazione mngNaz;
        SqlCommand EsisteCambio;
        SqlCommand EliminaCambio;
        SqlCommand InserisceCambio;
        SqlCommand AggiornaValuta;
        SqlCommand AggiornaCambioInData;
        /// <summary>
        /// Holds the currencies read from tabvalu at construction; they are used as a fallback
        /// lookup when mngNaz has no id for a feed currency code.
        /// </summary>
        private List<ValutaInBus> ValuteInBus;

        /// <summary>
        /// Holds one rate for one business currency id on one validity day; its date is mutable and
        /// SalvaCambi advances it.
        /// </summary>
        public class Cambio {
            public int IdValutaBusiness { get; set; }
            public string CodiceValuta { get; set; }
            public decimal Valore { get; set; }
            public DateTime  dataValidita { get; set; }

            public Cambio(int _IdValutaBusiness,  string _CodiceValuta, decimal _Valore, DateTime data)
            {
                IdValutaBusiness = _IdValutaBusiness;
                CodiceValuta = _CodiceValuta;
                Valore = _Valore;
                dataValidita = data;
            }
        }

        public ManagerCambio(ManagerNazione _mngNaz, SqlConnection busCnn) 
        {
            cambi = new List<Cambio>();
            mngNaz = _mngNaz;

            // Inizializzo i comandi
            EsisteCambio = new SqlCommand("SELECT count(1) FROM cambi WHERE wx_codvalu = @CodValuta AND wx_dtvalid = @DataValuta", busCnn);
            EsisteCambio.Parameters.Add(new SqlParameter("@CodValuta", System.Data.SqlDbType.Int));
            EsisteCambio.Parameters.Add(new SqlParameter("@DataValuta", System.Data.SqlDbType.Date));

            EliminaCambio = new SqlCommand("DELETE FROM cambi WHERE wx_codvalu = @CodValuta AND wx_dtvalid = @DataValuta", busCnn);
            EliminaCambio.Parameters.Add(new SqlParameter("@CodValuta", System.Data.SqlDbType.Int));
            EliminaCambio.Parameters.Add(new SqlParameter("@DataValuta", System.Data.SqlDbType.Date));

            InserisceCambio = new SqlCommand("INSERT INTO cambi VALUES (@CodValuta , @DataValuta , @Cambio)", busCnn);
            InserisceCambio.Parameters.Add(new SqlParameter("@CodValuta", System.Data.SqlDbType.Int));
            InserisceCambio.Parameters.Add(new SqlParameter("@DataValuta", System.Data.SqlDbType.Date));
            InserisceCambio.Parameters.Add(new SqlParameter("@Cambio", System.Data.SqlDbType.Decimal));

            // Sets each currency's tb_cambeuro to its rate on the latest wx_dtvalid date found in
            // cambi.
            AggiornaValuta = new SqlCommand("update tabvalu set tb_cambeuro=wx_cambio  " +
                                                "from cambi " +
                                                    "inner join tabvalu on wx_codvalu = tb_codvalu " +
                                                    " inner join (select MAX(wx_dtvalid) as dataMax, wx_codvalu as otsvaluta from cambi group by wx_codvalu) as ultimo " +
                                                        "on ultimo.dataMax = cambi.wx_dtvalid and ultimo.otsvaluta = cambi.wx_codvalu", busCnn);

            // Copies the rate for the document date onto each testmag row that has a non-zero
            // currency, a different rate and tm_flcont set to 'N'.
            AggiornaCambioInData = new SqlCommand("UPDATE [testmag] SET tm_cambio = wx_cambio   " +
                                                  "FROM [testmag] inner join [cambi] on cambi.wx_dtvalid = tm_datdoc and cambi.wx_codvalu = testmag.tm_valuta   " +
                                                  "where tm_valuta <> 0 and (tm_cambio <> wx_cambio ) AND tm_flcont= 'N' ", busCnn);

            
            ValuteInBus=new List<ValutaInBus>();
            SqlCommand cmd = new SqlCommand("select tb_codvalu, tb_desvalu from tabvalu ", busCnn);
            SqlDataReader dr=null;
            // Any read error is swallowed, so construction does not fail but ValuteInBus may be
            // partly filled or empty; GetInt16 expects tb_codvalu to be a 16-bit column.
            try
            {
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ValuteInBus.Add(new ValutaInBus(dr.GetInt16(0), dr.GetString(1))); 
                }
            }
            catch (Exception) { }
            finally
            {
                if (dr != null)
                {
                    try { dr.Close(); }
                    catch (Exception) { }
                }
            }


        }

        public void SalvaCambi()
        {
            SalvaCambi(true);
        }

        public void SalvaCambi(bool AggiornaCambi)
        {
            Cambio prev = null;

            // Sorting by currency and then by date puts each currency's rates together and in
            // order, which the gap filling below relies on.
            List<Cambio> appCambi = (from cmb in cambi orderby cmb.IdValutaBusiness, cmb.dataValidita select cmb).ToList()  ;
            foreach (Cambio chiave in appCambi)
            {
                // Variabile prev al primo giro di ogni valuta è vuota o di un'altra valuta quindi salto il codice per le date mancanti
                if (prev != null && prev.IdValutaBusiness == chiave.IdValutaBusiness)
                {
                    // Days between two rates of the same currency get the earlier rate: with rates
                    // on Monday and Wednesday, prev arrives here dated Tuesday and is saved with
                    // Monday's value before Wednesday's rate is written.
                    while (prev.dataValidita < chiave.dataValidita)
                    {
                        AggiornaCambioBusiness(prev);
                        prev.dataValidita = prev.dataValidita.AddDays(1);
                    }
                }
                AggiornaCambioBusiness(chiave);
                prev = chiave;
                // Moving prev one day ahead makes the next iteration start filling from the day
                // after this rate; this changes the object stored in cambi itself.
                prev.dataValidita=prev.dataValidita.AddDays(1);
                // If the day after the last rate is today, today is also saved with that rate.
                if (prev.dataValidita.Date == DateTime.Now.Date)
                {
                    AggiornaCambioBusiness(prev);
                }
            }
            // Runs once, after all rows are written, so that tabvalu picks up the rate from the
            // latest date of each currency.
            AggiornaValuta.ExecuteNonQuery();
        }


        private void AggiornaCambioBusiness(Cambio appCambio)
        {
            // Cancella un cambio nel database devo fare sempre l'operazione di cancellazione poichè potrebbero
            // esistere dei cambi su un giorno in questo caso se lanciassi soltanto l'inserimento avrei un errore
            // sulla chiave primaria duplicata
            EliminaCambio.Parameters["@CodValuta"].Value = appCambio.IdValutaBusiness;
            EliminaCambio.Parameters["@DataValuta"].Value = appCambio.dataValidita;
            EliminaCambio.ExecuteNonQuery();

            InserisceCambio.Parameters["@CodValuta"].Value = appCambio.IdValutaBusiness;
            InserisceCambio.Parameters["@DataValuta"].Value = appCambio.dataValidita;
            InserisceCambio.Parameters["@Cambio"].Value = appCambio.Valore;
            InserisceCambio.ExecuteNonQuery();

        }

        public void CaricaCambi(string URLCambi)
        {
            string XMLString = DownloadString(URLCambi);
            String currency;
            DateTime data;
            int? valuta;
            Decimal rate;
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.LoadXml(XMLString);

            // Takes the root element as the document's second child node, which assumes one node,
            // such as the XML declaration, comes before it.
            XmlNode gesmessage = xmlDoc.ChildNodes[1];

            XmlNode current=null;

            // Keeps the last child named Cube in any letter case; if there is none, no rates are
            // loaded.
            foreach (XmlNode x in gesmessage.ChildNodes)
            {
                if (x.Name.ToUpper() == "CUBE")
                {
                    current = x;
                }
            }

            if (current != null)
            {
                foreach (XmlNode cube in current.ChildNodes)
                {
                    // Only Cube nodes with a time attribute are treated as dates, and that
                    // attribute is parsed with DateTime.Parse in the current culture; their child
                    // nodes that carry currency and rate attributes are the individual rates.
                    if (cube.Attributes["time"] != null)
                    {
                        data = DateTime.Parse(cube.Attributes["time"].Value);

                        foreach (XmlNode cube1 in cube.ChildNodes)
                        {
                            if (cube1.Attributes["currency"] != null && cube1.Attributes["rate"] != null)
                            {
                                currency = cube1.Attributes["currency"].Value;
                                // Currency codes are resolved first through mngNaz and then
                                // against ValuteInBus; a code found in neither is skipped.
                                valuta = mngNaz.getIDValuta(currency);
                                if (!valuta.HasValue)
                                {
                                    ValutaInBus vl = (from val in ValuteInBus where val.codice == currency select val).FirstOrDefault<ValutaInBus>();
                                    if (vl != null)
                                        valuta = vl.Id;
                                }

                                if (valuta.HasValue)                                                           
                                {   
                                    // The rate is parsed with the invariant culture, so a dot is
                                    // the decimal separator whatever the system settings are.
                                    rate = decimal.Parse(cube1.Attributes["rate"].Value, CultureInfo.InvariantCulture);
                                    cambi.Add(new Cambio(valuta.Value, currency,rate , data));
                                    // aggiunge i cambi anche per sabato e domenica se il giorno è venerdì
                                    if (data.DayOfWeek == DayOfWeek.Friday)
                                    {
                                        cambi.Add(new Cambio(valuta.Value, currency, rate, data.AddDays(1)));
                                        cambi.Add(new Cambio(valuta.Value, currency, rate, data.AddDays(2)));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Downloads the feed as one string; the WebClient is disposed straight after, and network
        /// errors propagate to the caller of CaricaCambi.
        /// </summary>
        string DownloadString(string address)
        {
            string text;
            using (WebClient client = new WebClient())
            {
                text = client.DownloadString(address);
            }
            return text;
        }

        public void AggiornaCambiInData() {
            try
            {
                // Failures are rethrown wrapped in a new exception that keeps the original as its
                // inner exception.
                AggiornaCambioInData.ExecuteNonQuery();
            }
            catch (Exception e) {
                throw new Exception("Errore nell'aggiornamento dei cmbi dei documenti UK", e);
            
            }
        }
        /// <summary>
        /// Represents a currency row from tabvalu: its numeric code and the tb_desvalu text that
        /// feed currency codes are compared against.
        /// </summary>
        private class ValutaInBus {
            public int Id { get; set; }
            public string codice { get; set; }

            public ValutaInBus(int id, string codice) {
                Id = id;
                this.codice = codice;
            }
        }
    }

}
