/*
 * Caches tblIva in memory to translate external VAT codes into integer business codes and rates,
 * and also answers SKU-based lookups by querying the Transcoding table live over the connection
 * kept from construction. The cache is read once in the constructor, while the SKU methods run a
 * fresh query on every call, so the connection must stay open for as long as those methods are
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace MergeOrder
{
    public class ManagerIva
    {
        public const string CODICE_IVA_ITALIA = "22";
        
        private class IVA
        {
            public string codice { get; set; }
            public int codBus { get; set; }
            public string descrizione { get; set; }
            public decimal valore { get; set; }
            public IVA(string codiceCliente, int codiceBusiness, string appDescrizione, decimal appValore)
            {
                this.codice = codiceCliente;
                this.codBus = codiceBusiness;
                this.descrizione = appDescrizione;
                this.valore = appValore; 
            }
        }
        
        private List<IVA> elenco;
        /// <summary>
        /// Kept for the per-SKU queries, which run after construction.
        /// </summary>
        private SqlConnection cnn;

        public ManagerIva(SqlConnection Cnn)
        {
            this.cnn = Cnn;
            SqlCommand cmd = new SqlCommand("Select [codEsterno] ,[codIntBusiness] ,coalesce([descrizione],'') as descrizione, coalesce([valore],0.0) as valore  FROM tblIva", cnn);
            SqlDataReader dr = cmd.ExecuteReader();
            elenco = new List<IVA>();

            while (dr.Read())
            {
                elenco.Add(new IVA(dr.GetString(0), dr.GetInt32(1), dr.GetString(2), dr.GetDecimal(3)));
            }

            dr.Close();
        }


        public int getIVABusiness(string codiceIVA)
        {
            // The cast to int? makes FirstOrDefault yield null for a missing code instead of 0, so
            // a real business code of 0 is not mistaken for "not found".
            int? ret = elenco.Where(item => item.codice == codiceIVA).Select(item => (int?)item.codBus).FirstOrDefault();

            if (ret == null)
            {
                throw new Exception("Errore!. Codice iva non trovata (" + codiceIVA + ")!");
            }
            else
            {
                return ret.Value;
            }
        }

        public int getIvaBusinessSeller( string bindCommerce_Sku )
        {
            // Rows whose stored rate matches the product's rate give its business code, and the
            // appended SELECT 22 guarantees at least one row, so an SKU with no match yields 22.
            // ExecuteScalar takes the first column of the first row returned.
            SqlCommand cmd = new SqlCommand("SELECT coalesce(tblIva.codIntBusiness, 22) as codice FROM [Transcoding] as tr inner join tblIva on tr.iva=tblIva.valore where bindcommerce_sku=@bindCommerce_Sku "+
                " UNION ALL "+
                "SELECT 22", cnn);
            cmd.Parameters.AddWithValue("@bindCommerce_Sku", bindCommerce_Sku );
            return Convert.ToInt32( cmd.ExecuteScalar() );
        }

        public int getIvaBusinessVendor( string amazonVendor_Sku )
        {
            SqlCommand cmd = new SqlCommand("SELECT coalesce(tblIva.codIntBusiness, 22) as codice FROM [Transcoding] as tr inner join tblIva on tr.iva=tblIva.valore where AmazonVendor_Sku=@amazonVendor_Sku UNION ALL SELECT 22", cnn);
            cmd.Parameters.AddWithValue("@amazonVendor_Sku", amazonVendor_Sku);
            return Convert.ToInt32( cmd.ExecuteScalar() );
        }

        public decimal getValoreBusiness(string codiceIVA)
        {
            // Same nullable cast as getIVABusiness: a rate coalesced to 0.0 still returns 0
            // instead of throwing.
            decimal? ret = elenco.Where(item => item.codice == codiceIVA).Select(item => (decimal?)item.valore).FirstOrDefault();

            if (ret == null)
            {
                throw new Exception("Errore!. Valore iva non trovata (" + codiceIVA + ")!");
            }
            else
            {
                return ret.Value;
            }
        }

    }
}
