/*
 * Wraps one open SQL Server connection to the business database and a fixed set of parameterized
 * commands over its customer, order, warehouse document, currency and VAT tables. The constructor
 * opens the connection and builds every reusable command once. Each public method fills in that
 * command's parameter values, runs it and wraps any failure in an exception with an Italian
 * message and the original as inner exception. Order methods look up headers by company, type,
 * year, series and number, or by a split order code string, while document and currency methods
 * match headers by reference number plus series. Because every command shares the one connection
 * and reuses its parameter objects, calls must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace MergeOrder
{
    public class BusinessManager
    {
        /// <summary>
        /// Pairs a VAT code with its rate; getIveBusiness builds one per row of tabciva, from
        /// tb_codciva and tb_aliq.
        /// </summary>
        public class IvaBus {
            public int Codice { get; set; }
            public Decimal Aliquota { get; set; }
            public IvaBus(int codice, Decimal aliquota) {
                this.Aliquota = aliquota;
                this.Codice = codice;
            }
        }
        /// <summary>
        /// Opened in the constructor and kept open; every command below runs on it, so calls cannot
        /// overlap.
        /// </summary>
        SqlConnection cnn;
        /// <summary>
        /// Commands built once in the constructor and reused; each method overwrites the parameter
        /// values left by the previous call before executing.
        /// </summary>
        SqlCommand chkConto;
        SqlCommand chkOrdine;
        SqlCommand chkDocumento;
        SqlCommand noteOrdine;
        SqlCommand noteOrdinato;
        SqlCommand totOrdine;
        SqlCommand cmdImpostaFlagConto;
        SqlCommand cmdGetCambio;
        SqlCommand cmdImpostaValoreInValutaOrdine;
        SqlCommand cmdImpostaValoreInValutaDocumento;
        SqlCommand cmdImpostaCambioInDocumento;
        SqlCommand cmdImpostaCambioInOrdine;
        SqlCommand cmdGetRifOrd;
        SqlCommand cmdImpostaPagamentoDocumento;
        SqlCommand cmdImpostaScorporoAN;
        SqlCommand cmdImpostaValoriPagamentoEuro;
        SqlCommand cmdImpostaValoriPagamentoValuta;
        SqlCommand cmdGetIvaArticolo;
        SqlCommand cmdGetIveBusiness;
        SqlCommand cmdSistemaAnagraficheEC;

        public BusinessManager(string ConnectionString, ManagerIva mngIva)
        {
            try
            {
                // A connection failure is rethrown with the original error as inner exception, so
                // no BusinessManager is ever built without an open connection.
                cnn = new SqlConnection(ConnectionString);
                cnn.Open();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore di connessione nel collegamento a Business", ex);
            
            }

            // Customers are found by an_descr2 holding the external customer code; ControllaMastro
            // updates rows by the same key.
            chkConto = new SqlCommand("SELECT an_conto FROM anagra WHERE an_descr2 = @CustomerCode", cnn);
            chkConto.Parameters.Add(new SqlParameter("@CustomerCode", System.Data.SqlDbType.NVarChar, 100));

            // The order number is matched against td_riferimpa, the external reference, not
            // against td_numord.
            chkOrdine = new SqlCommand("SELECT Count(1) FROM TestOrd WHERE codditt=@Codditt AND td_tipork=@Tipork and  td_anno = @Anno and td_riferimpa = @Numero AND td_serie = @Serie", cnn);
            chkOrdine.Parameters.Add(new SqlParameter("@Codditt", System.Data.SqlDbType.NVarChar, 100));
            chkOrdine.Parameters.Add(new SqlParameter("@Tipork", System.Data.SqlDbType.NVarChar, 1));
            chkOrdine.Parameters.Add(new SqlParameter("@Anno", System.Data.SqlDbType.Int));
            chkOrdine.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            chkOrdine.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));

            chkDocumento = new SqlCommand("SELECT Count(1) FROM TestMag WHERE tm_riferimpa = @Numero AND tm_serie = @Serie", cnn);
            chkDocumento.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            chkDocumento.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));

            noteOrdine = new SqlCommand("UPDATE TestOrd SET td_note = @Note, td_confermato='N' WHERE codditt = @ditta  AND td_tipork=@tipork AND td_anno=@anno AND td_serie=@serie AND td_numord=@numero", cnn);
            noteOrdine.Parameters.Add(new SqlParameter("@Note", System.Data.SqlDbType.NVarChar, 2000));
            noteOrdine.Parameters.Add(new SqlParameter("@ditta", System.Data.SqlDbType.NVarChar, 12));
            noteOrdine.Parameters.Add(new SqlParameter("@tipork", System.Data.SqlDbType.NVarChar, 1));
            noteOrdine.Parameters.Add(new SqlParameter("@anno", System.Data.SqlDbType.Int));
            noteOrdine.Parameters.Add(new SqlParameter("@serie", System.Data.SqlDbType.NVarChar, 3));
            noteOrdine.Parameters.Add(new SqlParameter("@numero", System.Data.SqlDbType.Int));

            noteOrdinato = new SqlCommand("UPDATE TestOrd SET td_testonota = @Note WHERE codditt = @ditta  AND td_tipork=@tipork AND td_anno=@anno AND td_serie=@serie AND td_numord=@numero", cnn);
            noteOrdinato.Parameters.Add(new SqlParameter("@Note", System.Data.SqlDbType.NVarChar, 2000));
            noteOrdinato.Parameters.Add(new SqlParameter("@ditta", System.Data.SqlDbType.NVarChar, 12));
            noteOrdinato.Parameters.Add(new SqlParameter("@tipork", System.Data.SqlDbType.NVarChar, 1));
            noteOrdinato.Parameters.Add(new SqlParameter("@anno", System.Data.SqlDbType.Int));
            noteOrdinato.Parameters.Add(new SqlParameter("@serie", System.Data.SqlDbType.NVarChar, 3));
            noteOrdinato.Parameters.Add(new SqlParameter("@numero", System.Data.SqlDbType.Int));

            // A null td_totdoc is read as -99.99, so CheckImporto compares that value instead of
            // failing on a null.
            totOrdine = new SqlCommand("SELECT coalesce(td_totdoc,-99.99) as totdoc FROM TestOrd WHERE codditt = @ditta  AND td_tipork=@tipork AND td_anno=@anno AND td_serie=@serie AND td_numord=@numero", cnn);
            totOrdine.Parameters.Add(new SqlParameter("@ditta", System.Data.SqlDbType.NVarChar, 12));
            totOrdine.Parameters.Add(new SqlParameter("@tipork", System.Data.SqlDbType.NVarChar, 1));
            totOrdine.Parameters.Add(new SqlParameter("@anno", System.Data.SqlDbType.Int));
            totOrdine.Parameters.Add(new SqlParameter("@serie", System.Data.SqlDbType.NVarChar, 3));
            totOrdine.Parameters.Add(new SqlParameter("@numero", System.Data.SqlDbType.Int));

            // an_privato is always set to 'S'; only the other two flags come from parameters.
            cmdImpostaFlagConto = new SqlCommand(@"UPDATE anagra SET an_feescl=@An_feescl, an_tpsogiva=@An_tpsogiva, an_privato = 'S'   WHERE anagra.codditt=@ditta AND anagra.an_conto=@IdConto", cnn);
            cmdImpostaFlagConto.Parameters.Add(new SqlParameter("@An_feescl", System.Data.SqlDbType.NVarChar, 1));
            cmdImpostaFlagConto.Parameters.Add(new SqlParameter("@An_tpsogiva", System.Data.SqlDbType.NVarChar, 10));
            cmdImpostaFlagConto.Parameters.Add(new SqlParameter("@ditta", System.Data.SqlDbType.NVarChar, 12));
            cmdImpostaFlagConto.Parameters.Add(new SqlParameter("@IdConto", System.Data.SqlDbType.Int));

            // Looks for a rate dated on @data or on any of the six days before it, newest first,
            // so ExecuteScalar returns the most recent rate in that window. Example: with rates on
            // @data-1 and @data-4, the @data-1 rate is returned.
            cmdGetCambio = new SqlCommand("select wx_cambio from cambi where wx_codvalu=@CodValuta and  (wx_dtvalid = @data or wx_dtvalid = dateadd(dd, -1, @data) or wx_dtvalid = dateadd(dd, -2, @data) or wx_dtvalid = dateadd(dd, -3, @data) or wx_dtvalid = dateadd(dd, -4, @data) or wx_dtvalid = dateadd(dd, -5, @data) or wx_dtvalid = dateadd(dd, -6, @data))  ORDER BY  wx_dtvalid desc ", cnn);
            cmdGetCambio.Parameters.Add(new SqlParameter("@CodValuta", System.Data.SqlDbType.Int));
            // Typed as Date, so any time part of the DateTime passed in is dropped before
            // comparing with wx_dtvalid.
            cmdGetCambio.Parameters.Add(new SqlParameter("@data", System.Data.SqlDbType.Date));

            // Copies the order line price and value into the currency columns unchanged, with no
            // exchange rate applied; the document version below multiplies by @Cambio.
            cmdImpostaValoreInValutaOrdine = new SqlCommand(@"update movord set mo_prezvalc=mo_prezzo, mo_valorev=mo_valore from movord 
 inner join testord on movord.codditt = testord.codditt and movord.mo_tipork = testord.td_tipork and movord.mo_anno = testord.td_anno and movord.mo_serie = testord.td_serie and movord.mo_numord = testord.td_numord 
 WHERE td_riferimpa = @Numero AND td_serie = @Serie", cnn);
            cmdImpostaValoreInValutaOrdine.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            cmdImpostaValoreInValutaOrdine.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));

            // Multiplies each line by the rate: mm_prezzo 10 with @Cambio 1.2 gives mm_prezvalc
            // 12.
            cmdImpostaValoreInValutaDocumento = new SqlCommand(@"update movmag set mm_prezvalc=mm_prezzo * @Cambio, mm_valorev=mm_valore * @Cambio from movmag 
 inner join testmag on movmag.codditt = testmag.codditt and movmag.mm_tipork = testmag.tm_tipork and movmag.mm_anno = testmag.tm_anno and movmag.mm_serie = testmag.tm_serie and movmag.mm_numdoc = testmag.tm_numdoc 
 WHERE tm_riferimpa = @Numero AND tm_serie = @Serie", cnn);
            cmdImpostaValoreInValutaDocumento.Parameters.Add(new SqlParameter("@Cambio", System.Data.SqlDbType.Decimal));
            cmdImpostaValoreInValutaDocumento.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            cmdImpostaValoreInValutaDocumento.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));
            
            // Matches headers only by external reference and series, so every TestMag row with
            // that pair gets the same rate and currency.
            cmdImpostaCambioInDocumento = new SqlCommand("update testmag set tm_cambio=@Cambio, tm_valuta=@CodValuta  WHERE tm_riferimpa = @Numero AND tm_serie = @Serie", cnn);
            cmdImpostaCambioInDocumento.Parameters.Add(new SqlParameter("@Cambio", System.Data.SqlDbType.Decimal));
            cmdImpostaCambioInDocumento.Parameters.Add(new SqlParameter("@CodValuta", System.Data.SqlDbType.Int));
            cmdImpostaCambioInDocumento.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            cmdImpostaCambioInDocumento.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));
            

            cmdImpostaCambioInOrdine = new SqlCommand("update testord set td_cambio=@Cambio, td_valuta=@CodValuta  WHERE td_riferimpa = @Numero AND td_serie = @Serie", cnn);
            cmdImpostaCambioInOrdine.Parameters.Add(new SqlParameter("@Cambio", System.Data.SqlDbType.Decimal));
            cmdImpostaCambioInOrdine.Parameters.Add(new SqlParameter("@CodValuta", System.Data.SqlDbType.Int));
            cmdImpostaCambioInOrdine.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            cmdImpostaCambioInOrdine.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));

            // Finds an order line by series, the line's mo_hhrifcli and the header's td_riferim;
            // there is no ORDER BY, so when several lines match, which one comes first is not
            // fixed.
            cmdGetRifOrd = new SqlCommand(@"SELECT        movord.mo_tipork, movord.mo_anno, movord.mo_serie, movord.mo_numord, movord.mo_riga
FROM            movord INNER JOIN
                         testord ON movord.mo_numord = testord.td_numord AND movord.mo_anno = testord.td_anno AND movord.mo_serie = testord.td_serie AND 
                         movord.mo_tipork = testord.td_tipork AND movord.codditt = testord.codditt
 where mo_serie = @Serie and mo_hhrifcli = @ASIN AND td_riferim = @Numero
", cnn);
            cmdGetRifOrd.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));
            cmdGetRifOrd.Parameters.Add(new SqlParameter("@ASIN", System.Data.SqlDbType.NVarChar, 100));
            cmdGetRifOrd.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));


            cmdImpostaPagamentoDocumento = new SqlCommand("update TestMag set tm_pagato=tm_TotDoc from TestMag  WHERE tm_riferimpa = @Numero AND tm_serie = @Serie", cnn);
            cmdImpostaPagamentoDocumento.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            cmdImpostaPagamentoDocumento.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));

            cmdSistemaAnagraficheEC = new SqlCommand("update Anagra set an_codfis=@CodiceFiscale , an_tpsogiva=@TipoSogIva from anagra  WHERE an_descr2 = @CodiceBIND", cnn);
            cmdSistemaAnagraficheEC.Parameters.Add(new SqlParameter("@CodiceFiscale", System.Data.SqlDbType.NVarChar, 100));
            cmdSistemaAnagraficheEC.Parameters.Add(new SqlParameter("@TipoSogIva", System.Data.SqlDbType.NVarChar, 100));
            cmdSistemaAnagraficheEC.Parameters.Add(new SqlParameter("@CodiceBIND", System.Data.SqlDbType.NVarChar, 100));

            cmdImpostaScorporoAN = new SqlCommand("update TestMag set tm_scorpo='N' from TestMag  WHERE tm_riferimpa = @Numero AND tm_serie = @Serie", cnn);
            cmdImpostaScorporoAN.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 100));
            cmdImpostaScorporoAN.Parameters.Add(new SqlParameter("@Serie", System.Data.SqlDbType.NVarChar, 100));

            // These two commands update every TestMag row of the given type, not a single
            // document; the second also requires a non-zero tm_valuta.
            cmdImpostaValoriPagamentoEuro = new SqlCommand("update TestMag set tm_pagato=tm_totdoc from TestMag  WHERE tm_tipork = @Tipork", cnn);
            cmdImpostaValoriPagamentoEuro.Parameters.Add(new SqlParameter("@Tipork", System.Data.SqlDbType.NVarChar, 100));

            cmdImpostaValoriPagamentoValuta = new SqlCommand("update TestMag set tm_pagatov=tm_totdocv from TestMag  WHERE tm_tipork = @Tipork AND tm_valuta <> 0", cnn);
            cmdImpostaValoriPagamentoValuta.Parameters.Add(new SqlParameter("@Tipork", System.Data.SqlDbType.NVarChar, 100));

            cmdGetIvaArticolo = new SqlCommand("select ar_codiva from artico  where ar_codart=@CodArt", cnn);
            cmdGetIvaArticolo.Parameters.Add(new SqlParameter("@CodArt", System.Data.SqlDbType.NVarChar, 100));
            // Takes no parameters and reads the whole VAT table.
            cmdGetIveBusiness = new SqlCommand("select tb_codciva, tb_aliq from tabciva ", cnn);

        }

        /// <summary>
        /// Returns the an_conto of the customer with this code as a string, or "" when no row
        /// matches; if several rows match, ExecuteScalar gives the first.
        /// </summary>
        public string EsisteConto(string customerCode)
        {
            string ret;
            try
            {
                chkConto.Parameters["@CustomerCode"].Value = customerCode;
                object val = chkConto.ExecuteScalar();
                if (val == null)
                {
                    ret = "";
                }
                else
                {
                    ret = val.ToString();
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella ricerca del cliente", ex);
            }
            return ret;
        }

        /// <summary>
        /// The company code comes from application settings, not from a parameter; returns true
        /// when at least one header matches.
        /// </summary>
        public bool EsisteOrdine(string numero, string Serie, string Tipork, int Anno)
        {
            bool ret;
            try
            {
                chkOrdine.Parameters["@Codditt"].Value = MergeOrder.Properties.Settings.Default.Ditta;
                chkOrdine.Parameters["@Tipork"].Value = Tipork;
                chkOrdine.Parameters["@Anno"].Value = Anno;
                chkOrdine.Parameters["@Numero"].Value = numero;
                chkOrdine.Parameters["@Serie"].Value = Serie;
                // ExecuteScalar on COUNT always returns a number, so the parse does not see null
                // here.
                int numRec = int.Parse(chkOrdine.ExecuteScalar().ToString());
                if (numRec > 0)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella ricerca dell'ordine", ex);
            }
            return ret;
        }

        /// <summary>
        /// Matches warehouse document headers by external reference and series only, true when the
        /// count is above zero.
        /// </summary>
        public bool EsisteDocumento(string numero, string serie)
        {
            bool ret = false;
            try
            {
                chkDocumento.Parameters["@Numero"].Value = numero;
                chkDocumento.Parameters["@Serie"].Value = serie;
                int numRec = int.Parse(chkDocumento.ExecuteScalar().ToString());
                if (numRec > 0)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella ricerca dell'ordine", ex);
            }
            return ret;
        }

        /// <summary>
        /// Writes the note and sets td_confermato to 'N' on the one header identified by the full
        /// key; a key that matches nothing updates nothing and raises no error.
        /// </summary>
        public void ImpostaNote(string ditta, string tipork, int anno, string serie, int numero, string Note)
        {
            try
            {
                noteOrdine.Parameters["@Note"].Value = Note;
                noteOrdine.Parameters["@ditta"].Value = ditta;
                noteOrdine.Parameters["@tipork"].Value = tipork;
                noteOrdine.Parameters["@anno"].Value = anno;
                noteOrdine.Parameters["@serie"].Value = serie;
                noteOrdine.Parameters["@numero"].Value = numero;
                noteOrdine.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione del campo Note per l'ordine " + numero.ToString(), ex);
            }
        }
        /// <summary>
        /// Splits the order code by position: char 0 is the type, chars 1 to 4 the year, chars 5 to
        /// 7 the series (trimmed) and the rest the number. Example: "X1234AB 17" gives type "X",
        /// year 1234, series "AB", number 17. A code that is too short or not numeric where needed
        /// throws, and is rewrapped with the code in the message.
        /// </summary>
        public void ImpostaNote(string ditta, string codificaWeldelix, string Note)
        {
            try
            {
                string Tipork = codificaWeldelix.Substring(0, 1);
                int Anno = int.Parse(codificaWeldelix.Substring(1, 4));
                string Serie = codificaWeldelix.Substring(5, 3).Trim();
                int Numero = int.Parse(codificaWeldelix.Substring(8).Trim());
                this.ImpostaNote(ditta, Tipork, Anno, Serie, Numero, Note);
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella codifica dell'ordine da Weldelix (" + codificaWeldelix + ")", ex);
            }
        }
        /// <summary>
        /// Returns true only when the stored total equals totBind exactly; a mismatch throws inside
        /// the try, so callers never receive false. The catch rewraps every failure with the full
        /// key and both totals; if the read itself failed, the message shows the business total as
        /// 0.
        /// </summary>
        public bool CheckImporto(string ditta, string tipork, int anno, string serie, int numero, decimal totBind)
        {

            decimal totOrd = 0;
            try
            {
                totOrdine.Parameters["@ditta"].Value = ditta;
                totOrdine.Parameters["@tipork"].Value = tipork;
                totOrdine.Parameters["@anno"].Value = anno;
                totOrdine.Parameters["@serie"].Value = serie;
                totOrdine.Parameters["@numero"].Value = numero;
                // A missing header makes ExecuteScalar return null and ToString throw, which ends
                // up in the catch below.
                totOrd = decimal.Parse(totOrdine.ExecuteScalar().ToString());
                if (totBind == totOrd)
                {
                    return true;
                }
                else
                {
                    throw new Exception("Totale errato!");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel controllo del totale per l'ordine: " + ditta + ", " + tipork + ", " + anno.ToString() + ", " + serie + ", " + numero.ToString() + ": Bind - " + totBind.ToString() + " / Bus - " + totOrd.ToString(), ex);
            }
        }
        /// <summary>
        /// Uses the same positional split of the order code as ImpostaNote, then delegates, so
        /// mismatches surface as nested exceptions.
        /// </summary>
        public bool CheckImporto(string ditta, string codificaWeldelix, decimal totBind)
        {
            try
            {
                string Tipork = codificaWeldelix.Substring(0, 1);
                int Anno = int.Parse(codificaWeldelix.Substring(1, 4));
                string Serie = codificaWeldelix.Substring(5, 3).Trim();
                int Numero = int.Parse(codificaWeldelix.Substring(8).Trim());
                return this.CheckImporto(ditta, Tipork, Anno, Serie, Numero, totBind);
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel controllo del totale", ex);
            }
        }
        
        /// <summary>
        /// Writes td_testonota on the header identified by the full key; unlike ImpostaNote it
        /// leaves td_confermato untouched.
        /// </summary>
        public void ImpostaNoteOrdinato(string ditta, string tipork, int anno, string serie, int numero, string Note)
        {
            try
            {
                noteOrdinato.Parameters["@Note"].Value = Note;
                noteOrdinato.Parameters["@ditta"].Value = ditta;
                noteOrdinato.Parameters["@tipork"].Value = tipork;
                noteOrdinato.Parameters["@anno"].Value = anno;
                noteOrdinato.Parameters["@serie"].Value = serie;
                noteOrdinato.Parameters["@numero"].Value = numero;
                noteOrdinato.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione del campo NoteOrdine per l'ordine " + numero.ToString(), ex);
            }
        }

        /// <summary>
        /// IdConto is a string bound to an Int parameter, so a non-numeric value fails when the
        /// command runs and is reported with the account in the message.
        /// </summary>
        public void ImpostaFlagConto(string ditta,string IdConto, ManagerNazione.Nazione appNazione)
        {
            try
            {
                cmdImpostaFlagConto.Parameters["@ditta"].Value = ditta;
                cmdImpostaFlagConto.Parameters["@An_feescl"].Value = appNazione.An_feescl;
                cmdImpostaFlagConto.Parameters["@An_tpsogiva"].Value = appNazione.An_tpsogiva;
                cmdImpostaFlagConto.Parameters["@IdConto"].Value = IdConto;
                cmdImpostaFlagConto.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione dei flag per il cliente " + IdConto, ex);
            }
        }

        /// <summary>
        /// Same positional split of the order code as the other code-string overloads.
        /// </summary>
        public void ImpostaNoteOrdinato(string ditta, string codificaWeldelix, string Note)
        {
            try
            {
                string Tipork = codificaWeldelix.Substring(0, 1);
                int Anno = int.Parse(codificaWeldelix.Substring(1, 4));
                string Serie = codificaWeldelix.Substring(5, 3).Trim();
                int Numero = int.Parse(codificaWeldelix.Substring(8).Trim());
                this.ImpostaNoteOrdinato(ditta, Tipork, Anno, Serie, Numero, Note);
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella codifica dell'ordine da Weldelix (" + codificaWeldelix + ")", ex);
            }
        }

        /// <summary>
        /// Parameters are set outside the try; when no rate exists in the seven-day window,
        /// ExecuteScalar returns null, the cast throws, and the caller gets a message naming the
        /// currency without an inner exception.
        /// </summary>
        public decimal getCambioValido(int codValuta, DateTime dataOrdine)
        {
            cmdGetCambio.Parameters["@CodValuta"].Value = codValuta;
            cmdGetCambio.Parameters["@data"].Value = dataOrdine;
            
            decimal ret;

            try
            {
                ret = (decimal)cmdGetCambio.ExecuteScalar();
            }
            catch
            {
                throw new Exception("Il codice valuta " + codValuta.ToString() + " non ha cambi validi nell'ultima settimana. Controllare aggiornametno automatico!");
            }
            return ret;
        }

        /// <summary>
        /// Builds a fresh command on each call instead of a field. When TraduciGBPinSterlina is
        /// true, "GBP" is looked up as "£" in tb_desvalu; other codes are looked up as given.
        /// </summary>
        public int getIDValuta(string CodiceValutaISO, bool TraduciGBPinSterlina)
        {
            int ret;
            SqlCommand cmd = new SqlCommand("select coalesce(tb_codvalu,0) from tabvalu where  tb_desvalu = @CodiceISO", cnn);
            if (TraduciGBPinSterlina && CodiceValutaISO == "GBP")
            {
                cmd.Parameters.AddWithValue("@CodiceISO", "£");
            }
            else
            {
                cmd.Parameters.AddWithValue("@CodiceISO", CodiceValutaISO);
            }
            try
            {
                // coalesce only turns a null tb_codvalu into 0 when a row exists; with no row the
                // scalar is null, the cast throws, and the not-found message is raised.
                ret = (int)cmd.ExecuteScalar();
            }
            catch
            {
                throw new Exception("Il codice valuta ISO " + CodiceValutaISO + " non eiste nelle tabelle delle valute!");
            }
            return ret;
        }

        /// <summary>
        /// Reference number plus series can match several order headers; all of their lines get the
        /// copy.
        /// </summary>
        public void SistemaImportiInValuta(string numero, string Serie)
        {
            try
            {
                cmdImpostaValoreInValutaOrdine.Parameters["@Numero"].Value = numero;
                cmdImpostaValoreInValutaOrdine.Parameters["@Serie"].Value = Serie;
                cmdImpostaValoreInValutaOrdine.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione in valuta dell'ordine", ex);
            }
        }

        /// <summary>
        /// Marks matching documents as fully paid by copying tm_TotDoc into tm_pagato.
        /// </summary>
        public void ImpostaPagamentoDocumento(string numero, string Serie)
        {
            try
            {
                cmdImpostaPagamentoDocumento.Parameters["@Numero"].Value = numero;
                cmdImpostaPagamentoDocumento.Parameters["@Serie"].Value = Serie;
                cmdImpostaPagamentoDocumento.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione in valuta dell'ordine", ex);
            }
        }

        /// <summary>
        /// Acts only for nations whose Serie is "EC" or "UK"; for any other Serie it returns
        /// without touching the database.
        /// </summary>
        public void ControllaMastro(string cliente, ManagerNazione.Nazione nazione)
        {
            if (nazione.Serie == "EC" || nazione.Serie == "UK")
            {
                try
                {

                    // Writes a fixed codice fiscale value and the nation's VAT subject type into
                    // every customer row whose an_descr2 equals the given code.
                    cmdSistemaAnagraficheEC.Parameters["@CodiceFiscale"].Value = "OO99999999999";
                    cmdSistemaAnagraficheEC.Parameters["@TipoSogIva"].Value = nazione.An_tpsogiva;
                    cmdSistemaAnagraficheEC.Parameters["@CodiceBIND"].Value = cliente;
                    cmdSistemaAnagraficheEC.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nell'aggiornamento delle anagrafiche cliente " + cliente + " per sistemazione Mastro", ex);
                }
            }
        }

        /// <summary>
        /// The amount update runs first, then the currency update for the same type; they write
        /// different columns, so a failure in the second leaves the first applied.
        /// </summary>
        public void ImpostaValoriPagamento(string Tipork)
        {
            try
            {
                cmdImpostaValoriPagamentoEuro.Parameters["@Tipork"].Value = Tipork;
                cmdImpostaValoriPagamentoEuro.ExecuteNonQuery();

                cmdImpostaValoriPagamentoValuta.Parameters["@Tipork"].Value = Tipork;
                cmdImpostaValoriPagamentoValuta.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione dei valori deoi pagamenti", ex);
            }
        }

        /// <summary>
        /// Sets tm_scorpo to 'N' on every document header matching the reference and series.
        /// </summary>
        public void ImpostaScorporoA_N(string numero, string Serie)
        {
            try
            {
                cmdImpostaScorporoAN.Parameters["@Numero"].Value = numero;
                cmdImpostaScorporoAN.Parameters["@Serie"].Value = Serie;
                cmdImpostaScorporoAN.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione del valore di SCORPORO", ex);
            }
        }

        /// <summary>
        /// The rate passed in is applied directly to each line, with no rounding in this code.
        /// </summary>
        public void SistemaImportiInValutaDocumento(string numero, string Serie, decimal cambio)
        {
            try
            {
                cmdImpostaValoreInValutaDocumento.Parameters["@Cambio"].Value = cambio;
                cmdImpostaValoreInValutaDocumento.Parameters["@Numero"].Value = numero;
                cmdImpostaValoreInValutaDocumento.Parameters["@Serie"].Value = Serie;
                cmdImpostaValoreInValutaDocumento.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione in valuta dell'ordine", ex);
            }
        }

        /// <summary>
        /// Sets the header rate and currency code; line values are updated separately by
        /// SistemaImportiInValutaDocumento.
        /// </summary>
        public void ImpostaCambioInDocumento(string numero, string Serie, decimal Cambio, int CodValuta)
        {
            try
            {
                cmdImpostaCambioInDocumento.Parameters["@CodValuta"].Value = CodValuta;
                cmdImpostaCambioInDocumento.Parameters["@Cambio"].Value = Cambio;
                cmdImpostaCambioInDocumento.Parameters["@Numero"].Value = numero;
                cmdImpostaCambioInDocumento.Parameters["@Serie"].Value = Serie;
                cmdImpostaCambioInDocumento.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione in valuta dell'ordine", ex);
            }
        }

        /// <summary>
        /// Order counterpart of ImpostaCambioInDocumento, matching TestOrd by td_riferimpa and
        /// series.
        /// </summary>
        public void ImpostaCambioInOrdine(string numero, string Serie, decimal Cambio, int CodValuta)
        {
            try
            {
                cmdImpostaCambioInOrdine.Parameters["@CodValuta"].Value = CodValuta;
                cmdImpostaCambioInOrdine.Parameters["@Cambio"].Value = Cambio;
                cmdImpostaCambioInOrdine.Parameters["@Numero"].Value = numero;
                cmdImpostaCambioInOrdine.Parameters["@Serie"].Value = Serie;
                cmdImpostaCambioInOrdine.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'impostazione in valuta dell'ordine", ex);
            }
        }

        /// <summary>
        /// On a match, fills the out values from the first row read and returns true; otherwise
        /// sets them to empty strings and zeros and returns false.
        /// </summary>
        public bool ImpostaDatiOrdine(string Serie, string ASIN, string Numero, out string Tipo, out int anno, out string serie, out int numord, out int riga)
        {
            cmdGetRifOrd.Parameters["@Serie"].Value = Serie;
            cmdGetRifOrd.Parameters["@ASIN"].Value = ASIN;
            cmdGetRifOrd.Parameters["@Numero"].Value = Numero;

            bool ret;
            SqlDataReader rdr = cmdGetRifOrd.ExecuteReader();
            if (rdr.Read())
            {
                Tipo = rdr["mo_tipork"].ToString();
                anno = int.Parse(rdr["mo_anno"].ToString());
                serie = rdr["mo_serie"].ToString();
                numord = int.Parse(rdr["mo_numord"].ToString());
                riga = int.Parse(rdr["mo_riga"].ToString());
                ret = true;
            }
            else
            {
                Tipo = "";
                anno = 0;
                serie = "";
                numord = 0;
                riga = 0;
                ret = false;
            }
            // The reader is closed before returning because an open reader on the shared
            // connection blocks other commands unless the connection string enables multiple
            // active result sets.
            rdr.Close();
            return ret;
        }

        /// <summary>
        /// Fills an_nome and an_cognome for the chosen accounts by splitting an_descr1 at its first
        /// space. Example: "AB CD EF" gives an_nome "AB" and an_cognome "CD EF"; both are cut to 30
        /// characters.
        /// </summary>
        public void AggiornaNomi()
        {
            try
            {
                // SUBSTRING from position 0 with length CHARINDEX returns the text before the
                // space. Only rows with an_persfg 'F', an_tipo 'C', an_conto starting 41 to 47, a
                // space in an_descr1 and an empty or null an_nome are changed, so names already
                // set stay as they are.
                string cmdTxt = @"Update anagra set an_nome=convert(nvarchar(30),substring(an_descr1,0,CHARINDEX(' ',an_descr1))), an_cognome=convert(nvarchar(30),substring(an_descr1,CHARINDEX(' ',an_descr1)+1, LEN(an_descr1)-(CHARINDEX(' ',an_descr1))))" +
                                  "  where an_persfg = 'F' and(an_conto like '41%' or an_conto like '42%' or an_conto like '43%'" +
                                  " or an_conto like '44%'  or an_conto like '45%'  or an_conto like '46%'  or an_conto like '47%') " +
                                  " and CHARINDEX(' ',an_descr1)<> LEN(an_descr1) and CHARINDEX(' ',an_descr1)> 0 and an_tipo = 'C' and coalesce(an_nome,'') = ''";
                SqlCommand cmd = new SqlCommand(cmdTxt, cnn);
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'assegnazione dei nomi in anagrafica", ex);
            }
        }

        /// <summary>
        /// Returns the article's ar_codiva, or 0 when no row matches (Convert.ToInt32 of null is 0)
        /// or the read fails for any reason. When GetIvaDefault is true, a 0 is replaced by the
        /// CodIva of the nation whose CodNazione is ManagerNazione.CODICE_NAZIONE_ITALIA; it stays
        /// 0 if no nation matches.
        /// </summary>
        public int GetCodiceIvaArticolo(string CodArt, bool GetIvaDefault, ManagerNazione mngNaz)
        {
            int r = 0;
            try
            {
                cmdGetIvaArticolo.Parameters["@CodArt"].Value = CodArt;
                r = Convert.ToInt32(cmdGetIvaArticolo.ExecuteScalar());
            }
            catch (Exception)
            {
                r = 0;
            }

            if (GetIvaDefault)
            {
                if (r == 0)
                {
                    r = mngNaz.Nazioni.Where(ita => ita.CodNazione == ManagerNazione.CODICE_NAZIONE_ITALIA).Select(ita => ita.CodIva).FirstOrDefault();
                }
            }

            return r;
        }

        /// <summary>
        /// Reads every tabciva row into a new list; tb_codciva is read with GetInt16, so that
        /// column must hold a 16-bit integer or the read throws and is rewrapped.
        /// </summary>
        public List<IvaBus> getIveBusiness()
        {
            List<IvaBus> ret = new List<IvaBus>();
            SqlDataReader rdr = null;
            try
            {
                rdr = cmdGetIveBusiness.ExecuteReader();
                while (rdr.Read())
                {
                    ret.Add(new IvaBus(rdr.GetInt16(0), rdr.GetDecimal(1)));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella lettura delle aliquote IVA", ex);
            }
            finally
            {
                // If ExecuteReader itself failed, rdr is still null; the inner catch swallows that
                // error so the wrapped read error is the one that reaches the caller.
                try
                {
                    rdr.Close();
                }
                catch (Exception) { }
            }

            return ret;
        }
    }
}
