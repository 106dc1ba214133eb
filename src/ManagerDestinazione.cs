/*
 * Loads the whole tblDestinazione table once, at construction, into an in-memory list, then
 * translates an external destination code into its business code with no further database access.
 * The connection passed in must already be open, and a lookup of an unknown code throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace MergeOrder
{
    public class ManagerDestinazione
    {
        private class Destinazione
        {
            public string codice { get; set; }
            public string codBus { get; set; }
            public string descrizione { get; set; }
            public Destinazione(string codiceCliente, string codiceBusiness, string appDescrizione)
            {
                this.codice = codiceCliente;
                this.codBus = codiceBusiness;
                this.descrizione = appDescrizione;
            }
        }
        /// <summary>
        /// Filled only by the constructor; lookups read it and never change it.
        /// </summary>
        private List<Destinazione> elenco;

        public ManagerDestinazione(SqlConnection cnn)
        {
            // descrizione is coalesced to an empty string so GetString never meets a NULL there;
            // codEsterno and codBusiness get no such guard.
            SqlCommand cmd = new SqlCommand("Select [codEsterno] ,[codBusiness] ,coalesce([descrizione],'') as descrizione FROM tblDestinazione", cnn);
            SqlDataReader dr = cmd.ExecuteReader();
            elenco = new List<Destinazione>();

            while (dr.Read())
            {
                elenco.Add(new Destinazione(dr.GetString(0), dr.GetString(1), dr.GetString(2)));
            }

            dr.Close();
        }


        public string getDestBusiness(string codiceDest)
        {
            // Exact, case-sensitive match; with duplicate codes the first loaded row wins.
            string ret = elenco.Where(item => item.codice == codiceDest).Select(item => item.codBus).FirstOrDefault();
            if (ret == null)
            {
                throw new Exception("Errore!. Destinazione non trovata (" + codiceDest + ")!");
            }
            else
            {
                return ret;
            }

        }
    }
}
