/*
 * Caches tblUm at construction and maps an external unit-of-measure code to its business code with
 * an exact, case-sensitive match, throwing when the unit is unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace MergeOrder
{
    public class ManagerUM
    {
        private class UM
        {
            public string codice { get; set; }
            public string codBus { get; set; }
            public string descrizione { get; set; }
            public UM(string codiceCliente, string codiceBusiness, string appDescrizione)
            {
                this.codice = codiceCliente;
                this.codBus = codiceBusiness;
                this.descrizione = appDescrizione;
            }
        }
        
        /// <summary>
        /// Loaded once by the constructor from an open connection and never refreshed, so later
        /// table changes are not seen.
        /// </summary>
        private List<UM> elenco;

        public ManagerUM(SqlConnection cnn)
        {
            SqlCommand cmd = new SqlCommand("Select [codEsterno] ,[codBusiness] ,coalesce([descrizione],'') as descrizione FROM tblUm", cnn);
            SqlDataReader dr = cmd.ExecuteReader();
            elenco = new List<UM>();

            while (dr.Read())
            {
                elenco.Add(new UM(dr.GetString(0), dr.GetString(1), dr.GetString(2)));
            }

            dr.Close();

        }


        public string getUMBusiness(string codiceUM)
        {
            // FirstOrDefault returns null only when no row matches, because codBusiness is read
            // with GetString and so is never null; duplicates resolve to the first row loaded.
            string ret = elenco.Where(item => item.codice == codiceUM).Select(item => item.codBus).FirstOrDefault();
            if (ret == null)
            {
                throw new Exception("Errore!. Unità di Misura non trovata (" + codiceUM + ")!");
            }
            else
            {
                return ret;
            }

        }
    }    
}
