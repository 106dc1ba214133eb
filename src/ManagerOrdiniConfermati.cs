/*
 * Gathers order rows, either as lists of text fields or as rows read by a SQL query, and keeps
 * them in one list on the manager instance. Rows with the same IDOrdine are grouped into OrdineCSV
 * objects. Each order can then be written to the local OrdineCSV and RigaCSV tables, or sent to a
 * SOAP service as an order or a document. Each upload is a chain of calls in one service session:
 * missing articles first, then a header, then one call per row, then a closing save. The usual
 * order of calls is: load rows (addRiga, addRighe or CaricaDaDBRighe), then RiorganizzaOrdini,
 * then ImpostaQtaFatturata for each order when documents are built, then SalvaOrdini, Importa or
 * ImportaDocumento.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Xml;

using System.Data.SqlClient;
using log4net;
using log4net.Config;
using System.IO;

namespace MergeOrder
{
    /// <summary>
    /// One instance owns the list of rows loaded so far and three SQL commands bound to the
    /// connection given to the constructor. That connection must already be open when SalvaOrdine
    /// runs, because SalvaOrdine begins a transaction on it.
    /// </summary>
    public class ManagerOrdiniConfermati
    {
        /// <summary>
        /// Marker strings that can appear inside a row's NotaProdotto. addRighe uses them to pick
        /// rows and then strips them before the note is stored or sent.
        /// </summary>
        public static class FLAGNOTE {
            public static readonly string PR = "#PR#";
            public static string DF = "#DF#";
            public static string FA = "#FA#";

            /// <summary>
            /// Returns true only when the note begins with the DF marker. A DF marker further
            /// inside the text does not count, and a null NotaProdotto throws here.
            /// </summary>
            public static Boolean isDF(OrdineCSV.Riga appRiga)
            {

               return appRiga.NotaProdotto.StartsWith(DF);
            }
            
            /// <summary>
            /// Changes the row in place. Every occurrence of each of the three markers is removed,
            /// wherever it sits in the note. For example "#DF#Fragile #FA#" becomes "Fragile ".
            /// Surrounding spaces are kept, and a note made only of markers ends up empty.
            /// </summary>
            public static void rimuovi(OrdineCSV.Riga appRiga) { 

                string appStringa = appRiga.NotaProdotto;
                appStringa = appStringa.Replace(PR, "");
                appStringa = appStringa.Replace(DF, "");
                appStringa = appStringa.Replace(FA, "");
                appRiga.NotaProdotto = appStringa;
            }

        }

        /// <summary>
        /// An order built from rows that share an IDOrdine. The header values come from the first
        /// row. The nation, destination code and exchange rate are looked up once, in the
        /// constructor. The get* methods turn these values into the XML strings the upload methods
        /// send to the service.
        /// </summary>
        public class OrdineCSV
        {
            /// <summary>
            /// Gives the currency, the exchange-rate switch (ValutaCodInt), the VAT code, the
            /// exemption code and TipoDocumento. These are used in the XML and in the existence
            /// check in Importa. RiorganizzaOrdini always passes the nation fetched for "Italia".
            /// </summary>
            public ManagerNazione.Nazione OrdNazione;
            public String IDOrdine { get; set; }
            public DateTime DataOrdine { get; set; }
            public String Destinazione { get; set; }
            /// <summary>
            /// Get-only, so it is set only in the constructor: the destination code taken from
            /// Destinazione, mapped through ManagerDestinazione. It is sent as coddest in both
            /// header formats.
            /// </summary>
            public String CodiceDestinazione { get; }
            public List<Riga> Righe { get; set; }
            /// <summary>
            /// Exchange rate fixed when the order is built, for the order's currency at DataOrdine.
            /// It is 0 when the nation has an empty ValutaCodInt. The same value goes into the
            /// cambio element of both the order header and the document header.
            /// </summary>
            private decimal cambio { get; set; }
            /// <summary>
            /// Set by ImportaDocumento to the result of its existence check, just before the upload
            /// begins.
            /// </summary>
            public bool EsisteInBus { get; set; }

            /// <summary>
            /// Sum of Spedita times Costo over all rows. For example, rows of 3 × 10.00 and 1 ×
            /// 4.50 give 34.50. If one row's product overflows decimal, the exception is caught and
            /// that row adds nothing. Righe must not be null.
            /// </summary>
            public decimal ValoreSpedito
            {
                get
                {
                    decimal appResult = 0;
                    foreach (Riga appRiga in this.Righe)
                    {

                        try
                        {
                            appResult += appRiga.Spedita * appRiga.Costo;
                        }

                        catch
                        {
                        }
                    }
                    return appResult;
                }
            }

            /// <summary>
            /// Same sum, but it uses DaFatturare, so the result depends on Fatturata having been
            /// filled by ImpostaQtaFatturata. For example, Spedita 5, Fatturata 2 and Costo 10 give
            /// 30. When Fatturata is still 0, the shipped amount is counted in full.
            /// </summary>
            public decimal ValoreDaFatturare
            {
                get
                {
                    decimal appResult = 0;
                    foreach (Riga appRiga in this.Righe)
                    {

                        try
                        {
                           appResult += appRiga.DaFatturare * appRiga.Costo;
                        }

                        catch
                        {
                        }
                    }
                    return appResult;
                }
            }

            /// <summary>
            /// Expects rows that all belong to one order. It does not check this: the ID and
            /// destination of the first row stand for the whole order. An empty list leaves Righe
            /// null and skips every lookup, so the other fields keep their defaults.
            /// </summary>
            public OrdineCSV(List<Riga> appRighe, ManagerNazione.Nazione appNazione, ManagerDestinazione mngDest, BusinessManager mngBus)
            {
                if (appRighe.Count > 0)
                {
                    this.IDOrdine = appRighe[0].IDOrdine;
                    this.Destinazione = appRighe[0].Destinazione;
                    // The order date is the moment the object is built, not a value taken from the
                    // rows. The year, the eight-digit date fields and the exchange-rate lookup all
                    // come from it.
                    DataOrdine = DateTime.Now;
                    this.Righe = appRighe;
                    this.OrdNazione = appNazione;
                    // getCodiceDestinazione throws, with its own message, when Destinazione is
                    // null. The constructor then fails before any currency lookup.
                    CodiceDestinazione = mngDest.getDestBusiness(getCodiceDestinazione());
                    // Any ValutaCodInt other than the empty string, null included, causes a rate
                    // lookup through BusinessManager. Only an exact empty string gives the rate 0.
                    if (this.OrdNazione.ValutaCodInt!="")
                    {
                        cambio = mngBus.getCambioValido(this.OrdNazione.Valuta, DataOrdine);
                    }
                    else
                    {
                        cambio = 0;
                    }
                    
                }
                else
                {
                    this.Righe = null;
                }

            }
            /// <summary>
            /// Returns the text before the first '-' in Destinazione, with spaces cut from both
            /// ends. "ABC1 - Centro" gives "ABC1". A value with no dash gives the whole text
            /// trimmed, and an empty value gives "". A null Destinazione fails in Split, and that
            /// error is wrapped.
            /// </summary>
            private string getCodiceDestinazione()
            {
                String appIde = "";
                try
                {
                    List<String> appStringa = this.Destinazione.Split('-').ToList<string>();
                    // Trim(' ') removes only the space character. Tabs or other whitespace around
                    // the code are kept.
                    appIde = appStringa[0].Trim(' ');
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nel recupero del codice destinazione!", ex);
                }
                return appIde;
            }

            /// <summary>
            /// Builds the header of a document with fixed values: tipo "A", serie "VE", numero 0,
            /// warehouse 1, flfatt "S". The year and dates come from DataOrdine, and the account
            /// comes from the caller. ImportaDocumento sends OuterXml of the result to
            /// NuovoDocumentoXML before any row is sent.
            /// </summary>
            public XmlDocument getXMLDocumento(int idSessione, String utente, String idConto)
            {
                try
                {
                    XmlElement appNodo;
                    XmlDocument mioDoc = new XmlDocument();
                    // No XML declaration is added, so OuterXml starts directly with the root
                    // element.
                    mioDoc.AppendChild(mioDoc.CreateElement("TestataDocumento"));

                    // The xsi, xsd and default namespace declarations are added by hand as
                    // attributes of the root in the xmlns namespace. The child elements are
                    // created with no namespace URI, so their text carries no prefix of its own.
                    XmlAttribute appAttributo = mioDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                    appAttributo.Value = "http://www.w3.org/2001/XMLSchema-instance";
                    mioDoc.DocumentElement.Attributes.Append(appAttributo);

                    appAttributo = mioDoc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                    appAttributo.Value = "http://www.w3.org/2001/XMLSchema";
                    mioDoc.DocumentElement.Attributes.Append(appAttributo);

                    appAttributo = mioDoc.CreateAttribute("xmlns");
                    appAttributo.Value = "NorletorBusService";
                    mioDoc.DocumentElement.Attributes.Append(appAttributo);


                    // Every child is appended in a fixed order directly under the root. The
                    // service receives the elements in the order written here, and the ID element
                    // carries the session number from Inizializza.
                    appNodo = mioDoc.CreateElement("ID");
                    appNodo.InnerText = idSessione.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("IDUtente");
                    appNodo.InnerText = utente;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("tipo");
                    appNodo.InnerText = "A";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    int anno = DataOrdine.Year;
                    appNodo = mioDoc.CreateElement("anno");
                    appNodo.InnerText = anno.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("serie");
                    appNodo.InnerText = "VE";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("numero");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("conto");
                    appNodo.InnerText = idConto;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("tipobf");
                    appNodo.InnerText = 6.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("agente");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("agente2");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    appNodo = mioDoc.CreateElement("abi");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cab");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("riferim");
                    appNodo.InnerText = this.IDOrdine;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("coddest");
                    appNodo.InnerText = CodiceDestinazione;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("porto");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("datadocumentoTXT");
                    // The yyyyMMdd format gives eight digits, year then month then day.
                    // datacompetenzaivaTXT below uses the same value.
                    appNodo.InnerText = DataOrdine.ToString("yyyyMMdd");
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("magazzino");
                    appNodo.InnerText = 1.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("listino");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("acuradi");
                    appNodo.InnerText = "V";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("coddest2");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cig");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cup");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    appNodo = mioDoc.CreateElement("intra");
                    appNodo.InnerText = "N";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("coderog");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("codmodi");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("flfatt");
                    appNodo.InnerText = "S";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("codvaluta");
                    appNodo.InnerText = this.OrdNazione.Valuta.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cambio");
                    // decimal.ToString follows the current culture, so under a culture that uses a
                    // decimal comma the rate is written with a comma.
                    appNodo.InnerText = this.cambio.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("datacompetenzaivaTXT");
                    appNodo.InnerText = DataOrdine.ToString("yyyyMMdd");
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    return mioDoc;
                }
                catch (Exception ex)
                {
                    // Any failure while building is rethrown under one message, with the original
                    // exception kept as the inner exception.
                    throw new Exception("Errore nella generazione DOCUMENTO XML per WebService",ex);
                }
            }

            /// <summary>
            /// Builds one RigaDocumento per row that still has something to bill; rows with
            /// DaFatturare 0 are skipped. When every row is skipped the list is empty, and
            /// ImportaDocumento then sends no rows between the header and SalvaDocumento. Bus and
            /// log are used only for the order-link lookup and its warning.
            /// </summary>
            public List<XmlDocument> getXMLRigheDocumento(int idSessione, String idOrdine,ManagerOrdiniConfermati.OrdineCSV appOrdine, BusinessManager Bus, ILog log, ManagerNazione.Nazione NazioneOrdine)
            {
                try
                {
                    List<XmlDocument> appListaRighe = new List<XmlDocument>();
                    foreach (OrdineCSV.Riga riga in this.Righe)
                    {
                        // DaFatturare is Spedita minus Fatturata, never below 0. Unless
                        // ImpostaQtaFatturata ran first, Fatturata is 0 and the row bills the
                        // whole shipped quantity.
                        if (riga.DaFatturare > 0)
                        {
                            XmlDocument mioDoc = new XmlDocument();
                            mioDoc.AppendChild(mioDoc.CreateElement("RigaDocumento"));
                            XmlAttribute appAttributo = mioDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                            appAttributo.Value = "http://www.w3.org/2001/XMLSchema-instance";
                            mioDoc.DocumentElement.Attributes.Append(appAttributo);
                            appAttributo = mioDoc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                            appAttributo.Value = "http://www.w3.org/2001/XMLSchema";
                            mioDoc.DocumentElement.Attributes.Append(appAttributo);
                            appAttributo = mioDoc.CreateAttribute("xmlns");
                            appAttributo.Value = "NorletorBusService";
                            mioDoc.DocumentElement.Attributes.Append(appAttributo);

                            XmlElement appElemento = mioDoc.CreateElement("ID");
                            appElemento.InnerText = idSessione.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("riga");
                            // Every row is sent with riga 0. The row position used in error
                            // messages is counted by the caller, not written here.
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("codart");
                            appElemento.InnerText = riga.SKU;
                            mioDoc.DocumentElement.AppendChild(appElemento);


                            appElemento = mioDoc.CreateElement("descr");
                            // Pads the title with 40 spaces and keeps the first 40 characters, so
                            // the text is always exactly 40 characters long. "Cavo USB" becomes
                            // "Cavo USB" plus 32 spaces, a 55-character title loses its last 15
                            // characters, and a null title gives 40 spaces.
                            appElemento.InnerText = (riga.TitoloMelverio + new string(' ', 40)).Substring(0,40);
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("desint");
                            appElemento.InnerText = "";
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("quant");
                            // The quantity is the integer DaFatturare, already rounded by
                            // Convert.ToInt32 inside that property.
                            appElemento.InnerText = riga.DaFatturare.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("prezzo");
                            appElemento.InnerText = riga.Costo.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("sconto1");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("sconto2");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("sconto3");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("sconto4");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("sconto5");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("sconto6");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("commeca");
                            appElemento.InnerText = 0.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("magaz");
                            appElemento.InnerText = 1.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("note");
                            // The note is sent as it stands now. Rows added through addRighe have
                            // already had the three markers removed, but rows added with addRiga
                            // have not.
                            appElemento.InnerText = riga.NotaProdotto;
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("prezzonetto");
                            appElemento.InnerText = "S";
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("unmis");
                            appElemento.InnerText = "PZ";
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("controp");
                            appElemento.InnerText = 1.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("codiva");
                            // The VAT code comes from appOrdine's nation, not from this object's.
                            // ImportaDocumento passes the same order for both, so they agree
                            // there.
                            appElemento.InnerText = appOrdine.OrdNazione.CodIva.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("stampariga");
                            appElemento.InnerText = "S";
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("flevas");
                            appElemento.InnerText = "S";
                            mioDoc.DocumentElement.AppendChild(appElemento);
                            appElemento = mioDoc.CreateElement("rifcliente");
                            // The ASIN is sent as the customer reference, and it is also the key
                            // used just below to find the order line that this document row
                            // belongs to.
                            appElemento.InnerText = riga.ASIN;
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("confermato");
                            appElemento.InnerText = "S";
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            string appTipoO, appSerieO;
                            int appAnnoO, appNumeroO, appRigaO;
                          

                           // Asks BusinessManager for the type, year, series, number and row of an
                           // order line matching serie "V", this ASIN and the order ID. The or*
                           // elements are added only when it returns true, which links the
                           // document row to that order line.
                           bool appImposta= Bus.ImpostaDatiOrdine("V", riga.ASIN, appOrdine.IDOrdine, out appTipoO, out appAnnoO, out appSerieO, out appNumeroO, out appRigaO);
                            if (appImposta) { 
                            appElemento = mioDoc.CreateElement("ortipo");
                            appElemento.InnerText = appTipoO;
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("oranno");
                            appElemento.InnerText = appAnnoO.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("orserie");
                            appElemento.InnerText = appSerieO;
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("ornum");
                            appElemento.InnerText = appNumeroO.ToString();
                            mioDoc.DocumentElement.AppendChild(appElemento);

                            appElemento = mioDoc.CreateElement("orriga");
                            appElemento.InnerText = appRigaO.ToString();
                                mioDoc.DocumentElement.AppendChild(appElemento);
                            } else
                            {
                                // The row is still sent, just without the or* link. The warning
                                // goes to the logger passed by the caller.
                                log.Warn("Attenzione! La riga " + riga.ASIN + " del documento " + appOrdine.IDOrdine + " non ha nessun ordine associato.");
                            }
                            appListaRighe.Add(mioDoc);
                        }
                    }
                    return appListaRighe;

                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione RIGHE DOCUMENTO XML per WebService",ex);
                }

            }
            /// <summary>
            /// Builds the order header with tipo "R" and serie "V", which differ from the document
            /// header. IDOrdine is written both as riferim and as riferimpa, and the exemption code
            /// is sent as codese. Importa sends OuterXml of the result to NuovoOrdineXML.
            /// </summary>
            public XmlDocument getXMLOrdine(int idSessione, String utente, String idConto)
            {
                try
                {
                    XmlElement appNodo;
                    XmlDocument mioDoc = new XmlDocument();
                    mioDoc.AppendChild(mioDoc.CreateElement("TestataOrdineEx"));

                    XmlAttribute appAttributo = mioDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                    appAttributo.Value = "http://www.w3.org/2001/XMLSchema-instance";
                    mioDoc.DocumentElement.Attributes.Append(appAttributo);

                    appAttributo = mioDoc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                    appAttributo.Value = "http://www.w3.org/2001/XMLSchema";
                    mioDoc.DocumentElement.Attributes.Append(appAttributo);

                    appAttributo = mioDoc.CreateAttribute("xmlns");
                    appAttributo.Value = "NorletorBusService";
                    mioDoc.DocumentElement.Attributes.Append(appAttributo);


                    appNodo = mioDoc.CreateElement("ID");
                    appNodo.InnerText = idSessione.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("IDUtente");
                    appNodo.InnerText = utente;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("tipo");
                    appNodo.InnerText = "R";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    // The year comes from DataOrdine, the time the order object was built.
                    // Importa's existence check uses the same year.
                    int anno = DataOrdine.Year;
                    appNodo = mioDoc.CreateElement("anno");
                    appNodo.InnerText = anno.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    appNodo = mioDoc.CreateElement("serie");
                    appNodo.InnerText = "V";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("numero");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("conto");
                    appNodo.InnerText = idConto;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("tipobf");
                    appNodo.InnerText = 6.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("agente");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("agente2");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    appNodo = mioDoc.CreateElement("abi");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cab");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("riferim");
                    appNodo.InnerText = this.IDOrdine;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("codpaga");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("coddest");
                    appNodo.InnerText = CodiceDestinazione;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("note");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("confermato");
                    appNodo.InnerText = "S";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("codcfam");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("speacc");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("dataordineTXT");
                    // Written as eight digits, yyyyMMdd, the same format as the document header
                    // dates.
                    appNodo.InnerText = DataOrdine.ToString("yyyyMMdd");
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    appNodo = mioDoc.CreateElement("magazzino");
                    appNodo.InnerText = 1.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("listino");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("acquisitorecell");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("acquisitorenome");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("rifrichiesta");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);


                    appNodo = mioDoc.CreateElement("urgenza");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("vettore");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("porto");
                    appNodo.InnerText = 0.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("acuradi");
                    appNodo.InnerText = "V";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("coddest2");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cig");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cup");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("riferimpa");
                    appNodo.InnerText = this.IDOrdine;
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("utwincommessa");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("vettore");
                    appNodo.InnerText = "";
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("valuta");
                    // The currency is written with its own ToString, and the exchange rate fixed
                    // in the constructor follows just below.
                    appNodo.InnerText = this.OrdNazione.Valuta.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("cambio");
                    appNodo.InnerText = this.cambio.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    appNodo = mioDoc.CreateElement("codese");
                    appNodo.InnerText = this.OrdNazione.CodEsenzione.ToString();
                    mioDoc.DocumentElement.AppendChild(appNodo);

                    return mioDoc;
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione ORDINE XML per WebService",ex);
                }
            }

            /// <summary>
            /// Builds one RigaOrdineEx for every row, with no filter. The quantity here is the
            /// ordered quantity, not the billed one. Importa sends them in list order after the
            /// header has been accepted.
            /// </summary>
            public List<XmlDocument> getXMLRigheOrdine(int idSessione, String idOrdine,ManagerOrdiniConfermati.OrdineCSV appOrdine)
            {
                try
                {
                    List<XmlDocument> appListaRighe = new List<XmlDocument>();
                    foreach (OrdineCSV.Riga riga in this.Righe)
                    {
                        XmlDocument mioDoc = new XmlDocument();
                        mioDoc.AppendChild(mioDoc.CreateElement("RigaOrdineEx"));
                        XmlAttribute appAttributo = mioDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                        appAttributo.Value = "http://www.w3.org/2001/XMLSchema-instance";
                        mioDoc.DocumentElement.Attributes.Append(appAttributo);
                        appAttributo = mioDoc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                        appAttributo.Value = "http://www.w3.org/2001/XMLSchema";
                        mioDoc.DocumentElement.Attributes.Append(appAttributo);
                        appAttributo = mioDoc.CreateAttribute("xmlns");
                        appAttributo.Value = "NorletorBusService";
                        mioDoc.DocumentElement.Attributes.Append(appAttributo);

                        XmlElement appElemento = mioDoc.CreateElement("ID");
                        appElemento.InnerText = idSessione.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("riga");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("codart");
                        appElemento.InnerText = riga.SKU;
                        mioDoc.DocumentElement.AppendChild(appElemento);


                        appElemento = mioDoc.CreateElement("descr");
                        // Same 40-character padding and cut as the document rows, so the descr
                        // text here is always 40 characters long.
                        appElemento.InnerText = (riga.TitoloMelverio + new string(' ', 40)).Substring(0, 40);
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("desint");
                        appElemento.InnerText = "";
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("quant");
                        // Ordinata is a decimal and ToString follows the current culture, so
                        // fractional quantities may be written with a comma.
                        appElemento.InnerText = riga.Ordinata.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("prezzo");
                        appElemento.InnerText = riga.Costo.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("commeca");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("magaz");
                        appElemento.InnerText = 1.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("sconto1");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("sconto2");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("sconto3");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("sconto4");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("sconto5");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("sconto6");
                        appElemento.InnerText = 0.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("prezzonetto");
                        appElemento.InnerText = "S";
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("note");
                        appElemento.InnerText = riga.NotaProdotto;
                        mioDoc.DocumentElement.AppendChild(appElemento);


                        appElemento = mioDoc.CreateElement("unmis");
                        appElemento.InnerText = "PZ";
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("controp");
                        appElemento.InnerText = 1.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("codiva");
                        // Uses the VAT code of the order passed in, the same one Importa passes as
                        // this object.
                        appElemento.InnerText = appOrdine.OrdNazione.CodIva.ToString();
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("stampariga");
                        appElemento.InnerText = "S";
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("flevas");
                        appElemento.InnerText = "S";
                        mioDoc.DocumentElement.AppendChild(appElemento);
                        appElemento = mioDoc.CreateElement("rifcliente");
                        appElemento.InnerText = riga.ASIN;
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appElemento = mioDoc.CreateElement("confermato");
                        appElemento.InnerText = "S";
                        mioDoc.DocumentElement.AppendChild(appElemento);

                        appListaRighe.Add(mioDoc);
                    }
                    return appListaRighe;

                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione RIGHE ORDINE XML per WebService", ex);
                }

            }
            /// <summary>
            /// Builds the article record for one row's SKU. Both upload methods call it only when
            /// EsisteArticolo reports that the SKU is missing on the service. The order is used
            /// only for its nation's VAT code.
            /// </summary>
            public XmlDocument getXMLRigaArticolo(int idSessione, OrdineCSV.Riga appRiga, ManagerOrdiniConfermati.OrdineCSV appOrdine)
            {
                XmlElement appNodo;
                XmlDocument mioDoc = new XmlDocument();
                mioDoc.AppendChild(mioDoc.CreateElement("ArticoloEx"));
                XmlAttribute appAttributo = mioDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                appAttributo.Value = "http://www.w3.org/2001/XMLSchema-instance";
                mioDoc.DocumentElement.Attributes.Append(appAttributo);
                appAttributo = mioDoc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                appAttributo.Value = "http://www.w3.org/2001/XMLSchema";
                mioDoc.DocumentElement.Attributes.Append(appAttributo);
                appAttributo = mioDoc.CreateAttribute("xmlns");
                appAttributo.Value = "NorletorBusService";
                mioDoc.DocumentElement.Attributes.Append(appAttributo);

                appNodo = mioDoc.CreateElement("ID");
                appNodo.InnerText = idSessione.ToString();
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("codart");
                appNodo.InnerText = appRiga.SKU;
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("descr");
                // Here the padded 40-character cut is trimmed again, so the description is at most
                // 40 characters long and has no trailing spaces. "Cavo USB" stays "Cavo USB",
                // unlike the padded descr sent in order and document rows.
                appNodo.InnerText = (appRiga.TitoloMelverio + new string(' ', 40)).Substring(0, 40).Trim();
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("unmis");
                appNodo.InnerText = "PZ";
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("codiva");
                appNodo.InnerText = appOrdine.OrdNazione.CodIva.ToString();
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("controp");
                appNodo.InnerText = 1.ToString();
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("controa");
                appNodo.InnerText = 31.ToString();
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("contros");
                appNodo.InnerText = 0.ToString();
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("perqta");
                appNodo.InnerText = 1.ToString();
                mioDoc.DocumentElement.AppendChild(appNodo);

                // contofor is added only when CodiceFornitore is not 0. Rows built from a text
                // list always have 0, and so do database rows whose supplier join found nothing,
                // so their articles go without it.
                if (appRiga.CodiceFornitore != 0)
                {
                    appNodo = mioDoc.CreateElement("contofor");
                    // The "0" format writes the whole number as plain digits with no group
                    // separators. 12345 becomes "12345".
                    appNodo.InnerText = appRiga.CodiceFornitore.ToString("0");
                    mioDoc.DocumentElement.AppendChild(appNodo);
                }



                appNodo = mioDoc.CreateElement("codalt");
                appNodo.InnerText = "";
                mioDoc.DocumentElement.AppendChild(appNodo);

                appNodo = mioDoc.CreateElement("note");
                // The EAN is sent in the article's note field.
                appNodo.InnerText = appRiga.EAN;
                mioDoc.DocumentElement.AppendChild(appNodo);

                return mioDoc;
            }

            /// <summary>
            /// One line read from viewFattureVendor: the order, the ASIN, the billed quantity and a
            /// Doc value. ImpostaQtaFatturata copies the quantity into Fatturata and Doc into
            /// TotDocFatt.
            /// </summary>
            public class FattureVendor
            {
                public String Ordine { get; set; }
                public String ASIN { get; set; }
                public Decimal qta { get; set; }
                public int Doc { get; set; }
                public FattureVendor(String appOrdine, String appASIN, Decimal appQta, int appDOC)
                {
                    this.Ordine = appOrdine;
                    this.ASIN = appASIN;
                    this.qta = appQta;
                    this.Doc = appDOC;
                }
            }

            /// <summary>
            /// One order line. It is built either from 15 text fields in file order or from typed
            /// values read by CaricaDaDBRighe. Both constructors reject an empty ASIN.
            /// </summary>
            public class Riga
            {
                private const string XML_RADICE = "{urn:schemas-microsoft-com:office:spreadsheet}";
                public String IDOrdine { get; set; }
                public String Destinazione { get; set; }
                public String Collo { get; set; }
                public String Gestione { get; set; }
                public String SKU { get; set; }
                public String EAN { get; set; }
                public String ASIN { get; set; }
                public Decimal Ordinata { get; set; }
                public Decimal Spedita { get; set; }
                public int Fatturata { get; set; }
                /// <summary>
                /// Quantity still to bill: Spedita minus Fatturata, or 0 when more has been billed
                /// than shipped. Convert.ToInt32 rounds a fraction to the nearest even integer.
                /// Spedita 5 and Fatturata 2 give 3, Spedita 2 and Fatturata 5 give 0, and Spedita
                /// 3.5 and Fatturata 1 give 2.5, which rounds to 2.
                /// </summary>
                public int DaFatturare
                {
                    get
                    {
                        if (this.Spedita >= Fatturata)
                        {
                             return Convert.ToInt32(this.Spedita - Fatturata);
                        }else
                        {
                            return 0;
                        }
                        
                    }
                }
                public int TotDocFatt { get; set; }
                public String TitoloMelverio { get; set; }
                public String Brand { get; set; }
                public String Fornitore { get; set; }
                public int CodiceFornitore { get; set; }
                public String NotaProdotto { get; set; }
                public Decimal Costo { get; set; }
                public Decimal Valore { get; set; }

                /// <summary>
                /// Needs a list with at least 15 entries, read by position 0 to 14. A shorter list
                /// throws ArgumentOutOfRangeException. CodiceFornitore, Fatturata and TotDocFatt
                /// start at 0, and Valore is taken from the input as given rather than computed.
                /// </summary>
                public Riga(List<String> riga)
                {
                    this.IDOrdine = riga[0];
                    this.Destinazione = riga[1];
                    this.Collo = riga[2];
                    this.Gestione = riga[3];
                    this.SKU = riga[4];
                    this.EAN = riga[5];
                    this.ASIN = riga[6];
                    // Decimal.Parse uses the current culture, so "1,5" and "1.5" can read
                    // differently or fail, depending on the machine settings. A bad number throws
                    // before the ASIN check below.
                    this.Ordinata = Decimal.Parse(riga[7]);
                    this.Spedita = Decimal.Parse(riga[8]);
                    this.TitoloMelverio = riga[9];
                    this.Brand = riga[10];
                    this.Fornitore = riga[11];
                    this.CodiceFornitore = 0;
                    this.NotaProdotto = riga[12];
                    this.Costo = Decimal.Parse(riga[13]);
                    this.Valore = Decimal.Parse(riga[14]);
                    this.Fatturata = 0;
                    this.TotDocFatt = 0;
                    // The ASIN check runs after every other field has been read, so an empty ASIN
                    // is reported only for a row that otherwise parsed.
                    if (ASIN == "")
                    {
                        throw new Exception("ERRORE nei Dati! Lo Sku " + SKU + " non ha nessun ASIN!");
                    }
                }


                /// <summary>
                /// Built from the values CaricaDaDBRighe reads. The supplier account number is kept
                /// both as text in Fornitore and as the number in CodiceFornitore. Costo arrives as
                /// text and Valore is derived from it.
                /// </summary>
                public Riga(String IDOrdine, String Destinazione, String Collo ,
                    String Gestione, String SKU, String EAN , String ASIN, decimal Ordinata,decimal Spedita,
                     String TitoloMelverio  ,  String Brand ,   int Fornitore, 
                    String NotaProdotto  ,  String Costo)
                {
                    this.IDOrdine = IDOrdine;
                    this.Destinazione = Destinazione;
                    this.Collo = Collo;
                    this.Gestione = Gestione ;
                    this.SKU=SKU;
                    this.EAN = EAN;
                    this.ASIN = ASIN;
                    this.Ordinata = Ordinata;
                    this.Spedita = Spedita;
                    this.TitoloMelverio = TitoloMelverio;
                    this.Brand = Brand;
                    this.Fornitore = Fornitore.ToString();
                    this.CodiceFornitore = Fornitore;
                    this.NotaProdotto = NotaProdotto;
                    // Only the letters "EUR" are removed before parsing. "12,50 EUR" becomes
                    // "12,50" and is then parsed with the current culture. Any other currency text
                    // left in the string makes Parse throw.
                    this.Costo = decimal.Parse(Costo.Replace("EUR", "").Trim() );
                   
                    // Valore is cost times ordered quantity, for example 12.50 × 4 = 50.00. It is
                    // not based on the shipped quantity.
                    this.Valore = this.Costo * this.Ordinata;
                    if (ASIN=="")
                    {
                        throw new Exception("ERRORE nei Dati! Lo Sku " + SKU + " non ha nessun ASIN!");
                    }
                }


            }
        }

        /// <summary>
        /// Account code read from settings once, in the constructor. It is sent as conto in both
        /// the order header and the document header.
        /// </summary>
        private string CONTO_AMAZON;

        /// <summary>
        /// Logger named "MergeOrder". Importa uses it to note orders that already exist;
        /// ImportaDocumento uses the logger its caller passes instead.
        /// </summary>
        private ILog log;

        /// <summary>
        /// Collects rows from addRiga, addRighe and CaricaDaDBRighe. Nothing here clears it, so
        /// RiorganizzaOrdini always groups every row added since the instance was built.
        /// </summary>
        private List<OrdineCSV.Riga> righeDocumento;

        /// <summary>
        /// Prepared once and reused. Each call overwrites the parameter values, so calls that use
        /// these commands must not run at the same time on one instance.
        /// </summary>
        SqlCommand SqlSalvaTestata, SqlCercaTestata, SqlSalvaRiga;
        private BusinessManager mngBus;
        private ManagerNazione mngNaz;
        private ManagerDestinazione mngDest;
        /// <summary>
        /// Stores the managers and loads the log4net configuration from the file path in settings.
        /// Every new instance loads it again. It then prepares the SQL commands on cnn without
        /// opening the connection.
        /// </summary>
        public ManagerOrdiniConfermati(SqlConnection cnn, BusinessManager _mngBus, ManagerNazione _mngNaz, ManagerDestinazione _mngDest)
        {
            this.mngBus = _mngBus;
            this.mngNaz = _mngNaz;
            this.mngDest = _mngDest;

            XmlConfigurator.Configure(new FileInfo(Properties.Settings.Default.log4net));
            log = LogManager.GetLogger("MergeOrder");
            this.CONTO_AMAZON = Properties.Settings.Default.ContoAmazon;

            righeDocumento = new List<OrdineCSV.Riga>();
            // Finds a header by its order number. SalvaOrdine uses it twice: first to skip orders
            // that already exist, then to read the ID of the header it has just inserted.
            SqlCercaTestata = new SqlCommand("SELECT oc_ID FROM OrdineCSV WHERE oc_Numero=@Numero", cnn);
            SqlCercaTestata.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 50));

            SqlSalvaTestata = new SqlCommand("INSERT INTO OrdineCSV "
            + "(oc_Numero, oc_Destinazione, oc_DataIns, oc_UserIns) "
            + " VALUES "
            + "(@Numero, @Destinazione, @Data, @UserIns)", cnn);

            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Numero", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Destinazione", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Data", System.Data.SqlDbType.DateTime));
            // The user name is fixed once, with AddWithValue, as the identity the process runs
            // under. Every header saved by this instance gets that same name.
            SqlSalvaTestata.Parameters.AddWithValue("@UserIns", WindowsIdentity.GetCurrent().Name);
            
            // Inserts one line under a header ID. SalvaOrdine numbers rc_IDRiga from 1 in the
            // order the rows appear in the OrdineCSV.
            SqlSalvaRiga = new SqlCommand("INSERT INTO RigaCSV "
            + "(rc_IDOrdine, rc_IDRiga, rc_Collo, rc_Gestione, " 
            + " rc_SKU, rc_EAN, rc_ASIN, rc_Ordinata, rc_Spedita, rc_TitoloMelverio, " 
            + " rc_Brand, rc_Fornitore, rc_NotaProdotto, rc_Costo, rc_Valore) "
            + " VALUES "
            + "(@IDOrdine, @IDRiga, @Collo, @Gestione, @SKU, @EAN, @ASIN, @Ordinata" 
            + " ,@Spedita ,@TitoloMelverio ,@Brand ,@Fornitore ,@NotaProdotto ,@Costo" 
            + " ,@Valore)", cnn);

            SqlSalvaRiga.Parameters.Add(new SqlParameter("@IDOrdine", System.Data.SqlDbType.Int));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@IDRiga", System.Data.SqlDbType.Int));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Collo", System.Data.SqlDbType.NVarChar,50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Gestione", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@SKU", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@EAN", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@ASIN", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Ordinata", System.Data.SqlDbType.NVarChar, 50));

            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Spedita", System.Data.SqlDbType.NVarChar, 50));

            SqlSalvaRiga.Parameters.Add(new SqlParameter("@TitoloMelverio", System.Data.SqlDbType.NVarChar, 150));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Brand", System.Data.SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Fornitore", System.Data.SqlDbType.NVarChar,50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@NotaProdotto", System.Data.SqlDbType.NVarChar,150));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Costo", System.Data.SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Valore", System.Data.SqlDbType.Decimal));



        }
        /// <summary>
        /// Saves the orders one after another. The first failure stops the loop, and orders already
        /// saved stay committed, because each runs in its own transaction.
        /// </summary>
        public void SalvaOrdini(List<OrdineCSV> listaOrdini)
        {
            foreach (OrdineCSV ordine in listaOrdini)
            {
                SalvaOrdine(ordine);
            }
        }


        /// <summary>
        /// Importa TUTTI I DOCUMENTI con le righe
        /// </summary>
        /// <param name="listaOrdini"></param>
        /// <param name="utente"></param>
        /// <param name="password"></param>
        /// <param name="log"></param>
        public void ImportaDocumenti(List<OrdineCSV> listaOrdini, string utente, string password, ILog log)
        {
            foreach (OrdineCSV ordine in listaOrdini)
            {
               ImportaDocumento(ordine, utente, password, log);
            }
        }

        /// <summary>
        /// Uploads one order as a document if the existence check allows it. In one service session
        /// it creates any missing articles, sends the header, sends the rows that still have
        /// something to bill, and closes with SalvaDocumento. Fatturata should already be filled by
        /// ImpostaQtaFatturata, or the whole shipped quantity is billed.
        /// </summary>
        public void ImportaDocumento(OrdineCSV ordine, string utente, string password, ILog log)
        {
            int appSessione;
            BusService.BUSServiceSoapClient MioServizio;
            BusService.Resp appRisposta;

            //PERMETTI DI IMPORTARE SE NON ESISTEVA
            //O SE PERMESSO DI IMPORTARE LA STESSA COMMESSA....
            bool appEsisteDocumento = mngBus.EsisteDocumento(ordine.IDOrdine, "VE");
            // Proceeds when no "VE" document exists for this order ID, or when the setting allows
            // a second upload of the same order. Otherwise the method returns without logging
            // anything.
            if (appEsisteDocumento == false
                || (Properties.Settings.Default.PermettiInserimentoStessoOrdineVendor == true))
            {

                // Records whether the document already existed, which can only be true when the
                // setting allowed the upload anyway.
                if (appEsisteDocumento == true)
                { 
                    ordine.EsisteInBus = true;
                }
                else
                {
                    ordine.EsisteInBus = false;
                }

                //CREO SESSIONE
                try
                {
                    // A new client and a new session are opened for each order. The session number
                    // comes from the ID in the Inizializza response, and a failure here is
                    // rethrown as a session error.
                    MioServizio = new BusService.BUSServiceSoapClient();
                    appRisposta = MioServizio.Inizializza(utente, password);
                    appSessione = appRisposta.ID;
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella creazione della sessione", ex);
                }

                try
                {

                    //GENERO ARTICOLI
                    foreach (OrdineCSV.Riga riga in ordine.Righe)
                    {
                        // Articles are handled before the header, so every SKU a row refers to has
                        // been checked and created if needed before the rows are sent. Esito false
                        // means the article does not exist yet.
                        appRisposta = MioServizio.EsisteArticolo(appSessione, riga.SKU);
                        if (!appRisposta.Esito)
                        {
                            appRisposta = MioServizio.SalvaArticoloXML(ordine.getXMLRigaArticolo(appSessione, riga, ordine).OuterXml);
                            if (!appRisposta.Esito)
                            {
                                // This exception, like the others thrown inside this block, is
                                // caught below and wrapped again. Callers see the general save
                                // message, with this text as the inner exception.
                                throw new System.Exception("L'articolo " + riga.SKU + "dell'ordine " + ordine.IDOrdine + " non è stato inserito!\r\n" + appRisposta.ErrDesc);
                            }
                        }
                    }

                    //GENERO TESTATA DOCUMENTO
                    XmlDocument appXMLDocumento = ordine.getXMLDocumento(appSessione, utente, CONTO_AMAZON);
                    // Rifout from the accepted header is kept only for error messages, since the
                    // rows are tied to the session by their ID element.
                    appRisposta = MioServizio.NuovoDocumentoXML(appXMLDocumento.OuterXml);
                    if (appRisposta.Esito)
                    {
                    //GENERO RIGHE DOCUMENTO
                    string appIdDocumento = appRisposta.Rifout;
                        // The logger passed in receives the warnings for rows that have no linked
                        // order line.
                        List<XmlDocument> mieRighe = ordine.getXMLRigheDocumento(appSessione, appIdDocumento, ordine , mngBus, log, ordine.OrdNazione);
                        int appRiga = 0;
                        foreach (XmlDocument miaRiga in mieRighe)
                        {
                            // Counts from 1, so the message names the position of the failing row
                            // among the rows that were sent.
                            appRiga++;
                            appRisposta = MioServizio.NuovaRigaDocumentoXML(miaRiga.OuterXml);
                            if (!appRisposta.Esito)
                            {
                                throw new System.Exception("La riga " + appRiga.ToString() + "del documento " + ordine.IDOrdine + " (" + appIdDocumento + ") non inserito!\r\n" + appRisposta.ErrDesc);
                            }
                        }
                    //CHIUDI DOCUMENTO
                    appRisposta = MioServizio.SalvaDocumento(appSessione);
                        // SalvaDocumento is reached only when the header and every row were
                        // accepted. Steps the service has already accepted are not undone here
                        // when a later one fails.
                        if (!appRisposta.Esito)
                        {
                            throw new System.Exception("Documento " + ordine.IDOrdine + " non salvato!\r\n" + appRisposta.ErrDesc);
                        }
                    }
                    else
                    {
                        throw new System.Exception("Documento " + ordine.IDOrdine + " non generato!\r\n" + appRisposta.ErrDesc);
                    }

                }

                catch (Exception ex)
                {
                    throw new Exception("Errore nel salvataggio del documento", ex);
                }

            }
        }



        /// <summary>
        /// Importa TUTTE LE TESTATE con le righe (PROCEDURA ATTUALE)
        /// </summary>
        /// <param name="listaOrdini"></param>
        /// <param name="utente"></param>
        /// <param name="password"></param>
        public void Importa(List<OrdineCSV> listaOrdini, string utente, string password)
        {
            //CREO ORDINI VENDOR IN BUSINESS
            foreach (OrdineCSV ordine in listaOrdini)
            {
                Importa(ordine, utente, password);
            }
        }

        /// <summary>
        /// Uploads one order as an order, unless BusinessManager already finds one with serie "V",
        /// the nation's TipoDocumento and the year of DataOrdine. Same session sequence as
        /// ImportaDocumento: articles, header, all rows with their ordered quantities, then
        /// SalvaOrdine on the service.
        /// </summary>
        public void Importa(OrdineCSV ordine, string utente, string password)
        {
            int appSessione;
            BusService.BUSServiceSoapClient MioServizio;
            BusService.Resp appRisposta;

            // The year comes from DataOrdine, which is when the order object was built. An order
            // rebuilt in a later year is looked up under that later year.
            if (!mngBus.EsisteOrdine(ordine.IDOrdine, "V", ordine.OrdNazione.TipoDocumento, ordine.DataOrdine.Year))
            {
                //CREO SESSIONE
                try
                {
                    // One client and one session per order. A failure to create them is reported
                    // on its own, apart from failures in the upload that follows.
                    MioServizio = new BusService.BUSServiceSoapClient();
                    appRisposta = MioServizio.Inizializza(utente, password);
                    appSessione = appRisposta.ID;
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella creazione della sessione", ex);
                }

                try
                {

                    //GENERO ARTICOLI
                    foreach (OrdineCSV.Riga riga in ordine.Righe)
                    {
                        appRisposta = MioServizio.EsisteArticolo(appSessione, riga.SKU);
                        if (!appRisposta.Esito)
                        {
                            appRisposta = MioServizio.SalvaArticoloXML(ordine.getXMLRigaArticolo(appSessione, riga, ordine).OuterXml);
                            if (!appRisposta.Esito)
                            {
                                throw new System.Exception("L'articolo " + riga.SKU + "dell'ordine " + ordine.IDOrdine + " non è stato inserito!\r\n" + appRisposta.ErrDesc);
                            }
                        }
                    }

                    //GENERO TESTATA ORDINE
                    XmlDocument appXMLOrdine = ordine.getXMLOrdine(appSessione, utente, CONTO_AMAZON);
                    appRisposta = MioServizio.NuovoOrdineXML(appXMLOrdine.OuterXml);
                    if (appRisposta.Esito)
                    {
                        //GENERO RIGHE ORDINE
                        string appIdOrdine = appRisposta.Rifout;
                        // Every row is sent, each with its Ordinata as the quantity. Unlike the
                        // document path, nothing is filtered here.
                        List<XmlDocument> mieRighe = ordine.getXMLRigheOrdine(appSessione, appIdOrdine, ordine);
                        int appRiga = 0;
                        foreach (XmlDocument miaRiga in mieRighe)
                        {
                            appRiga++;
                            appRisposta = MioServizio.NuovaRigaXML(miaRiga.OuterXml);
                            if (!appRisposta.Esito)
                            {
                                throw new System.Exception("La riga " + appRiga.ToString() + "dell'ordine " + ordine.IDOrdine + " (" + appIdOrdine + ") non inserito!\r\n" + appRisposta.ErrDesc);
                            }
                        }
                        //CHIUDI ORDINE
                        appRisposta = MioServizio.SalvaOrdine(appSessione);
                        if (!appRisposta.Esito)
                        {
                            throw new System.Exception("Ordine " + ordine.IDOrdine + " non salvato!\r\n" + appRisposta.ErrDesc);
                        }
                    }
                    else
                    {
                        throw new System.Exception("Ordine " + ordine.IDOrdine + " non generato!\r\n" + appRisposta.ErrDesc);
                    }
                   
                }

                catch (Exception ex)
                {
                    throw new Exception("Errore nel salvataggio dell'ordine", ex);
                }

            }
            else
            {
                // An existing order is only logged, so Importa over a list skips it and moves on
                // to the next order.
                log.Info("Ordine " + ordine.IDOrdine + " già presente in Business");
            }
        }

        /// <summary>
        /// Writes one order to the local tables unless a header with the same number already
        /// exists. The header and all its lines go in a single transaction.
        /// </summary>
        public void SalvaOrdine(OrdineCSV ordine)
        {
            int appIdOrdine;

            SqlCercaTestata.Parameters["@Numero"].Value = ordine.IDOrdine;
            object appRisultato = SqlCercaTestata.ExecuteScalar();
            // ExecuteScalar returns null when no header matches. An order already stored is
            // skipped without any message.
            if (appRisultato == null)
            {
                // Testata e righe in una transazione: se una riga non viene scritta non resta una testata senza righe
                SqlTransaction trOrdine = SqlSalvaTestata.Connection.BeginTransaction();
                // All three commands get the transaction, because SqlClient rejects a command on a
                // connection that has a pending local transaction unless the command carries that
                // transaction.
                SqlCercaTestata.Transaction = SqlSalvaTestata.Transaction = SqlSalvaRiga.Transaction = trOrdine;
                try
                {

                    SqlSalvaTestata.Parameters["@Numero"].Value = ordine.IDOrdine;
                    SqlSalvaTestata.Parameters["@Data"].Value = ordine.DataOrdine;
                    SqlSalvaTestata.Parameters["@Destinazione"].Value = ordine.Destinazione;

                    SqlSalvaTestata.ExecuteNonQuery();

                    // The lookup runs inside the same transaction, so it sees the header just
                    // inserted and returns its oc_ID.
                    appRisultato = SqlCercaTestata.ExecuteScalar();
                    appIdOrdine = int.Parse(appRisultato.ToString());
                    int appRiga = 0;
                    foreach (OrdineCSV.Riga riga in ordine.Righe)
                    {
                        appRiga++;
                        SqlSalvaRiga.Parameters["@IDOrdine"].Value = appIdOrdine;
                        // The line number is the row's 1-based position in ordine.Righe.
                        SqlSalvaRiga.Parameters["@IDRiga"].Value = appRiga;
                        SqlSalvaRiga.Parameters["@Collo"].Value = riga.Collo;
                        SqlSalvaRiga.Parameters["@Gestione"].Value = riga.Gestione;
                        SqlSalvaRiga.Parameters["@SKU"].Value = riga.SKU;
                        SqlSalvaRiga.Parameters["@EAN"].Value = riga.EAN;

                        SqlSalvaRiga.Parameters["@ASIN"].Value = riga.ASIN;
                        SqlSalvaRiga.Parameters["@Ordinata"].Value = riga.Ordinata;

                        SqlSalvaRiga.Parameters["@Spedita"].Value = riga.Spedita;


                        SqlSalvaRiga.Parameters["@TitoloMelverio"].Value = riga.TitoloMelverio;
                        SqlSalvaRiga.Parameters["@Brand"].Value = riga.Brand;
                        SqlSalvaRiga.Parameters["@Fornitore"].Value = riga.Fornitore;
                        SqlSalvaRiga.Parameters["@NotaProdotto"].Value = riga.NotaProdotto;
                        SqlSalvaRiga.Parameters["@Costo"].Value = riga.Costo;
                        SqlSalvaRiga.Parameters["@Valore"].Value = riga.Valore;


                        SqlSalvaRiga.ExecuteNonQuery();
                    }
                    // Commit happens only after every line is written. A header is never left
                    // without its lines.
                    trOrdine.Commit();
                }
                catch
                {
                    // Rolls back the header and any lines written so far, then rethrows the
                    // original exception unchanged.
                    trOrdine.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds one row as it is: no filtering and no marker stripping. A note keeps any marker
        /// text it contains.
        /// </summary>
        public void addRiga(List<string> riga)
        {
            righeDocumento.Add(new OrdineCSV.Riga(riga));
        }

        /// <summary>
        /// With SoloDF true, only rows whose note begins with the DF marker are kept. With SoloDF
        /// false, all rows are kept. In both cases the markers are stripped from every kept row. A
        /// malformed row throws from the Riga constructor and stops the loop, and rows before it
        /// stay in the list.
        /// </summary>
        public void addRighe(List<List<String>> righe, bool SoloDF)
        {
            OrdineCSV.Riga appRiga;
            foreach (List<string> riga in righe)
            {
                appRiga = new OrdineCSV.Riga(riga);

                if (SoloDF)
                {
                    if (ManagerOrdiniConfermati.FLAGNOTE.isDF(appRiga))
                    {
                        ManagerOrdiniConfermati.FLAGNOTE.rimuovi(appRiga);
                        righeDocumento.Add(appRiga);
                    }
                }else
                {
                    ManagerOrdiniConfermati.FLAGNOTE.rimuovi(appRiga);
                    righeDocumento.Add(appRiga);
                }
                    

            }
        }

        /// <summary>
        /// Groups all rows loaded so far by IDOrdine, sorted by that key, and builds one OrdineCSV
        /// per group. Each group has at least one row, so Righe is never null here. Calling it
        /// twice groups the same rows again.
        /// </summary>
        public List<OrdineCSV> RiorganizzaOrdini()
        {
            List<OrdineCSV> appResult = new List<OrdineCSV>();

            // Every order is built with the nation found under "Italia", so all of them share its
            // currency, VAT code and exemption code.
            ManagerNazione.Nazione italia = mngNaz.getNazione("Italia");

            // The keys are strings, so "10" sorts before "9".
            var appOrdersCSV = from miaRiga in righeDocumento
                               group miaRiga by miaRiga.IDOrdine into mioOrdine
                               orderby mioOrdine.Key
                               select mioOrdine;
            foreach (var gruppoOrdine in appOrdersCSV)
            {
              appResult.Add(new OrdineCSV(gruppoOrdine.ToList<OrdineCSV.Riga>(),italia, this.mngDest, this.mngBus));
            }
            
           return appResult;
        }


        /// <summary>
        /// Reads rows from OrderVendorFile whose state in OrdineVendorStati is 0 or missing, and
        /// adds each to the row list. Collo and Gestione are the constants '0' and 'A'. A null
        /// brand becomes an empty string and an unmatched supplier becomes 0.
        /// </summary>
        public void CaricaDaDBRighe(SqlConnection cnn)
        {
            SqlCommand cmdApp;
            SqlDataReader drApp = null;
            try
            {
                cmdApp = new SqlCommand(" SELECT [Numero OdA/Ordine] as IDOrdine "
                    + " ,[Fulfillment Center] as Destinazione  , '0' as Collo ,  'A' as Gestione "
                    + " ,[Numero esterno] as SKU , [barcode_bind] as EAN  ,[ASIN] "
                    + " ,[Quantita ordinata] as Ordinata ,[Quantita ricevuta] as Spedita "
                    + " ,[Titolo] as TitoloMelverio  , coalesce([brand_bind],'') as Brand "
                    + " , coalesce(Fornitore.fo_Conto,0) as Fornitore ,[Istruzioni particolari] as notaProdotto "
                    + " ,[Costo]  FROM [OrderVendorFile] "
                    + " LEFT JOIN Fornitore  on id_supplier_bind =Fornitore.fo_IDBind "
                    + " LEFT JOIN OrdineVendorStati on [OrderVendorFile].[id_ordine]= OrdineVendorStati.so_id_ordine_vendor "
                    + " WHERE COALESCE(OrdineVendorStati.so_stato_documento,0)=0 "

                    , cnn);

                drApp = cmdApp.ExecuteReader();
                while (drApp.Read())
                {
                      // Uses the typed constructor. The quantities go through getSafeDecimal, the
                      // supplier account number through getSafeint, and Costo is read as text,
                      // which the constructor strips of "EUR" and parses.
                      righeDocumento.Add(new OrdineCSV.Riga(
                        getSafeString(drApp,"IDOrdine")
                        , getSafeString(drApp, "Destinazione")
                        , getSafeString(drApp, "Collo")
                        , getSafeString(drApp, "Gestione")
                        , getSafeString(drApp, "SKU")
                        , getSafeString(drApp, "EAN")
                        , getSafeString(drApp, "ASIN")
                        , getSafeDecimal(drApp, "Ordinata")
                        , getSafeDecimal(drApp, "Spedita")
                        , getSafeString(drApp, "TitoloMelverio")
                        , getSafeString(drApp, "Brand")
                        , getSafeint(drApp, "Fornitore")
                        , getSafeString(drApp, "notaProdotto")
                        , getSafeString(drApp, "Costo")
                        ));

                }
                // The reader is closed before returning, because SqlClient without multiple active
                // result sets allows only one open reader per connection, and later commands may
                // use the same connection.
                drApp.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore in caricamento Righe ordine da DB", ex);
            }
            finally {
                try
                {
                    // Closes the reader when an error left it open. Any error while closing is
                    // swallowed, so the first exception reaches the caller.
                    if (drApp != null && (drApp.IsClosed == false))
                        drApp.Close();
                }
                catch (Exception)
                {
                    //no eccezione
                    
                }

            }

        }


        /// <summary>
        /// Fills Fatturata and TotDocFatt for the order's rows from viewFattureVendor. Run it
        /// before ImportaDocumento, because DaFatturare, and with it which document rows are sent
        /// and their quantities, depends on Fatturata.
        /// </summary>
        public void ImpostaQtaFatturata(SqlConnection cnn, OrdineCSV ordine)
        {

            SqlCommand cmdApp;
            SqlDataReader drApp = null;
            List<OrdineCSV.FattureVendor> appFattureVendor = new List<OrdineCSV.FattureVendor>();
            try
            {
                cmdApp = new SqlCommand(" SELECT coalesce(Ordine,'') as Ordine, coalesce(ASIN,'') as ASIN, "
                    + " coalesce(Qta,0) as Qta, coalesce(Doc,0) as DOC "
                + " FROM [viewFattureVendor] where Ordine=@Ordine", cnn);
                // AddWithValue infers the parameter type from the .NET string, so the order number
                // is sent as NVarChar.
                cmdApp.Parameters.AddWithValue("@Ordine", ordine.IDOrdine);
                drApp = cmdApp.ExecuteReader();
                while (drApp.Read())
                {
                    // GetDecimal and GetInt32 need Qta to be decimal and Doc to be int in the
                    // view. Any other type throws and is wrapped below. GetOrdinal finds "Doc" for
                    // the DOC alias, because after an exact match fails it also matches names
                    // ignoring case.
                    appFattureVendor.Add(new OrdineCSV.FattureVendor(
                        drApp.GetString(drApp.GetOrdinal("Ordine"))
                        , drApp.GetString(drApp.GetOrdinal("ASIN"))
                        , drApp.GetDecimal(drApp.GetOrdinal("Qta"))
                        , drApp.GetInt32(drApp.GetOrdinal("Doc"))
                        ));

                }
                drApp.Close();
                foreach (OrdineCSV.Riga item in ordine.Righe)
                {
                    // Takes the first line with this order and ASIN. With no ORDER BY, the first
                    // line is whatever the view returned first, and other lines for the same ASIN
                    // are ignored.
                    var miaRiga = appFattureVendor.Where(app => app.Ordine == ordine.IDOrdine && app.ASIN ==item.ASIN).FirstOrDefault();
                    // A row with no matching line keeps its earlier values, which are 0 for rows
                    // that were never filled.
                    if (miaRiga != null)
                    {
                        // Convert.ToInt32 rounds a fractional quantity to the nearest even
                        // integer, so 2.5 billed counts as 2.
                        item.Fatturata = Convert.ToInt32(miaRiga.qta);
                        item.TotDocFatt = miaRiga.Doc;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore in caricamento Righe ordine da DB", ex);
            }
            finally
            {
                try
                {
                    if (drApp != null && (drApp.IsClosed == false))
                    {
                        drApp.Close();
                    }
                        
                }
                catch (Exception)
                {
                    //no eccezione

                }

            }

        }
        /// <summary>
        /// Returns "" for a NULL column and the text otherwise. A missing column, or a column that
        /// is not text, throws with the column name in the message.
        /// </summary>
        private string getSafeString(SqlDataReader drApp, String nomecolonna)
        {
            String app = "";
            try
            {
                int i = drApp.GetOrdinal(nomecolonna);
                if (!drApp.IsDBNull(i))
                {
                    app = drApp.GetString(i);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore in recupero stringa dalla colonna " + nomecolonna, ex);
            }

            return app;
        }
        /// <summary>
        /// Returns 0 for NULL. The column must be an int; any other type, or a missing name, throws
        /// with the column name in the message.
        /// </summary>
        private int getSafeint(SqlDataReader drApp, String nomecolonna)
        {
            int app = 0;
            try
            {
                int i = drApp.GetOrdinal(nomecolonna);
                if (!drApp.IsDBNull(i))
                {
                    app = drApp.GetInt32(i);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore in recupero intero dalla colonna " + nomecolonna, ex);
            }


            return app;
        }
        /// <summary>
        /// Returns 0 for NULL. For other values the field type's name picks the conversion: Double,
        /// Decimal and Float are converted, and any other type name throws with the column name in
        /// the message.
        /// </summary>
        private decimal getSafeDecimal(SqlDataReader drApp, String nomecolonna)
        {
            decimal app = 0m;
            try
            {
                int i = drApp.GetOrdinal(nomecolonna);
                if (!drApp.IsDBNull(i))
                {
                    switch (drApp.GetFieldType(i).Name)
                    {
                        case "Double":
                            // Casting a double to decimal throws OverflowException for values
                            // outside the decimal range and for NaN. That error is wrapped like
                            // the others.
                            app = (decimal)drApp.GetDouble(i);
                            break;
                        case "Decimal":
                            app = drApp.GetDecimal(i);
                            break;
                        case "Float":
                            app = (decimal)drApp.GetFloat(i);
                            break;
                        default:
                            throw new Exception("Errore: il tipo " + drApp.GetFieldType(i).Name + " non è gestito.");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore in recupero decimale dalla colonna " + nomecolonna, ex);
            }


            return app;
        }

        /// <summary>
        /// Same as the overload below, with the current time as the result for a NULL column.
        /// </summary>
        private DateTime getSafeDate(SqlDataReader drApp, String nomecolonna)
        {
            return getSafeDate(drApp, nomecolonna, DateTime.Now);
        }

        /// <summary>
        /// Returns the column's DateTime, or the given default when it is NULL. A missing column or
        /// one of another type throws with the column name in the message.
        /// </summary>
        private DateTime getSafeDate(SqlDataReader drApp, String nomecolonna, DateTime predefinita)
        {
            DateTime app = predefinita;
            try
            {
                int i = drApp.GetOrdinal(nomecolonna);
                if (!drApp.IsDBNull(i))
                {
                    app = drApp.GetDateTime(i);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore in recupero DateTime dalla colonna " + nomecolonna, ex);
            }

            return app;
        }


    }



}
