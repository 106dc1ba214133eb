/*
 * Stores seller orders in two local tables (OrdineSeller headers and RigaSeller lines) by looking
 * each one up and then inserting or updating it. It also sends orders and fiscal documents to a
 * SOAP service through a per-call session. A session opens with the user's credentials; the
 * customer account, delivery address and articles are then made to exist, the header is created,
 * its lines are added, and the session is saved. After that, fixes are applied through the
 * BusinessManager. The nested OrdineXML type builds one order either from an XML element or from
 * the OrdineBind and RigaOrdineBind tables, and turns it into the XML payloads the service calls
 * take. Ids flow forward through the calls: the account id feeds the destination and the header,
 * and the header id returned by the service feeds the lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.Xml;
using System.Xml.Linq;

namespace MergeOrder
{
    #region ------------------------------ PROCEDURE ----------------------------------

    /// <summary>
    /// Owns six prepared commands bound to one connection and a BusinessManager used for existence
    /// checks and after-save adjustments. One instance serves many orders, but its commands keep
    /// shared parameter objects, so two calls running at once would overwrite each other's values.
    /// </summary>
    public class ManagerOrdiniSeller
    {
        /// <summary>
        /// Logger named "MergeOrder", fetched after log4net has been configured from the file path
        /// held in the application settings.
        /// </summary>
        private log4net.ILog log;
        /// <summary>
        /// Built once in the constructor and reused for every order; each call only rewrites
        /// parameter values before executing. Nothing here assigns a transaction to them, so every
        /// statement commits on its own.
        /// </summary>
        private SqlCommand SqlSalvaTestata, SqlAggiornaTestata, SqlCercaTestata, SqlSalvaRiga, SqlAggiornaRiga, SqlCercaRiga;
        /// <summary>
        /// Supplies the lookups (EsisteOrdine, EsisteConto, EsisteDocumento) and the after-save
        /// fixes (notes, currency amounts, payment, ledger checks) that the import methods call
        /// around the service calls.
        /// </summary>
        private BusinessManager Bus;

        /// <summary>
        /// The connection is only attached to the commands here, not opened. It must be open before
        /// SalvaOrdine or SalvaOrdini runs, because ExecuteScalar and ExecuteNonQuery need an open
        /// connection.
        /// </summary>
        public ManagerOrdiniSeller(SqlConnection cnn, BusinessManager mngBus)
        {
            Bus = mngBus;
            // Enable logging
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo(Properties.Settings.Default.log4net));
            // log4net configuration is reloaded from the settings file every time a manager is
            // built. The named logger is fetched only after that, so it picks up the loaded
            // appenders.
            log = log4net.LogManager.GetLogger("MergeOrder");
            // Prepare update commands 
            SqlCercaTestata = new SqlCommand("SELECT os_ID FROM OrdineSeller WHERE os_Numero=@Numero", cnn);                  // verifica se l'ordine è già presente nel database
            // Numero is the only lookup key for a header, so os_Numero has to identify one order.
            // If two headers share a number, ExecuteScalar returns the os_ID of the first row the
            // server yields.
            SqlCercaTestata.Parameters.Add(new SqlParameter("@Numero", SqlDbType.NVarChar, 50));
            // The insert does not return the new os_ID. SalvaOrdine therefore runs SqlCercaTestata
            // again afterwards to learn it.
            SqlSalvaTestata = new SqlCommand("INSERT INTO OrdineSeller (os_Numero, os_Tipo, os_CodCli, os_TotaleNetto, os_TotaleIVA, os_Totale,  os_DataIns, os_UserIns)  VALUES (@Numero, @Tipo, @CodCli, @TotaleNetto, @TotaleIVA, @Totale, @DataIns, @UserIns)", cnn);
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Numero", SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@CodCli", SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@TotaleNetto", SqlDbType.Decimal));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@TotaleIVA", SqlDbType.Decimal));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Totale", SqlDbType.Decimal));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@DataIns", SqlDbType.DateTime));
            // The inserting user is fixed when the manager is built, from the Windows account
            // running the process. Every header inserted by this instance carries the same name,
            // and SalvaOrdine never sets it again.
            SqlSalvaTestata.Parameters.AddWithValue("@UserIns", WindowsIdentity.GetCurrent().Name);
            // Updates by primary key. The order number itself is never rewritten, so a header
            // keeps the os_Numero it was inserted with.
            SqlAggiornaTestata = new SqlCommand("UPDATE OrdineSeller SET os_Tipo = @Tipo, os_CodCli = @CodCli, os_TotaleNetto=@TotaleNetto, os_TotaleIVA=@TotaleIVA, os_Totale=@Totale, os_DataMod = @DataMod , os_UserMod = @UserMod  WHERE os_ID = @ID", cnn);
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.NVarChar, 50));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@CodCli", SqlDbType.NVarChar, 50));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@TotaleNetto", SqlDbType.Decimal));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@TotaleIVA", SqlDbType.Decimal));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@Totale", SqlDbType.Decimal));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@DataMod", SqlDbType.DateTime));
            // Like @UserIns, the modifying user is captured once at construction time.
            SqlAggiornaTestata.Parameters.AddWithValue("@UserMod", WindowsIdentity.GetCurrent().Name);

            // Parameters are matched to the SQL text by name, so @ID being added last does not
            // matter.
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            // A line is identified by the pair (order number, article code) through the join to
            // the header. Two lines of one order with the same Codice resolve to the same
            // RigaSeller row, so the second one updates what the first inserted.
            SqlCercaRiga = new SqlCommand("SELECT rs_ID FROM OrdineSeller INNER JOIN RigaSeller ON os_ID = rs_IDOrdine WHERE os_Numero=@Numero AND rs_Codice=@Codice", cnn);   // verifica se la riga è già presente nel database
            SqlCercaRiga.Parameters.Add(new SqlParameter("@Numero", SqlDbType.NVarChar, 50));
            SqlCercaRiga.Parameters.Add(new SqlParameter("@Codice", SqlDbType.NVarChar, 50));
            // rs_IDOrdine links the line to the header id found or created earlier in the same
            // SalvaOrdine call.
            SqlSalvaRiga = new SqlCommand("INSERT INTO RigaSeller (rs_IDOrdine, rs_Codice, rs_Descrizione, rs_Qta, rs_Totale, rs_DataIns, rs_UserIns)  VALUES (@IDOrdine, @Codice, @Descrizione, @Qta , @Totale, @DataIns, @UserIns)", cnn);
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@IDOrdine", SqlDbType.Int));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Codice", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Qta", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Totale", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataIns", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.AddWithValue("@UserIns", WindowsIdentity.GetCurrent().Name);
            // Filtering on rs_IDOrdine as well as rs_ID keeps an update from touching a line that
            // belongs to another header, even if a stale id were passed.
            SqlAggiornaRiga = new SqlCommand("UPDATE RigaSeller SET  rs_Descrizione=@Descrizione, rs_Qta=@Qta, rs_Totale=@Totale, rs_Datamod=@DataMod, rs_UserMod = @UserMod WHERE rs_ID = @ID AND rs_IDOrdine=@IDOrdine", cnn);
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Qta", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Totale", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataMod", SqlDbType.DateTime));
            // As with the header commands, the modifying user is fixed at construction.
            SqlAggiornaRiga.Parameters.AddWithValue("@UserMod", WindowsIdentity.GetCurrent().Name);
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@IDOrdine", SqlDbType.Int));
        }

        /// <summary>
        /// Saves the orders in list order by calling SalvaOrdine for each. An exception from one
        /// order stops the loop, and the orders written before it stay in the tables because no
        /// transaction spans the loop.
        /// </summary>
        public void SalvaOrdini(List<OrdineXML> listaOrdini)
        {
            foreach (var ordine in listaOrdini)
            {
                // Each call does its own header lookup, so the same order number appearing twice
                // in the list is inserted once and then updated.
                SalvaOrdine(ordine);
            }
        }

        /// <summary>
        /// Performs an upsert of the header and then of each line. The header and its lines get the
        /// same timestamp, taken once at the start, as their insert or modify date.
        /// </summary>
        public void SalvaOrdine(OrdineXML ordine)
        {
            // Holds the header's os_ID, whether it was found or newly inserted. Every line insert
            // and update below uses it.
            int IDOrdine;

            // salva testata
            DateTime Adesso = DateTime.Now;
            // Only the order number is needed to decide between insert and update. All other
            // header values are written in whichever branch runs.
            SqlCercaTestata.Parameters["@Numero"].Value = ordine.Numero;
            // ExecuteScalar returns null when the query yields no row, which is the signal that
            // the order is new.
            object IDSQLOrdine = SqlCercaTestata.ExecuteScalar();
            if (IDSQLOrdine == null)
            {
                SqlSalvaTestata.Parameters["@Numero"].Value = ordine.Numero;
                SqlSalvaTestata.Parameters["@Tipo"].Value = ordine.Tipo;
                SqlSalvaTestata.Parameters["@CodCli"].Value = ordine.CodCli;
                SqlSalvaTestata.Parameters["@TotaleNetto"].Value = ordine.TotaleNetto;
                SqlSalvaTestata.Parameters["@TotaleIVA"].Value = ordine.TotaleIVA;
                SqlSalvaTestata.Parameters["@Totale"].Value = ordine.Totale;
                SqlSalvaTestata.Parameters["@DataIns"].Value = Adesso;
                // The header is written first. Its id is needed before any line can reference it
                // through rs_IDOrdine.
                SqlSalvaTestata.ExecuteNonQuery();
                // Repeats the lookup to recover the os_ID generated by the insert. This works
                // because the new row now matches the same os_Numero.
                IDSQLOrdine = SqlCercaTestata.ExecuteScalar();
                // The scalar comes back as a boxed value. Converting it through its text lets
                // int.Parse accept it whatever numeric type the column has, as long as it fits in
                // an int.
                IDOrdine = int.Parse(IDSQLOrdine.ToString());
            }
            else
            {
                // On the update path the existing id is reused both as the WHERE key for the
                // header and as the parent id for the lines.
                IDOrdine = int.Parse(IDSQLOrdine.ToString());
                SqlAggiornaTestata.Parameters["@ID"].Value = IDOrdine;
                SqlAggiornaTestata.Parameters["@Tipo"].Value = ordine.Tipo;
                SqlAggiornaTestata.Parameters["@CodCli"].Value = ordine.CodCli;
                SqlAggiornaTestata.Parameters["@TotaleNetto"].Value = ordine.TotaleNetto;
                SqlAggiornaTestata.Parameters["@TotaleIVA"].Value = ordine.TotaleIVA;
                SqlAggiornaTestata.Parameters["@Totale"].Value = ordine.Totale;
                SqlAggiornaTestata.Parameters["@DataMod"].Value = Adesso;
                SqlAggiornaTestata.ExecuteNonQuery();
            }

            // salva righe
            int IDRigaOrdine;
            // Lines that are absent from ordine.Righe are left untouched in RigaSeller. Only the
            // lines present are inserted or updated.
            foreach (var riga in ordine.Righe)
            {
                // The line lookup goes by order number rather than by the header id just obtained.
                // Both identify the same header as long as os_Numero is unique.
                SqlCercaRiga.Parameters["@Numero"].Value = ordine.Numero;
                SqlCercaRiga.Parameters["@Codice"].Value = riga.Codice;
                // The variable that held the header id is reused for the line id. IDOrdine has
                // already captured the header value, so nothing is lost.
                IDSQLOrdine = SqlCercaRiga.ExecuteScalar();
                if (IDSQLOrdine == null)
                {
                    // A new line gets the header id from the first half of the method, the order's
                    // description, quantity and total, and the shared timestamp.
                    SqlSalvaRiga.Parameters["@IDOrdine"].Value = IDOrdine;
                    SqlSalvaRiga.Parameters["@Codice"].Value = riga.Codice;
                    SqlSalvaRiga.Parameters["@Descrizione"].Value = riga.Descrizione;
                    SqlSalvaRiga.Parameters["@Qta"].Value = riga.Quantita;
                    SqlSalvaRiga.Parameters["@DataIns"].Value = Adesso;
                    SqlSalvaRiga.Parameters["@Totale"].Value = riga.Totale;
                    SqlSalvaRiga.ExecuteNonQuery();
                }
                else
                {
                    // The found rs_ID and the header id together form the update key, matching the
                    // WHERE clause of SqlAggiornaRiga.
                    IDRigaOrdine = int.Parse(IDSQLOrdine.ToString());
                    SqlAggiornaRiga.Parameters["@ID"].Value = IDRigaOrdine;
                    SqlAggiornaRiga.Parameters["@IDOrdine"].Value = IDOrdine;
                    SqlAggiornaRiga.Parameters["@Descrizione"].Value = riga.Descrizione;
                    SqlAggiornaRiga.Parameters["@Qta"].Value = riga.Quantita;
                    SqlAggiornaRiga.Parameters["@Totale"].Value = riga.Totale;
                    SqlAggiornaRiga.Parameters["@DataMod"].Value = Adesso;
                    SqlAggiornaRiga.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Sends each order to the service as an order, one session per order, stopping at the
        /// first exception. Orders already sent stay on the service.
        /// </summary>
        public void Importa(List<OrdineXML> listaOrdini, string utente, string password)
        {
            foreach (var ordine in listaOrdini)
            {
                Importa(ordine, utente, password);
            }
        }

        /// <summary>
        /// Same loop as Importa, but each order goes in as a fiscal document through
        /// ImportaDocumento.
        /// </summary>
        public void ImportaDocumento(List<OrdineXML> listaOrdini, string utente, string password)
        {
            foreach (var ordine in listaOrdini)
            {
                ImportaDocumento(ordine, utente, password);
            }
        }

        /// <summary>
        /// Creates one order on the service unless BusinessManager already knows it. The sequence
        /// is: open a session, make sure the customer account exists, add the destination, create
        /// any missing articles, create the header, add the lines, save the session, then apply
        /// notes and currency fixes. Any failure after the session opens surfaces as one wrapped
        /// exception.
        /// </summary>
        public void Importa(OrdineXML ordine, string utente, string password)
        {
            int IDSessione;

            DateTime datadoc;
            // An unparseable or empty Data falls back to the current time. The year from this date
            // is what the duplicate check uses, so an order without a date is checked against the
            // current year.
            if (!DateTime.TryParse(ordine.Data, out datadoc))
            {
                datadoc = DateTime.Now;
            }
            // The existence check goes by order number, the fixed series "S", the nation's
            // document type and the year. If it finds a match, the method returns without
            // contacting the service at all.
            if (!Bus.EsisteOrdine(ordine.Numero, "S", ordine.OrdNazione.TipoDocumento, datadoc.Year))
            {
                // A new service client is built for every order. The session id it receives is
                // only meaningful to the calls made through that client below.
                BusService.BUSServiceSoapClient appClient = new BusService.BUSServiceSoapClient();
                BusService.Resp Esito;
                // crea sessione
                try
                {
                    // Inizializza hands back the session id in Resp.ID. Every XML payload built
                    // below carries that id in its ID element.
                    Esito = appClient.Inizializza(utente, password);
                    IDSessione = Esito.ID;
                }
                catch (Exception exx)
                {
                    // Only transport or call failures are caught here, rewrapped with a session
                    // message and the original as inner exception.
                    throw new Exception("Errore nella creazione della sessione", exx);
                }

                try
                {
                    // An empty string from EsisteConto is taken to mean "no account yet". Any
                    // other value is used as the account id as it is.
                    string idConto = Bus.EsisteConto(ordine.CodCli);
                    if (idConto == "")
                    {
                        // The account payload is built from the customer fields with the session
                        // id. On success the new account id comes back in Rifout.
                        Esito = appClient.SalvaContoXML(ordine.getXMLConto(IDSessione).OuterXml);
                        if (Esito.Esito)
                        {
                            idConto = Esito.Rifout;
                            // Flags from the nation record are applied only to accounts created in
                            // this call; existing accounts are left as they are.
                            ImpostaFlagConto(idConto, ordine);
                        }
                        else
                        {
                            // Nothing created earlier in the session is undone when this throws,
                            // and the message carries the service's ErrDesc.
                            throw new Exception("Cliente " + ordine.CliNome + " non inserito!" + "\r\n" + Esito.ErrDesc);
                        }
                    }

                    // salva destinazione
                    string idDestinazione = InserisciDestinazione(appClient, ordine, IDSessione, idConto);

                    // Receives the service's header id after NuovoOrdineXML. getXMLRigheOrdine
                    // puts it nowhere in the line payloads; the lines are tied to the header
                    // through the session id.
                    string idOrdine;
                    // Every article must exist on the service before the lines reference it.
                    // Missing ones are created from the line data, and the first one that fails to
                    // save aborts the whole order.
                    foreach (var riga in ordine.Righe)
                    {
                        // EsisteArticolo reports through Esito whether the code is known. Only
                        // unknown codes trigger SalvaArticoloXML.
                        Esito = appClient.EsisteArticolo(IDSessione, riga.Codice);
                        if (!Esito.Esito)
                        {
                            Esito = appClient.SalvaArticoloXML(ordine.getXMLRigaArticolo(IDSessione, riga, ordine).OuterXml);
                            if (!Esito.Esito)
                            {
                                throw new Exception("L'articolo " + riga.Codice + "dell'ordine " + ordine.Numero + " non è stato inserito!" + "\r\n" + Esito.ErrDesc);
                            }
                        }
                    }

                    // inserisci ordine
                    XmlDocument xmlOrdine = ordine.getXMLOrdine(IDSessione, utente, idConto, idDestinazione);
                    // The header payload carries the account id and the destination id. The
                    // destination id is an empty string when the delivery address matches the
                    // customer's.
                    Esito = appClient.NuovoOrdineXML(xmlOrdine.OuterXml);
                    if (Esito.Esito)
                    {
                        // salva righe
                        idOrdine = Esito.Rifout;
                        // The payloads exclude the shipping-cost and discount lines. Shipping
                        // reaches the service instead through the header's speacc value, computed
                        // by SpeseTrasporto.
                        List<XmlDocument> listaRighe = ordine.getXMLRigheOrdine(IDSessione, idOrdine, ordine);
                        // Counts the lines sent so an error message can name the failing line by
                        // its 1-based position among the lines actually sent.
                        int i = 0;
                        foreach (var xml_RigaOrdine in listaRighe)
                        {
                            i++;
                            // Lines are sent one by one in the order of Righe. A failure stops the
                            // loop, leaving the lines already sent in the open session.
                            Esito = appClient.NuovaRigaXML(xml_RigaOrdine.OuterXml);
                            if (!Esito.Esito)
                            {
                                throw new Exception("La riga " + i.ToString() + "dell'ordine " + ordine.Numero + " (" + idOrdine + ") non inserito!" + "\r\n" + Esito.ErrDesc);
                            }
                        }
                        // SalvaOrdine on the service commits the session's header and lines. Its
                        // Rifout is the reference passed on to ImpostaNoteOrdinato.
                        Esito = appClient.SalvaOrdine(IDSessione);
                        if (!Esito.Esito)
                        {
                            throw new Exception("Ordine " + ordine.Numero + " non salvato!" + "\r\n" + Esito.ErrDesc);
                        }
                        // Orders loaded from the database always have a non-empty Campo3, because
                        // the fee is formatted with "0.00", so notes are always set for them. XML
                        // orders skip this step when the CustomField3 element is missing or empty.
                        if (ordine.Campo3 != "")
                        {
                            Bus.ImpostaNoteOrdinato(Properties.Settings.Default.Ditta, Esito.Rifout, ordine.Campo3);
                        }
                        // Currency fixes run only after the save, because they work on the stored
                        // order looked up by number and the "S" series. Nations with an empty
                        // international currency code skip them.
                        if (ordine.OrdNazione.ValutaCodInt != "")
                        {
                            Bus.SistemaImportiInValuta(ordine.Numero, "S");
                            Bus.ImpostaCambioInOrdine(ordine.Numero, "S", ordine.cambio, ordine.OrdNazione.Valuta);
                        }
                    }
                    else
                    {
                        throw new Exception("Ordine " + ordine.Numero + " non generato!" + "\r\n" + Esito.ErrDesc);
                    }
                }
                catch (Exception ex)
                {
                    // Every failure after session creation, including the specific messages thrown
                    // above, arrives as this one message. The detail is in InnerException.
                    throw new Exception("Errore nel salvataggio dell'ordine", ex);
                }
            }
        }

        /// <summary>
        /// Creates a fiscal document on the service. Unlike Importa, it opens the session and
        /// creates the account, destination and articles before checking whether the document
        /// already exists. If it does exist, that earlier work remains and no document is created.
        /// </summary>
        public void ImportaDocumento(OrdineXML ordine, string utente, string password)
        {
            int IDSessione;
            // One client and one session per document, as in Importa.
            BusService.BUSServiceSoapClient appClient = new BusService.BUSServiceSoapClient();
            BusService.Resp Esito;

            // crea sessione
            try
            {
                Esito = appClient.Inizializza(utente, password);
                IDSessione = Esito.ID;
            }
            catch (Exception exx)
            {
                throw new Exception("Errore nella creazione della sessione", exx);
            }

            try
            {
                // The same "" means "missing" rule as in Importa applies to the account id.
                string idConto = Bus.EsisteConto(ordine.CodCli);
                string idDestinazione;
                if (idConto == "")
                {
                    Esito = appClient.SalvaContoXML(ordine.getXMLConto(IDSessione).OuterXml);
                    if (Esito.Esito)
                    {
                        idConto = Esito.Rifout;
                        ImpostaFlagConto(idConto, ordine);
                    }
                    else
                    {
                        throw new Exception("Cliente " + ordine.CliNome + " non inserito!" + "\r\n" + Esito.ErrDesc);
                    }
                    // salva destinazione
                    idDestinazione = InserisciDestinazione(appClient, ordine, IDSessione, idConto);
                }
                else
                {
                    // salva destinazione
                    idDestinazione = InserisciDestinazione(appClient, ordine, IDSessione, idConto);
                    // Only accounts that already existed get their ledger checked against the
                    // order's nation; new accounts are created with the nation's ledger in their
                    // XML.
                    Bus.ControllaMastro(ordine.CodCli, ordine.OrdNazione);
                }

                // Articles are made to exist before the document lines reference them. This
                // includes the shipping-cost and discount codes, because document lines keep those
                // rows.
                foreach (var riga in ordine.Righe)
                {
                    Esito = appClient.EsisteArticolo(IDSessione, riga.Codice);
                    if (!Esito.Esito)
                    {
                        Esito = appClient.SalvaArticoloXML(ordine.getXMLRigaArticolo(IDSessione, riga, ordine).OuterXml);
                        if (!Esito.Esito)
                        {
                            throw new Exception("L'articolo " + riga.Codice + "del documento " + ordine.Numero + " non è stato inserito!" + "\r\n" + Esito.ErrDesc);
                        }
                    }
                }

                // Duplicates are detected by number and the nation's series. When a match is
                // found, the method ends quietly without an error.
                if (!Bus.EsisteDocumento(ordine.Numero, ordine.OrdNazione.Serie))
                {
                    // inserisci documento
                    XmlDocument xmlDocumento = ordine.getXMLDocumento(IDSessione, utente, idConto, idDestinazione);
                    // On success Rifout holds the new document's id, used only in error messages
                    // below.
                    Esito = appClient.NuovoDocumentoXML(xmlDocumento.OuterXml);
                    if (Esito.Esito)
                    {
                        // salva righe
                        string idDocumento = Esito.Rifout;
                        // Document lines include every row of Righe, shipping and discount
                        // included, plus one extra fixed row when the nation code is "GB".
                        List<XmlDocument> listaRighe = ordine.getXMLRigheDocumento(IDSessione, idDocumento, ordine);
                        int i = 0;
                        foreach (var xml_RigaDocumento in listaRighe)
                        {
                            i++;
                            Esito = appClient.NuovaRigaDocumentoXML(xml_RigaDocumento.OuterXml);
                            if (!Esito.Esito)
                            {
                                throw new Exception("La riga " + i.ToString() + "del documento " + ordine.Numero + " (" + idDocumento + ") non inserito!" + "\r\n" + Esito.ErrDesc);
                            }
                        }
                        // Commits the session's document before the amounts are adjusted, because
                        // the fixes below look the stored document up by number and series.
                        Esito = appClient.SalvaDocumento(IDSessione);
                        if (!Esito.Esito)
                        {
                            throw new Exception("Documento " + ordine.Numero + " non salvato!" + "\r\n" + Esito.ErrDesc);
                        }

                        // importi di testata
                        if (ordine.OrdNazione.ValutaCodInt != "" && ordine.cambio != 0)
                        {
                            // The currency route needs both an international currency code and a
                            // non-zero rate. A rate of 0, for example a euro database order, falls
                            // to the payment branch instead.
                            Bus.SistemaImportiInValutaDocumento(ordine.Numero, ordine.OrdNazione.Serie, ordine.cambio);
                            Bus.ImpostaCambioInDocumento(ordine.Numero, ordine.OrdNazione.Serie, ordine.cambio, ordine.OrdNazione.Valuta);
                        }
                        else
                        { Bus.ImpostaPagamentoDocumento(ordine.Numero, ordine.OrdNazione.Serie); }
                        // Runs after either branch, so every newly created document gets it.
                        Bus.ImpostaScorporoA_N(ordine.Numero, ordine.OrdNazione.Serie);
                    }
                    else
                    {
                        throw new Exception("Documento " + ordine.Numero + " non generato!" + "\r\n" + Esito.ErrDesc);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same wrapper message as Importa, even though a document is being saved. The
                // specific cause is in InnerException.
                throw new Exception("Errore nel salvataggio dell'ordine", ex);
            }
        }

        /// <summary>
        /// Returns the destination id to put in the header. It returns an empty string when
        /// getXMLDestinazione yields null, meaning the delivery address equals the customer's, and
        /// throws when the service refuses the destination.
        /// </summary>
        private string InserisciDestinazione(BusService.BUSServiceSoapClient appClient, OrdineXML ordine, int IDSessione, string idConto)
        {
            BusService.Resp Esito;
            string ris;
            // The destination payload is tied to the account id just found or created, so this
            // must run after the account step.
            XmlDocument xmlDest = ordine.getXMLDestinazione(IDSessione, idConto);
            if (xmlDest != null)
            {
                Esito = appClient.SalvaDestinazioneXML(xmlDest.OuterXml);
                if (!Esito.Esito)
                {
                    throw new Exception("Destinazione " + ordine.DestNome + " non inserita!" + "\r\n" + Esito.ErrDesc);
                }
                // The service's reference for the new destination becomes the coddest value of the
                // header.
                ris = Esito.Rifout;
            }
            else
            {
                ris = "";
            }
            return ris;
        }

        private void ImpostaFlagConto(string idConto, OrdineXML ordine)
        {
            // Passes the company code from the application settings together with the order's
            // nation record.
            Bus.ImpostaFlagConto(Properties.Settings.Default.Ditta, idConto, ordine.OrdNazione);
        }

        // --------------------------------- Gestione XML ----------------------------------

        public class OrdineXML
        {
            /// <summary>
            /// Nation lookup used for the delivery country in getXMLDestinazione and for article
            /// VAT codes in getIvaArticolo.
            /// </summary>
            private ManagerNazione mngNazDest;
            /// <summary>
            /// Translates the payment description into a payment code for the account and document
            /// payloads.
            /// </summary>
            private ManagerTipoPagamento mngTP;
            /// <summary>
            /// Public so that getCodiceIvaTrasporto can reach another order's manager. It supplies
            /// article VAT codes and exchange rates.
            /// </summary>
            public BusinessManager mngBus;

            /// <summary>
            /// Element names read from the order XML by getNodo. A missing element yields "", never
            /// an exception.
            /// </summary>
            private const string STR_Tipo = "DocumentType";
            private const string STR_CodCli = "CustomerCode";
            private const string STR_WebLogin = "CustomerWebLogin";
            private const string STR_CliNome = "CustomerName";
            private const string STR_CliIndirizzo = "CustomerAddress";
            private const string STR_CliCAP = "CustomerPostcode";
            private const string STR_CliCitta = "CustomerCity";
            private const string STR_CliProvincia = "CustomerProvince";
            private const string STR_CliNazione = "CustomerCountry";
            private const string STR_CliCodIVA = "CustomerVatCode";
            private const string STR_CliCodiceFiscale = "CustomerFiscalCode";
            private const string STR_CliTelefono = "CustomerTel";
            private const string STR_CliCellulare = "CustomerCellPhone";
            private const string STR_CliEmail = "CustomerEmail";
            private const string STR_CliCodiceFattura = "CustomerEInvoiceDestCode";
            private const string STR_CliPEC = "CustomerPec";
            private const string STR_DestNome = "DeliveryName";
            private const string STR_DestIndirizzo = "DeliveryAddress";
            private const string STR_DestCAP = "DeliveryPostcode";
            private const string STR_DestCitta = "DeliveryCity";
            private const string STR_DestProvincia = "DeliveryProvince";
            private const string STR_DestNazione = "DeliveryCountry";
            private const string STR_CodiceSpedizione = "TrackingNumber";
            private const string STR_PagamentoDescrizione = "PaymentName";
            private const string STR_PagamentoCodice = "PaymentCode";
            private const string STR_Data = "Date";
            private const string STR_Campo1 = "CustomField1";
            private const string STR_Campo2 = "CustomField2";
            private const string STR_Campo3 = "CustomField3";
            private const string STR_TotaleNetto = "TotalWithoutTax";
            private const string STR_TotaleIVA = "VatAmount";
            private const string STR_Totale = "Total";
            private const string STR_PrezziIvaInclusa = "PricesIncludeVat";
            private const string STR_NoteInterne = "InternalComment";
            private const string STR_RiferimentiDocumento = "DocReference";
            private const string STR_Corriere = "Carrier";
            private const string STR_Campo4 = "CustomField4";
            private const string STR_NotePiede = "FootNotes";
            private const string STR_PesoTotale = "TransportedWeight";

            /// <summary>
            /// Null after the lightweight constructor. Set by the other two constructors and needed
            /// for unit-of-measure and VAT translation while building payloads.
            /// </summary>
            private ManagerUM mngUM;
            private ManagerIva mngIVA;


            /// <summary>
            /// The "imported" state of each kind is one more than its "to import" state: 0 and 1
            /// for documents, 10 and 11 for orders.
            /// </summary>
            public enum STATI_ORDINE
            {
                DOCUMENTODAIMPORTARE = 0, DOCUMENTOIMPORTATO = 1, ORDINEDAIMPORTARE = 10, ORDINEIMPORTATO = 11
            }

            // --------------------------- Lettura XML ---------------------------            

            public OrdineXML(string appNumero, int appCampi, int appRighe, BusinessManager appMngBUS)
            {
                // Builds a bare order that only carries number and counts. Righe, OrdNazione and
                // the managers stay unset, so members that walk lines or read the nation need a
                // fully built instance.
                Numero = appNumero;
                Campi = appCampi;
                NumRighe = appRighe;
                mngUM = null;
                mngIVA = null;
                mngBus = appMngBUS;
                DataOriginale = null;
            }

            /// <summary>
            /// True only when the order was loaded from OrdineBind. getXMLRigheDocumento uses it to
            /// decide whether line prices are divided by the exchange rate.
            /// </summary>
            bool CARICATO_DA_SQL;

            /// <summary>
            /// Set by ImpostaDataValida for database orders. The XML constructor leaves it false
            /// and never computes it.
            /// </summary>
            public bool DataValida;

            public OrdineXML(XElement Documento, ManagerNazione appMngNazione, ManagerUM appMngUM, ManagerIva appMngIva, ManagerTipoPagamento appMngTP, BusinessManager Bus, bool chkImporto)
            {
                // Nation lookup below may throw. Fields assigned before that point stay set on the
                // partly built object, but the caller never receives it.
                DataValida = false;
                DataOriginale = null;
                int NCampi = 0;
                int NRighe = 0;
                string NOrdine = "";
                mngBus = Bus;
                Righe = new List<Riga>();
                // Each direct child is either a Row, which becomes a line, or counts as a header
                // field. Number itself is counted as a field, so Number, Date and two Row elements
                // give Campi 2 and NumRighe 2.
                foreach (XElement Nodo in Documento.Elements())       // righe documento
                {
                    // If Number appears more than once, the last one wins. If it is absent, Numero
                    // stays empty.
                    if (Nodo.Name == "Number") NOrdine = Nodo.Value;
                    if (Nodo.Name == "Row")
                    {
                        NRighe++;
                        Righe.Add(new Riga(Nodo));
                    }
                    else
                    {
                        NCampi++;
                    }
                }
                Numero = NOrdine;
                Campi = NCampi;
                NumRighe = NRighe;
                // Each field comes from the first direct child with that name. Missing elements
                // become "", and the amounts below then become 0.
                Tipo = getNodo(Documento, STR_Tipo);
                CodCli = getNodo(Documento, STR_CodCli);
                WebLogin = getNodo(Documento, STR_WebLogin);
                CliNome = getNodo(Documento, STR_CliNome);
                CliIndirizzo = getNodo(Documento, STR_CliIndirizzo);
                CliCAP = getNodo(Documento, STR_CliCAP);
                CliCitta = getNodo(Documento, STR_CliCitta);
                CliProvincia = getNodo(Documento, STR_CliProvincia);
                CliNazione = getNodo(Documento, STR_CliNazione);
                CliCodIVA = getNodo(Documento, STR_CliCodIVA);
                CliCodiceFiscale = getNodo(Documento, STR_CliCodiceFiscale);
                CliTelefono = getNodo(Documento, STR_CliTelefono);
                CliCellulare = getNodo(Documento, STR_CliCellulare);
                CliEmail = getNodo(Documento, STR_CliEmail);
                CliCodiceFattura = getNodo(Documento, STR_CliCodiceFattura);
                CliPEC = getNodo(Documento, STR_CliPEC);
                DestNome = getNodo(Documento, STR_DestNome);
                DestIndirizzo = getNodo(Documento, STR_DestIndirizzo);
                DestCAP = getNodo(Documento, STR_DestCAP);
                DestCitta = getNodo(Documento, STR_DestCitta);
                DestProvincia = getNodo(Documento, STR_DestProvincia);
                DestNazione = getNodo(Documento, STR_DestNazione);
                CodiceSpedizione = getNodo(Documento, STR_CodiceSpedizione);
                PagamentoDescrizione = getNodo(Documento, STR_PagamentoDescrizione);
                PagamentoCodice = getNodo(Documento, STR_PagamentoCodice);
                Data = getNodo(Documento, STR_Data);
                Campo1 = getNodo(Documento, STR_Campo1);
                Campo2 = getNodo(Documento, STR_Campo2);
                Campo3 = getNodo(Documento, STR_Campo3);
                Campo4 = getNodo(Documento, STR_Campo4);
                // Amounts are parsed by strToDec, so their meaning depends on the separators used
                // in the XML and on the current culture.
                TotaleNetto = strToDec(getNodo(Documento, STR_TotaleNetto));
                TotaleIVA = strToDec(getNodo(Documento, STR_TotaleIVA));
                Totale = strToDec(getNodo(Documento, STR_Totale));
                PrezziIvaInclusa = getNodo(Documento, STR_PrezziIvaInclusa);
                NoteInterne = getNodo(Documento, STR_NoteInterne);
                RiferimentiDocumento = getNodo(Documento, STR_RiferimentiDocumento);
                Corriere = getNodo(Documento, STR_Corriere);
                NotePiede = getNodo(Documento, STR_NotePiede);
                PesoTotale = getNodo(Documento, STR_PesoTotale);
                // The cost VAT element is optional. Without it CodIva stays null, and only its
                // presence builds a CodificaIva, which needs a parsable Perc attribute.
                if (Documento.Element("CostVatCode") == null) CodIva = null;
				else CodIva = new CodificaIva(Documento.Element("CostVatCode"));
                mngNazDest = appMngNazione;
                mngTP = appMngTP;
                // The customer country decides series, document type, currency and VAT rules for
                // the whole order. An unknown country stops construction with an exception.
                OrdNazione = appMngNazione.getNazione(CliNazione);
                if (OrdNazione == null) throw new Exception("ATTENZIONE! La nazione '" + CliNazione + "' non esiste nella tabella delle nazioni");
                // For nations with series "EC", the fiscal code read from the XML is replaced by a
                // fixed code. In the database constructor "UK" is handled the same way.
                if (OrdNazione.Serie == "EC") CliCodiceFiscale = "OO99999999999";
                mngUM = appMngUM;
                mngIVA = appMngIva;
                // A rate is fetched only for nations with an international currency code. The rate
                // date is the order Data, or now if Data does not parse. Otherwise cambio stays 0,
                // which later code reads as "no conversion".
                if (OrdNazione.ValutaCodInt != "")
                {
                    DateTime dataCambio;
                    if (!DateTime.TryParse(Data, out dataCambio)) dataCambio = DateTime.Now;
                    cambio = Bus.getCambioValido(OrdNazione.Valuta, dataCambio);
                }
                else cambio = 0;
                CARICATO_DA_SQL = false;
            }
            /// <summary>
            /// Loads one order and its lines from OrdineBind by bind id. If no header row matches,
            /// the constructor returns without error but with Righe and OrdNazione unset. Every
            /// failure while reading is rethrown with a database-loading message.
            /// </summary>
            public OrdineXML(int numero, SqlConnection cnn, ManagerNazione appMngNazione, ManagerUM appMngUM, ManagerIva appMngIva, ManagerTipoPagamento appMngTP, BusinessManager Bus, bool chkImporto, bool blnUsaDatiSupplier)
            {
                // Carica ordine da DB
                
                SqlDataReader dr = null;

                try
                {
                    DataValida = false;

                    // The left join to the status table lets orders without a status row load,
                    // with the coalesce giving 0 for the status.
                    SqlCommand comOrdine = new SqlCommand((@" SELECT[ob_id_ordine_bind],[ob_id_stato],coalesce([so_stato_ordine_business],0) as StatoOrdineBind,[ob_data_ins],[ob_user_ins],
[ob_data_mod],[ob_user_mod],[ob_date_time],[ob_date],[ob_status_code],[ob_status_name],[ob_marketplace],
[ob_method_payment_id],[ob_payment_method_name],[ob_order_number],[ob_ebay_order_id],[ob_carrier],[ob_carrier_state],
[ob_id_customer],[ob_id_node],[ob_order_total],[ob_order_subtotal],[ob_order_discount],[ob_coupon_discount],
[ob_coupon_code],[ob_currency],[ob_status],[ob_id_shipping],[ob_cdate],[ob_mdate],[ob_id_contest],[ob_key_order],
[ob_billing_address],[ob_billing_address2],[ob_billing_city],[ob_billing_cap],[ob_billing_province],[ob_billing_state],
[ob_billing_name],[ob_billing_surname],[ob_billing_phonenumber1],[ob_billing_phonenumber2],[ob_billing_email],
[ob_billing_company],[ob_billing_vatnumber],[ob_billing_taxcode],[ob_billing_address_type_name],[ob_shipping_address],
[ob_shipping_address2],[ob_shipping_city],[ob_shipping_cap],[ob_shipping_province],[ob_shipping_state],[ob_shipping_name],
[ob_shipping_surname],[ob_shipping_phonenumber1],[ob_shipping_phonenumber2],[ob_shipping_email],[ob_shipping_company],
[ob_shipping_address_type_name],[ob_sales_price],[ob_tax],[ob_shipping],[ob_customer_note],[ob_ip_address],
[ob_order_shipping_tax],[ob_order_shipping_total],[ob_payment],[ob_payment_tax],[ob_payment_total],[ob_bill_tax_amount],
[ob_bill_discount_amount],[ob_discount_amount],[ob_ebay_order_status],[ob_ebay_adjustment_amount],[ob_ebay_amount_saved],
[ob_payment_status],[ob_insurance_fee],[ob_paid_time],[ob_shipped_time],[ob_tax_percent],[ob_items_unshipped],
[ob_items_shipped],[ob_ship_method_description],[ob_number_hills],[ob_tracking_number],[ob_billing_title],[ob_shipping_title],
[ob_result_update],[ob_last_update],[ob_error_description],[ob_id_connector_exec],[ob_detail_shipping_method],
[ob_ebay_total_final_value_fee],[ob_total_commission],[ob_country_2_code],[ob_document_type],[ob_document_number],
[ob_discount_to_cart],[ob_select_order],[ob_billing_iso_2_code],[ob_billing_country_id],[ob_billing_country_name],
[ob_shipping_country_id],[ob_shipping_country_name],[ob_seller_note],[ob_market_origin],[ob_einvoice_pec],
[ob_einvoice_dest_code],[ob_is_business],[ob_purchase_order_number]
from [OrdineBind] LEFT JOIN OrdineBindStati on ob_id_ordine_bind = so_id_ordine_bind
where ob_id_ordine_bind=@IDOrdine"
                        ), cnn);
                    comOrdine.Parameters.AddWithValue("@IDOrdine", numero);
                    dr = comOrdine.ExecuteReader();
                    // Only the first row is read. The bind id is the key, so at most one header is
                    // expected.
                    if (dr.Read())
                    {
                        DataOriginale = null;
                        int NCampi = 0;
                        int NRighe = 0;
                        // Numero becomes the bind id as text. The marketplace's own order number
                        // goes to Campo1 instead.
                        string NOrdine = numero.ToString();

                        Righe = new List<Riga>();
                        Campi = NCampi;
                        NumRighe = NRighe;
                        Numero = NOrdine;
                        Tipo = getSafeString(dr, "ob_document_type");

                        // Customer codes are built as "CLI-" plus the bind customer id. A null id
                        // gives "CLI-0", so all such orders share one code.
                        CodCli = "CLI-" + getSafeint(dr, "ob_id_customer").ToString();

                        WebLogin = "";
                        // Name and surname are joined with a space. Two empty parts give " ", and
                        // the same rule for DestNome keeps the comparison in getXMLDestinazione
                        // consistent.
                        CliNome = getSafeString(dr, "ob_billing_name") + " " + getSafeString(dr, "ob_billing_surname");
                        CliIndirizzo = getSafeString(dr, "ob_billing_address");
                        CliCAP = getSafeString(dr, "ob_billing_cap");
                        CliCitta = getSafeString(dr, "ob_billing_city");
                        CliProvincia = getSafeString(dr, "ob_billing_province");
                        CliNazione = getSafeString(dr, "ob_billing_country_name");
                        CliCodiceFiscale = getSafeString(dr, "ob_billing_vatnumber");
                        CliTelefono = getSafeString(dr, "ob_billing_phonenumber1");
                        CliCellulare = getSafeString(dr, "ob_billing_phonenumber2");
                        CliEmail = getSafeString(dr, "ob_billing_email");
                        CliCodiceFattura = getSafeString(dr, "ob_einvoice_dest_code");
                        CliPEC = getSafeString(dr, "ob_einvoice_pec");
                        DestNome = getSafeString(dr, "ob_shipping_name") + " " + getSafeString(dr, "ob_shipping_surname");
                        DestIndirizzo = getSafeString(dr, "ob_shipping_address");
                        DestCAP = getSafeString(dr, "ob_shipping_cap");
                        DestCitta = getSafeString(dr, "ob_shipping_city");
                        DestProvincia = getSafeString(dr, "ob_shipping_province");
                        DestNazione = getSafeString(dr, "ob_shipping_country_name");
                        CodiceSpedizione = getSafeString(dr, "ob_tracking_number");
                        PagamentoDescrizione = getSafeString(dr, "ob_payment_method_name");
                        // The payment id is kept as whole-number text; a null id becomes "0".
                        PagamentoCodice = getSafeint(dr, "ob_method_payment_id").ToString("0");

                        // A null ob_date falls back to now through getSafeDate. Data is stored as
                        // yyyy-MM-dd text so that later TryParse and Parse calls read it back.
                        Data = getSafeDate(dr, "ob_date").ToString("yyyy-MM-dd");
                        // DataReale keeps the full DateTime for the validity check.
                        // AssegnaNuovaData may replace it later.
                        DataReale = getSafeDate(dr, "ob_date");
                        Campo1 = getSafeString(dr, "ob_order_number");
                        Campo2 = getSafeString(dr, "ob_marketplace");
                        // The final-value fee is stored as two-decimal text in the current
                        // culture. A null fee gives 0 formatted as "0.00", so Campo3 is never
                        // empty for database orders.
                        Campo3 = getSafeDecimal(dr, "ob_ebay_total_final_value_fee").ToString("0.00");
                        Campo4 = "";
                        TotaleNetto = getSafeDecimal(dr, "ob_order_subtotal");
                        TotaleIVA = getSafeDecimal(dr, "ob_tax");
                        Totale = getSafeDecimal(dr, "ob_sales_price");
                        PrezziIvaInclusa = "";
                        NoteInterne = getSafeString(dr, "ob_customer_note");
                        RiferimentiDocumento = "";
                        Corriere = getSafeString(dr, "ob_carrier");
                        NotePiede = "";
                        PesoTotale = "0";
                        // The order's VAT comes from the header tax percent. CliCodIVA then
                        // becomes that number as text and is never empty, which makes
                        // getXMLDocumento choose the nation's TipoBolla rather than
                        // TipoBollaNOPIVA.
                        CodIva = new CodificaIva(getSafeDecimal(dr, "ob_tax_percent"));
                        CliCodIVA = CodIva.codice;
                        mngNazDest = appMngNazione;
                        mngTP = appMngTP;
                        mngBus = Bus;
                        OrdNazione = appMngNazione.getNazione(CliNazione);
                        if (OrdNazione == null) throw new Exception("ATTENZIONE! La nazione '" + CliNazione + "' non esiste nella tabella delle nazioni");
                        // Series "EC" and "UK" both replace the fiscal code with the same fixed
                        // code.
                        if (OrdNazione.Serie == "EC" || OrdNazione.Serie == "UK") CliCodiceFiscale = "OO99999999999";
                        mngUM = appMngUM;
                        mngIVA = appMngIva;
                        // An empty currency or "EUR" gives cambio 0 and leaves CodiceValuta at 0.
                        // Any other currency is translated to an id and rated at the order date.
                        // That makes CodiceValuta positive, so getXMLOrdine sends it instead of
                        // the nation's currency.
                        if (getSafeString(dr, "ob_currency") != "")
                        {
                            if (getSafeString(dr, "ob_currency") == "EUR")
                            {
                                cambio = 0;
                            }
                            else
                            {
                                CodiceValuta = Bus.getIDValuta(getSafeString(dr, "ob_currency"), true);
                                // Parses the yyyy-MM-dd text written a few lines above, so the
                                // rate date equals the order date without its time.
                                cambio = Bus.getCambioValido(CodiceValuta, DateTime.Parse(Data));
                            }
                        }
                        else
                        {
                            cambio = 0;
                        }
                        // Shipping becomes a line only when positive. It has quantity 1, unit
                        // "PZ", no discount, the header VAT, and both price and total equal to the
                        // amount, so 9.90 shipping gives a 9.90 line.
                        decimal dSpese = getSafeDecimal(dr, "ob_order_shipping_total");
                        if (dSpese > 0)
                        {
                            Righe.Add(new Riga(Properties.Settings.Default.CodiceSpeseTrasporto, "Spesa di spedizione", 1, "PZ", 0, CodIva, dSpese, dSpese, "", "", "", 0, ""));
                            NumRighe++;
                        }
                        // Any non-zero coupon becomes a line whose description is the coupon code.
                        // Shipping and coupon lines are added before the product lines, so they
                        // come first in Righe.
                        decimal dTotSc = getSafeDecimal(dr, "ob_coupon_discount");
                        if (dTotSc != 0)
                        {
                            Righe.Add(new Riga(Properties.Settings.Default.CodiceSconto, getSafeString(dr, "ob_coupon_code"), 1, "PZ", 0, CodIva, dTotSc, dTotSc, "", "", "", 0, ""));
                            NumRighe++;
                        }
                        // The reader must be closed here. ImpostaDataValida and CaricaRigheDaDB
                        // open their own readers on the same connection, which a connection with
                        // one active reader would refuse.
                        dr.Close();

                        // The flag is set before rows load so that later payload building divides
                        // database prices by the rate.
                        CARICATO_DA_SQL = true;
                        // Validity needs OrdNazione and DataReale, both set above. Product lines
                        // are loaded after it.
                        ImpostaDataValida(cnn);
                        CaricaRigheDaDB(numero, cnn, blnUsaDatiSupplier);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore in caricamento ordine da DB", ex);
                }
                finally
                {
                    // Closes the reader if an exception left it open. Errors from closing are
                    // swallowed so they cannot hide the wrapped exception.
                    try
                    {
                        if (dr != null && !dr.IsClosed)
                            dr.Close();
                    }
                    catch (Exception) { }
                }
            }

            /// <summary>
            /// Moves the current date into DataOriginale, sets the new date in both forms, and
            /// re-runs the validity check. It needs OrdNazione, so it only works on fully built
            /// orders.
            /// </summary>
            public void AssegnaNuovaData(DateTime nuovaData, SqlConnection cnn)
            {
                DataOriginale = DataReale;
                DataReale = nuovaData;
                Data = nuovaData.ToString("yyyy-MM-dd");
                ImpostaDataValida(cnn);
            }

            /// <summary>
            /// Checks the order date against the last allowed date stored per document type, year
            /// and series. With no matching row the date counts as valid. The reader opened here
            /// needs the connection free of other open readers.
            /// </summary>
            private void ImpostaDataValida(SqlConnection cnn)
            {
                SqlCommand comDataInserimento = new SqlCommand((@"SELECT [di_Tipork]
      ,[di_Anno]
      ,[di_Serie]
      ,[di_UltimaData]
      ,[di_Mese]
      ,[di_PerMese]
  FROM [DataInserimentoOrdine] 
 where di_Tipork=@Tipork and di_Anno=@Anno and di_Serie=@Serie "), cnn);
                // The key combines the nation's document type and series with the year of
                // DataReale, so changing the date's year can switch which row applies.
                comDataInserimento.Parameters.AddWithValue("@Tipork", OrdNazione.TipoDocumento);
                comDataInserimento.Parameters.AddWithValue("@Anno", DataReale.Year);
                comDataInserimento.Parameters.AddWithValue("@Serie", OrdNazione.Serie);
                SqlDataReader drIns = comDataInserimento.ExecuteReader();
                if (drIns.Read())
                {
                    // di_PerMese equal to 1 switches to a month-only check; any other value, null
                    // included as 0, uses the full-date check.
                    if (getSafeint(drIns, "di_PerMese") == 1)
                    {
                        // In monthly mode only the month is compared. With di_Mese 5, an order in
                        // month 4 is invalid and one in months 5 to 12 is valid.
                        if (getSafeint(drIns, "di_Mese") > DataReale.Month)
                        {
                            DataValida = false;
                            // RiferimentoUltimaData is filled in both branches so callers can show
                            // the stored limit whatever the outcome.
                            RiferimentoUltimaData = getSafeDate(drIns, "di_UltimaData", DateTime.Parse("1900-01-01"));
                        }
                        else
                        {
                            DataValida = true;
                            RiferimentoUltimaData = getSafeDate(drIns, "di_UltimaData", DateTime.Parse("1900-01-01"));
                        }
                    }
                    else
                    {
                        // A null last date falls back to the minimum date given here, which makes
                        // every order valid.
                        DateTime date1 = getSafeDate(drIns, "di_UltimaData", DateTime.Parse("1900-01-01"));
                        // Dates are compared as numbers of the form year·10000 + month·100 + day,
                        // so time of day is ignored. A limit at month 6 day 20 of year Y scores
                        // Y·10000+620. An order on day 19 scores one less and is invalid, while
                        // day 20 itself is valid.
                        if (date1.Year*10000+date1.Month*100+date1.Day > DataReale.Year * 10000 + DataReale.Month * 100 + DataReale.Day)
                        {                           
                            DataValida = false;
                            RiferimentoUltimaData = date1;
                        }
                        else
                        {
                            DataValida = true;
                            RiferimentoUltimaData = date1;
                        }
                    }
                }
                else
                {
                    // No configured row for this type, year and series means there is no limit.
                    DataValida = true;
                    RiferimentoUltimaData = DateTime.Parse("1900-01-01");
                }
                // The reader is closed so the connection can run the next command, the line query
                // in the constructor.
                drIns.Close();
            }

            /// <summary>
            /// Returns "" for DBNull. A missing column, or a column GetString cannot read, raises
            /// an exception naming the column.
            /// </summary>
            private string getSafeString(SqlDataReader drApp, string nomecolonna)
            {
                string ris = "";
                try
                {
                    int iCol = drApp.GetOrdinal(nomecolonna);
                    if (!drApp.IsDBNull(iCol))
                        ris = drApp.GetString(iCol);
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore in recupero stringa dalla colonna " + nomecolonna,ex);
                }
                return ris;
            }

            /// <summary>
            /// Returns 0 for DBNull. GetInt32 does not convert, so the column must already be an
            /// int at the provider level or the call throws with the column name.
            /// </summary>
            private int getSafeint(SqlDataReader drApp, string nomecolonna)
            {
                int ris = 0;
                try
                {
                    int iCol = drApp.GetOrdinal(nomecolonna);
                    if (!drApp.IsDBNull(iCol))
                        ris = drApp.GetInt32(iCol);
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore in recupero intero dalla colonna " + nomecolonna, ex);
                }
                return ris;
            }

            /// <summary>
            /// Returns 0 for DBNull. The column must come back as decimal for GetDecimal to
            /// succeed.
            /// </summary>
            private decimal getSafeDecimal(SqlDataReader drApp, string nomecolonna)
            {
                decimal ris = 0;
                try
                {
                    int iCol = drApp.GetOrdinal(nomecolonna);
                    if (!drApp.IsDBNull(iCol))
                        ris = drApp.GetDecimal(iCol);
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore in recupero decimale dalla colonna " + nomecolonna, ex);
                }
                return ris;
            }

            /// <summary>
            /// Without an explicit default, a null date becomes the current time.
            /// </summary>
            private DateTime getSafeDate(SqlDataReader drApp, string nomecolonna)
            {
               return getSafeDate(drApp, nomecolonna, DateTime.Now);
            }

            /// <summary>
            /// A null cell yields the caller's default. A missing or non-date column throws with
            /// the column name.
            /// </summary>
            private DateTime getSafeDate(SqlDataReader drApp, string nomecolonna, DateTime predefinita)
            {
                DateTime ris = predefinita;
                try
                {
                    int iCol = drApp.GetOrdinal(nomecolonna);
                    if (!drApp.IsDBNull(iCol))
                        ris = drApp.GetDateTime(iCol);
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore in recupero DateTime dalla colonna " + nomecolonna, ex);
                }
                return ris;
            }

            /// <summary>
            /// Appends one Riga per RigaOrdineBind row to the lines already added by the header
            /// load, and counts each in NumRighe. The supplier account comes from the Fornitore
            /// join, or 0 when the row has no matching supplier.
            /// </summary>
            private void CaricaRigheDaDB(int numero, SqlConnection cnn, bool blnUsaDatiSupplier)
            {
                SqlDataReader dr = null;
                try
                {
                    SqlCommand comRighe = new SqlCommand((@" SELECT [rb_id_riga_bind],[rb_id_ordine_bind],[rb_id_stato],[rb_data_ins],[rb_user_ins],[rb_data_mod],[rb_user_mod],[rb_n_riga],[rb_id_product],
[rb_sku_product],[rb_id_supplier],[rb_supplier_name],[rb_item_name],[rb_quantita],[rb_prezzo],[rb_prezzolordo],
[rb_valore],[rb_valorelordo],[rb_percentualeiva],[rb_iva],[rb_valuta],rb_asin_bind, coalesce(rb_asin_bind,'') as rb_asin_bind, rb_barcode_bind, rb_brand_bind,
[rb_supplier_sku_conf],[rb_qta_supplier_conf],[rb_qta_conf], [rb_sku_bind],
 coalesce(fo_conto,0) as Fornitore
 FROM [RigaOrdineBind] left join Fornitore on rb_id_supplier = fo_IDBind
  where rb_id_ordine_bind = @IDOrdine"), cnn);
                    comRighe.Parameters.AddWithValue("@IDOrdine", numero);
                    dr = comRighe.ExecuteReader();
                    while (dr.Read())
                    {
                        // Without supplier data, the line uses the post-confirmation SKU, the
                        // ordered quantity, and the gross unit price and gross value.
                        if (!blnUsaDatiSupplier) // uso SKU post conferma
                        {
                            // The VAT percent is multiplied by 100, so a stored 0.22 becomes a
                            // CodificaIva of 22.
                            Righe.Add(new Riga(getSafeString(dr, "rb_sku_product"),
                                                getSafeString(dr, "rb_item_name"),
                                                getSafeint(dr, "rb_quantita"),
                                                "PZ",
                                                decimal.Zero,
                                                new CodificaIva(100 * getSafeDecimal(dr, "rb_percentualeiva")),
                                                getSafeDecimal(dr, "rb_prezzolordo"),
                                                getSafeDecimal(dr, "rb_valorelordo"),
                                                getSafeString(dr, "rb_asin_bind"),
                                                getSafeString(dr, "rb_barcode_bind"),
                                                getSafeString(dr, "rb_brand_bind"),
                                                getSafeint(dr, "Fornitore"),
                                                ""));

                        }
                        else // uso SKU pre conferma
                        {
                            // In supplier mode, code and quantity come from the supplier
                            // confirmation and the prices are zero. The bind SKU goes into
                            // RifCliente, and the Riga constructor copies it into Codice when the
                            // confirmed supplier SKU is empty.
                            Righe.Add(new Riga(getSafeString(dr, "rb_supplier_sku_conf"),
                                                getSafeString(dr, "rb_item_name"),
                                                getSafeint(dr, "rb_qta_supplier_conf"),
                                                "PZ",
                                                decimal.Zero,
                                                new CodificaIva(100 * getSafeDecimal(dr, "rb_percentualeiva")),
                                                decimal.Zero,
                                                decimal.Zero,
                                                getSafeString(dr, "rb_asin_bind"),
                                                getSafeString(dr, "rb_barcode_bind"),
                                                getSafeString(dr, "rb_brand_bind"),
                                                getSafeint(dr, "Fornitore"),
                                                getSafeString(dr, "rb_sku_bind"))); // imposto il valore di in numero rif. cliente al SKU dell'ordine
                        }

                        // NumRighe already counts shipping and coupon lines from the header load,
                        // so it equals Righe.Count after this loop.
                        NumRighe++;
                        // Overwritten on every row, so Campo4 ends up as the supplier name of the
                        // last row read. With no rows it keeps the "" set by the header load.
                        Campo4 = getSafeString(dr, "rb_supplier_name");
                    }
                    // Closing here frees the connection for the caller's next command.
                    dr.Close();
                }
                catch (Exception ex)
                {
                    // Wraps every failure, including column-read errors, under a line-loading
                    // message. The outer constructor then wraps it again.
                    throw new Exception("Errore in caricamento Righe ordine da DB", ex);
                }
                finally
                {
                    try
                    {
                        if (dr != null && !dr.IsClosed)
                            dr.Close();
                    }
                    catch (Exception) { }
                }
            }


            // ------------------------- Gestione XML -------------------------

            private static string getAttributo(XElement Documento, string Nodo)
            {
                // Returns the attribute's value, or "" when the attribute is absent. Reading it
                // through Attribute twice is harmless because XElement lookups have no side
                // effects.
                string ris;
                if (Documento.Attribute(Nodo) == null)
                    ris = "";
                else
                    ris = Documento.Attribute(Nodo).Value;
                return ris;
            }

            /// <summary>
            /// Looks only at direct children and takes the first one with that name. Value joins
            /// all text beneath it, so nested markup is flattened into one string.
            /// </summary>
            private static string getNodo(XElement Documento, string Nodo)
            {
                string ris;
                if (Documento.Element(Nodo) == null)
                    ris = "";
                else
                    ris = Documento.Element(Nodo).Value;
                return ris;
            }


            /// <summary>
            /// Empty text gives 0. Text containing a comma is parsed as it is; otherwise every dot
            /// is turned into a comma first. Parsing uses the current culture, so under a culture
            /// with comma decimals "12.50" becomes "12,50" and reads as 12.5.
            /// </summary>
            private static decimal strToDec(string valore)
            {
                decimal ris;
                // Only "" is treated as zero. Whitespace or other text reaches decimal.Parse and
                // throws a FormatException.
                if (valore == "") ris = 0;
                else if (valore.Contains(",")) ris = decimal.Parse(valore);
                else
                {
                    valore = valore.Replace('.', ',');
                    ris = decimal.Parse(valore);
                }
                return ris;
            }


            // --------------------------- Business ---------------------------

            private static string testo(string testo, int caratterimassimi)
            {
                // Pads with spaces, cuts to the limit, then trims both ends. So testo("Milano", 2)
                // gives "Mi", a short value is returned trimmed but otherwise whole, and null
                // becomes "" because concatenating null with spaces gives only spaces.
                string ris = testo;
                ris += new string(' ', caratterimassimi);
                ris = ris.Substring(0, caratterimassimi);
                ris = ris.Trim();
                return ris;
            }

            private static decimal decurtaIva(decimal valore, CodificaIva iva)
            {
                // Removes VAT from a gross amount. 122 at rate 22 gives 12200 / 122 = 100, and a
                // rate of 0 returns the value unchanged.
                decimal ris = (valore * 100) / (100 + iva.Valore);
                return ris;
            }
            



            // ------------------------- Proprietà -------------------------

            public string Numero
            {
                // For database orders this is the bind id as text. For XML orders it is the Number
                // element.
                get;
                set;
            }
            public int Campi
            {
                get;
                set;
            }

            public int NumRighe
            {
                get;
                set;
            }

            public ManagerNazione.Nazione OrdNazione { get; set; }

            public string Tipo { get; set; }
            public string CodCli { get; set; }
            public string WebLogin { get; set; }
            public string CliNome { get; set; }
            public string CliIndirizzo { get; set; }
            public string CliCAP { get; set; }
            public string CliCitta { get; set; }
            public string CliProvincia { get; set; }
            public string CliNazione { get; set; }
            public string CliCodIVA { get; set; }
            public string CliCodiceFiscale { get; set; }
            public string CliTelefono { get; set; }
            public string CliCellulare { get; set; }
            public string CliEmail { get; set; }
            public string CliCodiceFattura { get; set; }
            public string CliPEC { get; set; }
            public string DestNome { get; set; }
            public string DestIndirizzo { get; set; }
            public string DestCAP { get; set; }
            public string DestCitta { get; set; }
            public string DestProvincia { get; set; }
            public string DestNazione { get; set; }
            public string CodiceSpedizione { get; set; }
            public string PagamentoDescrizione { get; set; }
            public string PagamentoCodice { get; set; }
            public string Data { get; set; }
            /// <summary>
            /// Set only by the database constructor and AssegnaNuovaData. XML orders keep the
            /// default DateTime.
            /// </summary>
            public DateTime DataReale { get; set; }
            public string Campo1 { get; set; }
            public string Campo2 { get; set; }
            /// <summary>
            /// Holds CustomField3 for XML orders and the formatted fee for database orders. Importa
            /// passes it on as order notes.
            /// </summary>
            public string Campo3 { get; set; }
            /// <summary>
            /// For database orders this is the supplier name of the last line read.
            /// </summary>
            public string Campo4 { get; set; }
            public decimal TotaleNetto { get; set; }
            public decimal TotaleIVA { get; set; }
            public decimal Totale { get; set; }
            public string PrezziIvaInclusa { get; set; }
            public string NoteInterne { get; set; }
            public string RiferimentiDocumento { get; set; }
            public string Corriere { get; set; }
            public string NotePiede { get; set; }
            public string PesoTotale { get; set; }
            /// <summary>
            /// Null for XML orders without a CostVatCode element. Database orders build it from the
            /// header tax percent.
            /// </summary>
            public CodificaIva CodIva { get; set; }

            /// <summary>
            /// Lines in load order. For database orders shipping and coupon come before the
            /// products, which affects the per-line numbering in the document payload.
            /// </summary>
            public List<Riga> Righe { get; set; }

            /// <summary>
            /// Settable only inside the constructors. A value of 0 means no conversion, and
            /// getXMLRigheDocumento divides by it only when it is non-zero.
            /// </summary>
            public decimal cambio { get; }

            /// <summary>
            /// Non-zero only for database orders in a currency other than EUR. getXMLOrdine checks
            /// it before falling back to the nation's currency.
            /// </summary>
            public int CodiceValuta { get; set; }
            /// <summary>
            /// The last allowed date found by ImpostaDataValida, or the fallback minimum when no
            /// limit row exists.
            /// </summary>
            public DateTime RiferimentoUltimaData { get; set; }
            /// <summary>
            /// Stays null until AssegnaNuovaData moves the previous DataReale here.
            /// </summary>
            public DateTime? DataOriginale { get; set; }

            /// <summary>
            /// Net shipping cost, taken from the first line whose code equals the configured
            /// shipping code. VAT is removed at the nation's VAT rate, so a 12.20 line with a rate
            /// of 22 gives 10. With no shipping line the result is 0.
            /// </summary>
            public decimal SpeseTrasporto
            {
                get
                {
                    decimal dVal;
                    // FirstOrDefault picks only the first match, so a second shipping line would
                    // be ignored here.
                    var code = Righe.Where(appElem => appElem.Codice == Properties.Settings.Default.CodiceSpeseTrasporto).FirstOrDefault();
                    if (code == null)
                        dVal = 0;
                    else
                    {
                        dVal = code.Totale;
                        // The rate comes from the VAT manager by the nation's VAT code, so it
                        // needs mngIVA, which the lightweight constructor leaves null.
                        dVal = (dVal * 100) / (100 + mngIVA.getValoreBusiness(OrdNazione.CodIva.ToString()));
                    }
                    return dVal;
                }
            }

            public string[] Elemento
            {
                get
                {
                    // Returns number, field count and line count as text, in that fixed order.
                    string[] ris = new string[3];
                    ris[0] = Numero;
                    ris[1] = Campi.ToString();
                    ris[2] = NumRighe.ToString();
                    return ris;
                }
            }

            // ------------------------- Metodi pubblici -------------------------

            public XmlDocument getXMLConto(int idSessione)
            {
                // Builds the account payload with its namespace declarations on the root, then one
                // child element per account field in a fixed order. Text fields are cut to their
                // maximum lengths, for example the name to 50 characters and the province to 2.
                XmlDocument xmlConto = new XmlDocument();
                xmlConto.AppendChild(xmlConto.CreateElement("ContoEx"));

                XmlAttribute attr;
                // The xsi and xsd prefixes are declared through the reserved xmlns namespace URI,
                // which XmlDocument requires for namespace declarations.
                attr = xmlConto.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                xmlConto.DocumentElement.Attributes.Append(attr);

                attr = xmlConto.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema";
                xmlConto.DocumentElement.Attributes.Append(attr);

                attr = xmlConto.CreateAttribute("xmlns");
                attr.Value = "NorletorBusService";
                xmlConto.DocumentElement.Attributes.Append(attr);

                XmlElement elem;

                // id di sessione
                elem = xmlConto.CreateElement("ID");
                elem.InnerText = idSessione.ToString();
                xmlConto.DocumentElement.AppendChild(elem);

                elem = xmlConto.CreateElement("conto");
                // The account number is sent as 0. Importa and ImportaDocumento read the real id
                // from the response's Rifout instead.
                elem.InnerText = 0.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("descr");
                elem.InnerText = testo(CliNome, 50);
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("descr2");
                // The built customer code, "CLI-…" for database orders, travels in the second
                // description, which links the account to the source customer.
                elem.InnerText = CodCli;
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("indirizzo");
                elem.InnerText = testo(CliIndirizzo, 35);
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("cap");
                // Cuts the postcode to at most 5 characters and trims it, the same effect testo
                // would give.
                elem.InnerText = (CliCAP + new string(' ', 5)).Substring(0, 5).Trim();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("citta");
                elem.InnerText = (CliCitta + new string(' ', 50)).Substring(0, 50).Trim();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("prov");
                elem.InnerText = testo(CliProvincia, 2);
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("stato");
                // The nation's code fills the country field, so it reflects the nation found at
                // construction, not the raw country text.
                elem.InnerText = OrdNazione.CodNazione.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("email");
                elem.InnerText = (CliEmail + new string(' ', 50)).Substring(0, 50).Trim();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("telefono");
                elem.InnerText = (CliTelefono + new string(' ', 18)).Substring(0, 18).Trim();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("fax");
                elem.InnerText = "";
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("cellulare");
                elem.InnerText = (CliCellulare + new string(' ', 18)).Substring(0, 18).Trim();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("codicefiscale");
                // Sent without truncation. For series "EC" (and "UK" for database orders) it is
                // the fixed code set in the constructor.
                elem.InnerText = CliCodiceFiscale;
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("note");
                elem.InnerText = "";
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("pagamento");
                elem.InnerText = mngTP.getTipoPagamentoBusiness(PagamentoDescrizione);
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("codiceesenzione");
                elem.InnerText = OrdNazione.CodEsenzione.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("abi");
                elem.InnerText = 0.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("cab");
                elem.InnerText = 0.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("iban");
                elem.InnerText = "";
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("cin");
                elem.InnerText = "";
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("mastro");
                // New accounts go under the nation's ledger. Existing accounts are checked against
                // it separately by ImportaDocumento.
                elem.InnerText = OrdNazione.Mastro.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("canale");
                elem.InnerText = 0.ToString();
                xmlConto.DocumentElement.AppendChild(elem);
                elem = xmlConto.CreateElement("tipo");
                elem.InnerText = "C";
                xmlConto.DocumentElement.AppendChild(elem);
                return xmlConto;
            }

            public XmlDocument getXMLDestinazione(int idSessione, string conto)
            {
                // Stays null when the delivery fields equal the customer fields, which tells
                // InserisciDestinazione to send no destination.
                XmlDocument xmlDest = null;
                //destinazione    
                if (CliNome == DestNome &&
                    CliIndirizzo == DestIndirizzo &&
                    CliNazione == DestNazione &&
                    CliProvincia == DestProvincia &&
                    CliCitta == DestCitta &&
                    CliCAP == DestCAP)
                {
                    // no crea destinazione
                }
                else
                {
                    xmlDest = new XmlDocument();
                    xmlDest.AppendChild(xmlDest.CreateElement("TestataOrdine"));
                    XmlElement elem;
                    XmlAttribute attr;
                    attr = xmlDest.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                    attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                    xmlDest.DocumentElement.Attributes.Append(attr);
                    attr = xmlDest.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                    attr.Value = "http://www.w3.org/2001/XMLSchema";
                    xmlDest.DocumentElement.Attributes.Append(attr);
                    attr = xmlDest.CreateAttribute("xmlns");
                    attr.Value = "NorletorBusService";
                    xmlDest.DocumentElement.Attributes.Append(attr);
                    // id di sessione
                     elem = xmlDest.CreateElement("ID");
                    elem.InnerText = idSessione.ToString();
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("conto");
                    // Ties the destination to the account id obtained before this call, so the
                    // account must exist first.
                    elem.InnerText = conto;
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("coddest");
                    elem.InnerText = 0.ToString();
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("descr");
                    elem.InnerText = DestNome;
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("descr2");
                    elem.InnerText = "";
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("indirizzo");
                    elem.InnerText = DestIndirizzo;
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("cap");
                    elem.InnerText = DestCAP;
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("citta");
                    elem.InnerText = DestCitta;
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("prov");
                    elem.InnerText = testo(DestProvincia, 2);
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("stato");
                    // The delivery country is looked up independently of the customer country, so
                    // deliveries abroad carry their own nation code.
                    elem.InnerText = mngNazDest.getNazione(DestNazione).CodNazione;
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("email");
                    elem.InnerText = "";
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("telefono");
                    elem.InnerText = "";
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("fax");
                    elem.InnerText = "";
                    xmlDest.DocumentElement.AppendChild(elem);
                    elem = xmlDest.CreateElement("note");
                    elem.InnerText = "";
                    xmlDest.DocumentElement.AppendChild(elem);
                }
                return xmlDest;
            }

            public XmlDocument getXMLDocumento(int idSessione,string utente, string idConto, string idDestinazione)
            {
                try
                {
                    // Builds the fiscal document header. Type, series and transport type come from
                    // the order's nation, payment comes from the payment description, and the
                    // currency and rate are included. Any exception is rewrapped with a
                    // document-generation message.
                    XmlDocument xmlOrdine = new XmlDocument();
                    xmlOrdine.AppendChild(xmlOrdine.CreateElement("TestataDocumento"));

                    XmlElement elem;

                    XmlAttribute attr;
                    attr = xmlOrdine.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                    attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                    xmlOrdine.DocumentElement.Attributes.Append(attr);
                    attr = xmlOrdine.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                    attr.Value = "http://www.w3.org/2001/XMLSchema";
                    xmlOrdine.DocumentElement.Attributes.Append(attr);
                    attr = xmlOrdine.CreateAttribute("xmlns");
                    attr.Value = "NorletorBusService";
                    xmlOrdine.DocumentElement.Attributes.Append(attr);

                    // id di sessione
                    elem = xmlOrdine.CreateElement("ID");
                    elem.InnerText = idSessione.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);

                    // id di utente
                    elem = xmlOrdine.CreateElement("IDUtente");
                    elem.InnerText = utente; 
                    xmlOrdine.DocumentElement.AppendChild(elem);


                    elem = xmlOrdine.CreateElement("tipo");
                    elem.InnerText = OrdNazione.TipoDocumento;
                    xmlOrdine.DocumentElement.AppendChild(elem);

                    DateTime datadoc;
                    // Falls back to now when Data does not parse. The year and both dates below
                    // then refer to the current day.
                    if (!DateTime.TryParse(Data, out datadoc))
                    {
                        datadoc = DateTime.Now;
                    }
                    elem = xmlOrdine.CreateElement("anno");
                    elem.InnerText = datadoc.Year.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);

                    elem = xmlOrdine.CreateElement("serie");
                    elem.InnerText = OrdNazione.Serie; 
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("numero");
                    // The document number is sent as 0. The service returns its own id in Rifout.
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("conto");
                    elem.InnerText = idConto;
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("tipobf");
                    // An empty CliCodIVA selects the nation's TipoBollaNOPIVA, anything else the
                    // regular TipoBolla. Database orders always take the regular one, because
                    // their CliCodIVA holds the tax percent.
                    if (CliCodIVA == "") elem.InnerText = OrdNazione.TipoBollaNOPIVA.ToString();
                    else elem.InnerText = OrdNazione.TipoBolla.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("agente");
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("agente2");
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("abi");
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("cab");
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("riferim");
                    // The reference joins Campo2 and Campo1, the marketplace and its order number
                    // for database orders, and the same pair prefixes every line's rifcliente.
                    elem.InnerText = Campo2 + " - " + Campo1;
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("codpaga");
                    elem.InnerText = mngTP.getTipoPagamentoBusiness(PagamentoDescrizione);
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("coddest");
                    // Empty when no destination was created, leaving the document at the account's
                    // own address.
                    elem.InnerText = idDestinazione;
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("note");
                    elem.InnerText = NoteInterne;
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("spesetrasporto");
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("porto");
                    elem.InnerText = ""; // affrancamento
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("datadocumentoTXT");
                    // Dates travel as yyyyMMdd text with no separators.
                    elem.InnerText = datadoc.ToString("yyyyMMdd");
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("magazzino");
                    elem.InnerText = 1.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("listino");
                    elem.InnerText = 0.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("acuradi");
                    elem.InnerText = "V";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("coddest2");
                    elem.InnerText = "";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("cig");
                    elem.InnerText = "";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("cup");
                    elem.InnerText = "";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("riferimpa");
                    // The order number, or the bind id for database orders, goes into riferimpa so
                    // the document can be traced back.
                    elem.InnerText = Numero;
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("intra");
                    elem.InnerText = "N";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("coderog");
                    elem.InnerText = "";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("codmodi");
                    elem.InnerText = "";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("flfatt");
                    elem.InnerText = "S";
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("codvaluta");
                    elem.InnerText = OrdNazione.Valuta.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("cambio");
                    // The rate is written with the current culture's decimal separator. A rate of
                    // 0 is sent as "0".
                    elem.InnerText = cambio.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    elem = xmlOrdine.CreateElement("datacompetenzaivaTXT");
                    elem.InnerText = datadoc.ToString("yyyyMMdd");
                    xmlOrdine.DocumentElement.AppendChild(elem);
                    return xmlOrdine;
                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione DOCUMENTO XML per WebService", ex);
                }
            }

            /// <summary>
            /// Builds one RigaDocumento payload per line, keeping shipping and discount lines. When
            /// the nation code is "GB" it adds one fixed descriptive line at the end. Any exception
            /// is rewrapped with a lines-generation message.
            /// </summary>
            public List<XmlDocument> getXMLRigheDocumento(int idSessione, string idOrdine, ManagerOrdiniSeller.OrdineXML appOrdine)
            {
                try
                {
                    int i = 0;
                    List<XmlDocument> listaRighe = new List<XmlDocument>();
                    foreach (Riga riga in Righe)
                    {
                        // Counts every line, shipping and coupon included, so numbering in
                        // rifcliente follows the order of Righe.
                        i++;
                        XmlDocument xmlRiga = new XmlDocument();
                        //descrittivo
                        XmlElement elem;
                        XmlAttribute attr;
                        xmlRiga.AppendChild(xmlRiga.CreateElement("RigaDocumento"));
                        attr = xmlRiga.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                        attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                        xmlRiga.DocumentElement.Attributes.Append(attr);
                        attr = xmlRiga.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                        attr.Value = "http://www.w3.org/2001/XMLSchema";
                        xmlRiga.DocumentElement.Attributes.Append(attr);
                        attr = xmlRiga.CreateAttribute("xmlns");
                        attr.Value = "NorletorBusService";
                        xmlRiga.DocumentElement.Attributes.Append(attr);

                        // id di sessione
                        elem = xmlRiga.CreateElement("ID");
                        elem.InnerText = idSessione.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);

                        elem = xmlRiga.CreateElement("riga");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("codart");
                        elem.InnerText = riga.Codice;
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("descr");
                        // The description is padded or cut to exactly 40 characters and, unlike
                        // the article payload, not trimmed.
                        elem.InnerText =  (riga.Descrizione + new string(' ', 40)).Substring(0, 40);
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("desint");
                        elem.InnerText = "";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("quant");
                        elem.InnerText = riga.Quantita.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("prezzo");
                        // Only database orders have their prices divided by a non-zero rate. A
                        // price of 120 at rate 1.2 is sent as 100, while XML orders send Prezzo
                        // unchanged.
                        if (CARICATO_DA_SQL)
                        {
                            if (cambio != 0)
                                elem.InnerText = (riga.Prezzo / cambio).ToString();
                            else
                                elem.InnerText = (riga.Prezzo).ToString();
                        }
                        else
                        {
                            elem.InnerText = riga.Prezzo.ToString();
                        }
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto1");
                        elem.InnerText = riga.Sconto.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto2");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto3");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto4");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto5");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto6");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("commeca");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("magaz");
                        elem.InnerText = 1.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("note");
                        // Both note and rifCliente carry RifCliente. The lower-case rifcliente
                        // further down is a different element name, because XML names are
                        // case-sensitive.
                        elem.InnerText = riga.RifCliente;
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("rifCliente");
                        elem.InnerText = riga.RifCliente;
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("prezzonetto");
                        elem.InnerText = "N";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("unmis");
                        elem.InnerText = mngUM.getUMBusiness(riga.UM);
                        xmlRiga.DocumentElement.AppendChild(elem);
                        
                        elem = xmlRiga.CreateElement("controp");
                        // Shipping and discount lines get fixed values. All other lines use the
                        // nation's sales counterpart.
                        if (riga.Codice == Properties.Settings.Default.CodiceSpeseTrasporto)
                        {
                            elem.InnerText = 36.ToString(); // su business metto 36 per le spese trasporto
                        }
                        else if (riga.Codice == Properties.Settings.Default.CodiceSconto)
                        {
                            elem.InnerText = 44.ToString(); // su business metto 44 per lo sconto
                        }
                        else
                        {
                            elem.InnerText = appOrdine.OrdNazione.ControPVendita.ToString();
                        }
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("codiva");
                        // Passing false means the article's own VAT code is used only for Italian
                        // orders. Other nations use the nation's VAT code.
                        elem.InnerText = getIvaArticolo(riga, appOrdine,false).ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("stampariga");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("colli");
                        // colli repeats the quantity, so a line of 3 pieces declares 3 packages.
                        elem.InnerText = riga.Quantita.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("flevas");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("rifcliente");
                        elem.InnerText = Campo2 + " - " + Campo1 + ": " + i;
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("confermato");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        listaRighe.Add(xmlRiga);
                    }
                    // The extra line is added only when the nation code is exactly "GB". It has
                    // zero quantity and price, a net-price flag, a fixed counterpart, the nation's
                    // VAT code, and no colli element.
                    if (appOrdine.OrdNazione.CodNazione == "GB")
                    {
                        XmlDocument xmlRiga = new XmlDocument();
                        //descrittivo
                        XmlElement elem;
                        XmlAttribute attr;
                        xmlRiga.AppendChild(xmlRiga.CreateElement("RigaDocumento"));
                        attr = xmlRiga.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                        attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                        xmlRiga.DocumentElement.Attributes.Append(attr);
                        attr = xmlRiga.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                        attr.Value = "http://www.w3.org/2001/XMLSchema";
                        xmlRiga.DocumentElement.Attributes.Append(attr);
                        attr = xmlRiga.CreateAttribute("xmlns");
                        attr.Value = "NorletorBusService";
                        xmlRiga.DocumentElement.Attributes.Append(attr);

                        // id di sessione
                        elem = xmlRiga.CreateElement("ID");
                        elem.InnerText = idSessione.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);

                        elem = xmlRiga.CreateElement("riga");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("codart");
                        // Uses the fixed article code "D", so the article check in
                        // ImportaDocumento does not cover it.
                        elem.InnerText = "D";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("descr");
                        elem.InnerText = "CODICE EORI IT00000000000";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("desint");
                        elem.InnerText = "";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("quant");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("prezzo");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto1");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto2");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto3");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto4");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto5");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("sconto6");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("commeca");
                        elem.InnerText = 0.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("magaz");
                        elem.InnerText = 1.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("note");
                        elem.InnerText = "";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("prezzonetto");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("unmis");
                        elem.InnerText = "PZ";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("controp");
                        elem.InnerText = 8.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("codiva");
                        elem.InnerText = appOrdine.OrdNazione.CodIva.ToString();
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("stampariga");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("flevas");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("rifcliente");
                        elem.InnerText = "";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        elem = xmlRiga.CreateElement("confermato");
                        elem.InnerText = "S";
                        xmlRiga.DocumentElement.AppendChild(elem);
                        listaRighe.Add(xmlRiga);
                    }
                    // Holds Righe.Count payloads, plus one for "GB".
                    return listaRighe;
                } 
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione RIGHE DOCUMENTO XML per WebService", ex);
                }
            }

            public XmlDocument getXMLOrdine(int idSessione, string utente, string idConto, string idDestinazione)
            {

                try {
                // Builds the order header. Type "R", series "S" and transport type 17 are fixed,
                // unlike the document header, which takes them from the nation. Any exception is
                // rewrapped with an order-generation message.
                XmlDocument xmlOrdine = new XmlDocument();
                xmlOrdine.AppendChild(xmlOrdine.CreateElement("TestataOrdineEx"));

                XmlElement elem;

                XmlAttribute attr;
                attr = xmlOrdine.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                xmlOrdine.DocumentElement.Attributes.Append(attr);
                attr = xmlOrdine.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema";
                xmlOrdine.DocumentElement.Attributes.Append(attr);
                attr = xmlOrdine.CreateAttribute("xmlns");
                attr.Value = "NorletorBusService";
                xmlOrdine.DocumentElement.Attributes.Append(attr);

                // id di sessione
                elem = xmlOrdine.CreateElement("ID");
                elem.InnerText = idSessione.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);

                // id di utente
                elem = xmlOrdine.CreateElement("IDUtente");
                elem.InnerText = utente; 
                xmlOrdine.DocumentElement.AppendChild(elem);

                elem = xmlOrdine.CreateElement("tipo");
                elem.InnerText = "R";
                xmlOrdine.DocumentElement.AppendChild(elem);

                DateTime datadoc;
                // Same date fallback as the document header: an unparseable Data means today.
                if(!DateTime.TryParse(Data, out datadoc))
                {
                    datadoc = DateTime.Now;
                }
                elem = xmlOrdine.CreateElement("anno");
                elem.InnerText = datadoc.Year.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);

                elem = xmlOrdine.CreateElement("serie");
                elem.InnerText = "S";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("numero");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("conto");
                elem.InnerText = idConto;
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("tipobf");
                elem.InnerText = 17.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("agente");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("agente2");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("abi");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("cab");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("riferim");
                elem.InnerText = Campo2 + " - " + Campo1;
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("codpaga");
                // The payment code is fixed at 0 for orders, while documents translate the payment
                // description.
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("coddest");
                elem.InnerText = idDestinazione;
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("note");
                elem.InnerText = NoteInterne;
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("confermato");
                elem.InnerText = "S";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("codcfam");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("speacc"); 
                // Net shipping from SpeseTrasporto. A 12.20 shipping line at a VAT rate of 22 is
                // sent as 10, written with the current culture's decimal separator.
                elem.InnerText = SpeseTrasporto.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("dataordineTXT");
                elem.InnerText = datadoc.ToString("yyyyMMdd");
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("magazzino");
                elem.InnerText = 1.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("listino");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("acquisitorecell");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("acquisitorenome");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("rifrichiesta");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("urgenza");
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("vettore"); 
                elem.InnerText = 0.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("porto");
                elem.InnerText = 0.ToString(); 
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("acuradi");
                elem.InnerText = "V";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("coddest2");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("cig");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("cup");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("riferimpa");
                elem.InnerText = Numero;
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("utwincommessa");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("vettore");
                elem.InnerText = "";
                xmlOrdine.DocumentElement.AppendChild(elem);
                // A positive CodiceValuta exists only for database orders in a currency other than
                // EUR. All other orders send the nation's currency.
                if (CodiceValuta > 0)
                {
                    elem = xmlOrdine.CreateElement("valuta");
                    elem.InnerText = CodiceValuta.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                }
                else
                {
                    elem = xmlOrdine.CreateElement("valuta");
                    elem.InnerText = OrdNazione.Valuta.ToString();
                    xmlOrdine.DocumentElement.AppendChild(elem);
                }
                elem = xmlOrdine.CreateElement("cambio");
                elem.InnerText = cambio.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);
                elem = xmlOrdine.CreateElement("codese");
                // The nation's exemption code is sent on every order, whatever the line VAT codes
                // are.
                elem.InnerText = OrdNazione.CodEsenzione.ToString();
                xmlOrdine.DocumentElement.AppendChild(elem);

                return xmlOrdine;

                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione ORDINE XML per WebService", ex);
                }
            }

            /// <summary>
            /// Builds one RigaOrdineEx payload per line except the shipping and discount lines.
            /// Shipping reaches the order through the header's speacc instead. Any exception is
            /// rewrapped with an order-lines message.
            /// </summary>
            public List<XmlDocument> getXMLRigheOrdine(int idSessione, string idOrdine, ManagerOrdiniSeller.OrdineXML appOrdine)
            {
                try
                {
                    int i = 0;
                    List<XmlDocument> listaRighe = new List<XmlDocument>();
                    foreach (Riga riga in Righe)
                    {
                        if (riga.Codice != Properties.Settings.Default.CodiceSpeseTrasporto && riga.Codice != Properties.Settings.Default.CodiceSconto)
                        {
                            // Counts only the lines actually emitted, so with shipping first in
                            // Righe the first product line is still numbered 1.
                            i++;
                            XmlDocument xmlRiga = new XmlDocument();

                            //descrittivo
                            XmlElement elem;
                            XmlAttribute attr;
                            xmlRiga.AppendChild(xmlRiga.CreateElement("RigaOrdineEx"));
                            attr = xmlRiga.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                            attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                            xmlRiga.DocumentElement.Attributes.Append(attr);
                            attr = xmlRiga.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                            attr.Value = "http://www.w3.org/2001/XMLSchema";
                            xmlRiga.DocumentElement.Attributes.Append(attr);
                            attr = xmlRiga.CreateAttribute("xmlns");
                            attr.Value = "NorletorBusService";
                            xmlRiga.DocumentElement.Attributes.Append(attr);

                            // id di sessione
                            elem = xmlRiga.CreateElement("ID");
                            elem.InnerText = idSessione.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);

                            elem = xmlRiga.CreateElement("riga");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("codart");
                            elem.InnerText = riga.Codice;
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("descr");
                            // The description is padded or cut to exactly 40 characters without
                            // trimming.
                            elem.InnerText = (riga.Descrizione + new string(' ', 40)).Substring(0, 40);
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("desint");
                            elem.InnerText = "";
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("quant");
                            elem.InnerText = riga.Quantita.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("prezzo");
                            // Order lines send Prezzo as it is. Unlike document lines, no
                            // exchange-rate division happens here.
                            elem.InnerText = riga.Prezzo.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("commeca");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("magaz");
                            elem.InnerText = 1.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("sconto1");
                            elem.InnerText = riga.Sconto.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("sconto2");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("sconto3");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("sconto4");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("sconto5");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("sconto6");
                            elem.InnerText = 0.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("prezzonetto");
                            elem.InnerText = "N";
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("note");
                            elem.InnerText = riga.RifCliente;
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("unmis");
                            elem.InnerText = mngUM.getUMBusiness(riga.UM);
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("controp");
                            if (riga.Codice == Properties.Settings.Default.CodiceSconto)
                            {
                                elem.InnerText = 44.ToString();
                            }
                            else
                            {
                                elem.InnerText = appOrdine.OrdNazione.ControPVendita.ToString();
                            }
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("codiva");
                            // Every order line takes the nation's VAT code, without the
                            // per-article lookup used for documents.
                            elem.InnerText = appOrdine.OrdNazione.CodIva.ToString();
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("stampariga");
                            elem.InnerText = "S";
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("flevas");
                            elem.InnerText = "S";
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("rifcliente");
                            // Joins the header reference and the 1-based line number, so a line
                            // reads like "<marketplace> - <order>: 2".
                            elem.InnerText = Campo2 + " - " + Campo1 + ": " + i;
                            xmlRiga.DocumentElement.AppendChild(elem);
                            elem = xmlRiga.CreateElement("confermato");
                            elem.InnerText = "S";
                            xmlRiga.DocumentElement.AppendChild(elem);

                            listaRighe.Add(xmlRiga);
                        }
                    }
                    return listaRighe;
                } 
                catch (Exception ex)
                {
                    throw new Exception("Errore nella generazione RIGHE ORDINE XML per WebService", ex);
                }
            }

            public XmlDocument getXMLRigaArticolo(int idSessione, OrdineXML.Riga appRiga, ManagerOrdiniSeller.OrdineXML appOrdine)
            {
                // Builds the payload that creates a missing article from one line. The description
                // is cut to 40 characters and trimmed, and the VAT code comes from the article
                // lookup whatever the nation.
                XmlDocument xmlArticolo = new XmlDocument();
                xmlArticolo.AppendChild(xmlArticolo.CreateElement("ArticoloEx"));

                XmlElement elem;

                XmlAttribute attr;
                attr = xmlArticolo.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                xmlArticolo.DocumentElement.Attributes.Append(attr);
                attr = xmlArticolo.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema";
                xmlArticolo.DocumentElement.Attributes.Append(attr);
                attr = xmlArticolo.CreateAttribute("xmlns");
                attr.Value = "NorletorBusService";
                xmlArticolo.DocumentElement.Attributes.Append(attr);

                // id di sessione
                elem = xmlArticolo.CreateElement("ID");
                elem.InnerText = idSessione.ToString();
                xmlArticolo.DocumentElement.AppendChild(elem);

                elem = xmlArticolo.CreateElement("codart");
                elem.InnerText = appRiga.Codice;
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("descr");
                elem.InnerText = (appRiga.Descrizione + new string(' ', 40)).Substring(0, 40).Trim();
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("unmis");
                elem.InnerText = mngUM.getUMBusiness(appRiga.UM);
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("codiva");
                // Passing true forces the per-article VAT lookup even for non-Italian orders.
                elem.InnerText = getIvaArticolo(appRiga,appOrdine,true).ToString();
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("controp");
                elem.InnerText = 1.ToString();
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("controa");
                elem.InnerText = 0.ToString();
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("contros");
                elem.InnerText = 0.ToString();
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("perqta");
                elem.InnerText = 1.ToString();
                xmlArticolo.DocumentElement.AppendChild(elem);
                // The supplier account is sent only when the line has one. Lines without a
                // supplier match carry 0 and leave the element out.
                if (appRiga.CodiceFornitore != 0)
                {
                    elem = xmlArticolo.CreateElement("contofor");
                    elem.InnerText = appRiga.CodiceFornitore.ToString("0");
                    xmlArticolo.DocumentElement.AppendChild(elem);
                }
                elem = xmlArticolo.CreateElement("codalt");
                // The ASIN goes into the alternate code field and the barcode into the notes, both
                // possibly "".
                elem.InnerText = appRiga.Asin;
                xmlArticolo.DocumentElement.AppendChild(elem);
                elem = xmlArticolo.CreateElement("note");
                elem.InnerText = appRiga.Barcode;
                xmlArticolo.DocumentElement.AppendChild(elem);
                return xmlArticolo;
            }

            /// <summary>
            /// Picks the VAT code for a line. Italian orders, or callers that force it, use the
            /// article's code, falling back to the seller VAT table when that lookup gives 0;
            /// shipping lines get the code chosen by getCodiceIvaTrasporto. All other cases use the
            /// nation's VAT code.
            /// </summary>
            private int getIvaArticolo(Riga appRiga, ManagerOrdiniSeller.OrdineXML appOrdine, bool IvaArticolo)
            {
                int intRet;
                // Uses the non-short-circuit `|`, so both sides are evaluated. Neither has side
                // effects, so the result is the same as `||`.
                if ((appOrdine.OrdNazione.CodNazione == ManagerNazione.CODICE_NAZIONE_ITALIA) | IvaArticolo)
                {
                    if (appRiga.Codice != Properties.Settings.Default.CodiceSpeseTrasporto)
                    {
                        intRet = mngBus.GetCodiceIvaArticolo(appRiga.Codice, false, mngNazDest);
                        if (intRet == 0) { intRet = appOrdine.mngIVA.getIvaBusinessSeller(appRiga.Codice); }
                    }
                    else
                    {
                        // Shipping takes its VAT from the other lines of the order rather than
                        // from its own code.
                        intRet = appOrdine.getCodiceIvaTrasporto(appOrdine);
                    }
                }
                else
                {
                    // uso il codice IVA della nazione
                    intRet = appOrdine.OrdNazione.CodIva;
                }
                return intRet;
            }

            /// <summary>
            /// Collects the distinct VAT codes of all non-shipping lines with the same fallback as
            /// getIvaArticolo, and returns the one with the highest rate in the full VAT list. With
            /// codes at 22 and 10 it returns the 22 code. Codes absent from that list are dropped,
            /// and if nothing matches, FirstOrDefault gives 0.
            /// </summary>
            private int getCodiceIvaTrasporto(ManagerOrdiniSeller.OrdineXML appOrdine)
            {
                List<int> lstIvaArticoli = new List<int>();
                int intRet;
                foreach (var riga in appOrdine.Righe)
                {
                    if (riga.Codice != Properties.Settings.Default.CodiceSpeseTrasporto)
                    {
                        int codIvaArt = appOrdine.mngBus.GetCodiceIvaArticolo(riga.Codice, false, mngNazDest);
                        if (codIvaArt == 0) { codIvaArt = appOrdine.mngIVA.getIvaBusinessSeller(riga.Codice); }

                        // Keeps each code once. Duplicates could not change the maximum anyway,
                        // but they would add rows to the join.
                        if (!lstIvaArticoli.Contains(codIvaArt))
                        {
                            lstIvaArticoli.Add(codIvaArt);
                        }
                    }
                }
                // Joining on code removes codes unknown to the full list before the rate ordering.
                // Ties in rate keep whichever comes first in the join.
                intRet = (from x in lstIvaArticoli
                          join y in appOrdine.mngBus.getIveBusiness() on x equals y.Codice
                          select new
                          {
                              codiceIvaBus  = y.Codice,
                              aliquotaIVA = y.Aliquota
                          })
                          .OrderByDescending(p => p.aliquotaIVA)
                          .Select(p => p.codiceIvaBus)
                          .FirstOrDefault();
              
                return intRet;
            }

            private bool ContieneArticoliMascherina()
            {
                // Collects the lines whose code is one of two fixed article codes.
                List<Riga> listaElementiMascherine = Righe.Where(elem => (elem.Codice == "CM-8055205130009") || (elem.Codice == "AM-6973749710032")).ToList();
                // Compares counts, so the result is true only when every line matches. An empty
                // Righe also gives true, because both counts are 0.
                if (listaElementiMascherine.Count == Righe.Count)
                    // se tutti gli elementi in righe sono mascherine
                    return true;
                else
                    return false;
            }
            // ------------------------- Internal Classes -------------------------    

            public class CodificaIva
            {
                /// <summary>
                /// Attribute names read from the VAT element: percentage, class and description.
                /// </summary>
                private const string STR_Percentuale = "Perc";
                private const string STR_Classe = "Class";
                private const string STR_Descrizione = "Description";

                public string Percentuale { get; set; }
                public string Classe { get; set; }
                public string Descrizione { get; set; }
                /// <summary>
                /// The numeric rate used in VAT arithmetic, such as decurtaIva, where 22 means 22%.
                /// </summary>
                public decimal Valore { get; set; }
                /// <summary>
                /// The VAT code. From XML it is the element text; from a number it is the number's
                /// text, so 22 becomes "22".
                /// </summary>
                public string codice { get; set; }

                public CodificaIva(XElement Iva)
                {
                    // The element must exist. Riga passes its VatCode element straight in, so a
                    // Row without one fails while being built.
                    codice = Iva.Value;
                    Percentuale = getAttributo(Iva, STR_Percentuale);
                    Classe = getAttributo(Iva, STR_Classe);
                    Descrizione = getAttributo(Iva, STR_Descrizione);
                    // Parses Perc with the current culture. A missing attribute gives "" and
                    // decimal.Parse throws a FormatException.
                    Valore = decimal.Parse(Percentuale);
                }

                public CodificaIva(decimal Iva)
                {
                    // Every text field repeats the number, so database VAT codes are just the rate
                    // written as text.
                    codice = Iva.ToString();
                    Percentuale = Iva.ToString();
                    Classe = "";
                    Descrizione = Iva.ToString();
                    Valore = Iva;
                }
            }

            public class Riga
            {
                /// <summary>
                /// Element names read from each Row by getNodo. Missing elements give "", and
                /// numeric ones then give 0.
                /// </summary>
                private const string STR_Codice = "Code";
                private const string STR_Descrizione = "Description";
                private const string STR_Quantita = "Qty";
                private const string STR_UM = "Um";
                private const string STR_Prezzo = "Price";
                private const string STR_Taglia = "Size";
                private const string STR_Colore = "Color";
                private const string STR_Sconto = "Discounts";
                private const string STR_Totale = "Total";
                private const string STR_IVARIGA = "VatCode";

                public string Codice { get; set; }
                public string Descrizione { get; set; }
                public decimal Quantita { get; set; }
                public string UM { get; set; }
                public decimal Prezzo { get; set; }
                public decimal Sconto { get; set; }
                public decimal Totale { get; set; }
                public CodificaIva Iva { get; set; }
                /// <summary>
                /// Holds the supplier account as text. CodiceFornitore holds the same value as a
                /// number and decides whether contofor is sent.
                /// </summary>
                public string Fornitore { get; set; }
                public string Asin { get; set; }
                public string Barcode { get; set; }
                public string Brand { get; set; }
                public int CodiceFornitore { get; set; }
                /// <summary>
                /// Empty for XML lines. For supplier-mode database lines it holds the bind SKU, and
                /// it is sent as the line's note and customer reference.
                /// </summary>
                public string RifCliente { get; set; }

                public Riga(XElement Riga)
                {
                    // The code read here is later extended with size and colour, so articles are
                    // created and looked up under the combined code.
                    Codice = getNodo(Riga, STR_Codice);
                    Descrizione = getNodo(Riga, STR_Descrizione);
                    Quantita = strToDec(getNodo(Riga, STR_Quantita));
                    UM = getNodo(Riga, STR_UM);
                    Sconto = strToDec(getNodo(Riga, STR_Sconto));
                    Iva = new CodificaIva(Riga.Element(STR_IVARIGA));
                    Prezzo = strToDec(getNodo(Riga, STR_Prezzo));
                    Totale = strToDec(getNodo(Riga, STR_Totale));

                    // Size and colour are optional. Only non-empty values contribute to the
                    // suffix.
                    string taglia = getNodo(Riga, STR_Taglia);
                    string colore = getNodo(Riga, STR_Colore);
                    string variante = "";
                    // controllo se tag taglia e colore sono valorizzati, altrimenti metto stringa vuota
                    if (colore != "")
                        variante = "/" + colore;

                    // With a size the suffix becomes "/size" plus any colour part: code A1, size M
                    // and colour Red give A1/M/Red, and size alone gives A1/M.
                    if (taglia != "")
                        variante = "/" + taglia + variante;
                    else
                    {
                        // Without a size, a colour suffix gets a second slash, so A1 with only Red
                        // becomes A1//Red. The empty size slot is kept in the code.
                        if (variante != "")
                            variante = "/" + variante;

                    }
                    // valorizzo la variante
                    Codice = Codice + variante;
                    // XML lines never carry a customer reference of their own.
                    RifCliente = "";
                }

                /// <summary>
                /// Builds a line from values already read, as the database loader and the shipping
                /// and coupon lines do. The supplier number is stored both as text and as an int.
                /// </summary>
                public Riga(string appCodice, string appDescrizione, decimal appQta, string appUM, decimal appSconto, CodificaIva appIva, decimal appPrezzo, decimal appTotale,string Asin,string Barcode, string brand, int Fornitore, string RifCliente)
                {
                    Codice = appCodice;
                    Descrizione = appDescrizione;
                    Quantita = appQta;
                    UM = appUM;
                    Sconto = appSconto;
                    Iva = appIva;
                    Prezzo = appPrezzo;
                    Totale = appTotale;
                    this.Asin = Asin;
                    this.Barcode = Barcode;
                    this.Brand = brand;
                    this.Fornitore =Fornitore.ToString();
                    this.CodiceFornitore = Fornitore;
                    this.RifCliente=RifCliente;
                    // When no code is given but a reference is, the reference becomes the code.
                    // This is how supplier-mode lines with an empty confirmed SKU fall back to the
                    // bind SKU.
                    if (RifCliente != "" && Codice == "")
                        Codice = this.RifCliente;
                }
            }
        }
    }

    #endregion


}
