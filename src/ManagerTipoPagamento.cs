/*
 * Loads tblTipoPagamento once into memory and translates external payment-type codes into business
 * codes, case-insensitively, throwing when a code is not recognised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace MergeOrder
{
    public class ManagerTipoPagamento
    {
        class TipoPagamento
        {
            public string codice { get; set; }
            public string codBus { get; set; }
            public string descrizione { get; set; }
            public TipoPagamento(string codiceCliente, string codiceBusiness, string appDescrizione)
            {
                this.codice = codiceCliente;
                this.codBus = codiceBusiness;
                this.descrizione = appDescrizione;
            }
        }
        
        private List<TipoPagamento> elenco;

        public ManagerTipoPagamento(SqlConnection cnn)
        {
            // Only descrizione is protected from NULL by coalesce; a NULL codEsterno or
            // codBusiness would make GetString throw.
            SqlCommand cmd = new SqlCommand("Select [codEsterno] ,[codBusiness] ,coalesce([descrizione],'') as descrizione FROM tblTipoPagamento", cnn);
            SqlDataReader dr = cmd.ExecuteReader();
            elenco = new List<TipoPagamento>();

            while (dr.Read())
            {
                elenco.Add(new TipoPagamento(dr.GetString(0), dr.GetString(1), dr.GetString(2)));
            }

            dr.Close();

        }


        public string getTipoPagamentoBusiness(string codiceTP)
        {
            // Both sides are upper-cased, so "pp" matches a stored "PP". codiceTP must not be
            // null, since ToUpper is called on it, and the first matching row wins when codes are
            // duplicated.
            string ret = elenco.Where(item => item.codice.ToUpper() == codiceTP.ToUpper()).Select(item => item.codBus).FirstOrDefault();
            if (ret == null)
            {
                throw new Exception("Errore nel tipo pagamento! Il codice " + codiceTP + " non è stato riconosciuto");
            }
            else
            {
                return ret;
            }
        }
    }
}
