/*
 * Reads country records from the Nazione table. The constructor prepares two commands on the given
 * connection and immediately loads every row into the public Nazioni list, while getNazione
 * queries a single country by name each time it is called. getIDValuta searches only the cached
 * list, so rows added to the table later are seen by getNazione but not by getIDValuta. The
 * constructor also opens a second connection from ConnectionStringBus and holds it in cnnBus. Both
 * readers build Nazione objects with the same column mapping.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace MergeOrder
{
    public class ManagerNazione
    {
        public const string CODICE_NAZIONE_ITALIA = "I";

        SqlCommand SqlCercaNazione;
        SqlCommand SqlCaricaNazioni;
        SqlConnection cnnBus;

        /// <summary>
        /// Replaced wholesale by CaricaNazioni; holds one entry per row of Nazione at load time.
        /// </summary>
        public List<Nazione> Nazioni { get; set; }

        public ManagerNazione(SqlConnection cnn, string ConnectionStringBus)
        {
            cnnBus = new SqlConnection(ConnectionStringBus);
            cnnBus.Open();
            SqlCercaNazione = new SqlCommand("Select [na_Nazione] ,[na_CodNazione] ,[na_TipoBolla] ,[na_Serie] ,[na_Valuta],  [na_CodIva] ,[na_CodEse] ,[na_mastro],[na_TipoBollaNOPIVA],[na_CodIvaPIVA], [na_ControPVendita]  , [na_An_feescl], [na_An_tpsogiva], [na_ValutaCodInt], [na_TipoDocumento]   FROM Nazione WHERE na_Nazione=@Nazione", cnn);
            SqlCercaNazione.Parameters.Add(new SqlParameter("@Nazione", System.Data.SqlDbType.NVarChar, 50));

            SqlCaricaNazioni = new SqlCommand("Select [na_Nazione] ,[na_CodNazione] ,[na_TipoBolla] ,[na_Serie] ,[na_Valuta],  [na_CodIva] ,[na_CodEse] ,[na_mastro],[na_TipoBollaNOPIVA],[na_CodIvaPIVA], [na_ControPVendita]  , [na_An_feescl], [na_An_tpsogiva], [na_ValutaCodInt] , [na_TipoDocumento]  FROM Nazione ", cnn);

            CaricaNazioni();


        }

        private void CaricaNazioni()
        {
            // A new list is created on every load, so earlier references to Nazioni keep the old
            // contents.
            Nazioni = new List<Nazione>();
            SqlDataReader dr = SqlCaricaNazioni.ExecuteReader();



            while (dr.Read())
            {
                // Columns are read by name through GetOrdinal, so the SELECT order does not
                // matter, but the constructor's argument order does: TipoBollaNOPIVA is passed
                // fourth although it is selected ninth. GetString and GetInt32 need non-NULL
                // values in every column.
                Nazioni.Add(
                    new Nazione(
                        dr.GetString(dr.GetOrdinal("na_Nazione")),
                        dr.GetString(dr.GetOrdinal("na_CodNazione")),
                        dr.GetInt32(dr.GetOrdinal("na_TipoBolla")),
                        dr.GetInt32(dr.GetOrdinal("na_TipoBollaNOPIVA")),
                        dr.GetString(dr.GetOrdinal("na_Serie")),
                        dr.GetInt32(dr.GetOrdinal("na_Valuta")),
                        dr.GetInt32(dr.GetOrdinal("na_CodIva")),
                        dr.GetInt32(dr.GetOrdinal("na_CodEse")),
                        dr.GetInt32(dr.GetOrdinal("na_mastro")),
                        dr.GetInt32(dr.GetOrdinal("na_CodIvaPIVA")),
                        dr.GetInt32(dr.GetOrdinal("na_ControPVendita")),
                        dr.GetString(dr.GetOrdinal("na_An_feescl")),
                        dr.GetString(dr.GetOrdinal("na_An_tpsogiva")),
                        dr.GetString(dr.GetOrdinal("na_ValutaCodInt")),
                        dr.GetString(dr.GetOrdinal("na_TipoDocumento"))
                       )
                    );


            }

            dr.Close();

        }


        public Nazione getNazione(string nazione)
        {
            Nazione ret = null;
            SqlCercaNazione.Parameters["@Nazione"].Value = nazione;
            // Runs on the same connection as the constructor's load; the reader is closed before
            // returning so the command can run again on the next call.
            SqlDataReader dr = SqlCercaNazione.ExecuteReader();

            // If several rows share the name, the last one read is returned; if none match, ret
            // stays null.
            while (dr.Read())
            {
                ret = new Nazione(
                    dr.GetString(dr.GetOrdinal("na_Nazione")),
                        dr.GetString(dr.GetOrdinal("na_CodNazione")),
                        dr.GetInt32(dr.GetOrdinal("na_TipoBolla")),
                        dr.GetInt32(dr.GetOrdinal("na_TipoBollaNOPIVA")),
                        dr.GetString(dr.GetOrdinal("na_Serie")),
                        dr.GetInt32(dr.GetOrdinal("na_Valuta")),
                        dr.GetInt32(dr.GetOrdinal("na_CodIva")),
                        dr.GetInt32(dr.GetOrdinal("na_CodEse")),
                        dr.GetInt32(dr.GetOrdinal("na_mastro")),
                        dr.GetInt32(dr.GetOrdinal("na_CodIvaPIVA")),
                        dr.GetInt32(dr.GetOrdinal("na_ControPVendita")),
                        dr.GetString(dr.GetOrdinal("na_An_feescl")),
                        dr.GetString(dr.GetOrdinal("na_An_tpsogiva")),
                        dr.GetString(dr.GetOrdinal("na_ValutaCodInt")),
                        dr.GetString(dr.GetOrdinal("na_TipoDocumento"))
                    );
            }

            dr.Close();

            return ret;
        }

        public int? getIDValuta(string CodiceValuta)
        {
             // Ordinal, case-sensitive comparison on ValutaCodInt; when several countries share a
             // currency, the first in load order supplies the id. A code held by no country
             // returns null rather than throwing, unlike the lookups in the other managers.
             Nazione nazi = Nazioni.Where( app => app.ValutaCodInt == CodiceValuta ).FirstOrDefault();
             return nazi == null ? (int?)null :  nazi.Valuta;
        }

        /// <summary>
        /// Data holder for one Nazione row; all values are set by the constructor, with Nome taken
        /// from na_Nazione and CodEsenzione from na_CodEse.
        /// </summary>
        public class Nazione
        {
            public string Nome { get; set; }
            public string CodNazione { get; set; }
            public int TipoBolla { get; set; }
            public int TipoBollaNOPIVA { get; set; }
            public string Serie { get; set; }
            public int Valuta { get; set; }
            public int CodIva { get; set; }
            public int CodEsenzione { get; set; }
            public int Mastro { get; set; }
            public int CodIvaPIVA { get; set; }
            public int ControPVendita { get; set; }
            public string An_feescl { get; set; }
            public string An_tpsogiva { get; set; }
            public string ValutaCodInt { get; set; }
            public string TipoDocumento { get; set; }
            public Nazione(string _nazione, string _Codice, int _TipoBolla, int _TipoBollaNOPIVA, string _Serie, int _Valuta, int _CodIva, int _CodEsenzione, int _Mastro, int _CodIvaPIVA, int _ControPVendita, string _An_feescl, string _An_tpsogiva, string _ValutaCodInt, string _TipoDocumento)
            {
                this.Nome = _nazione;
                this.CodNazione = _Codice;
                this.TipoBolla = _TipoBolla;
                this.TipoBollaNOPIVA = _TipoBollaNOPIVA;
                this.Serie = _Serie;
                this.Valuta = _Valuta;
                this.CodIva = _CodIva;
                this.CodEsenzione = _CodEsenzione;
                this.Mastro = _Mastro;
                this.CodIvaPIVA = _CodIvaPIVA;
                this.ControPVendita = _ControPVendita;
                this.An_feescl = _An_feescl;
                this.An_tpsogiva = _An_tpsogiva;
                this.ValutaCodInt = _ValutaCodInt;
                this.TipoDocumento = _TipoDocumento;
            }
            /// <summary>
            /// Returns only the name, so converting a Nazione to a string yields its na_Nazione
            /// value.
            /// </summary>
            public override string ToString()
            {
                return Nome;
            }
        }
    }
}
