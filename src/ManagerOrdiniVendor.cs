/*
 * Turns rows of an Excel XML spreadsheet of vendor purchase orders into OrdineXLS objects and
 * writes them into the OrdineVendor and RigaVendor tables, inserting or updating each. Callers
 * pass each row element to addRiga, which builds a Riga by reading its cells by position and, on
 * the check connection, summing stock for its EXTERNAL_ID from TranscodingSKU. RiorganizzaOrdini
 * then groups the collected rows by PO_ID into one OrdineXLS per order. SalvaOrdine looks up the
 * header by order number, then each line by order number and ASIN, and inserts or updates each,
 * using six commands prepared once in the constructor on the main connection. Importa opens a
 * BusService session for each order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Security.Principal;

namespace MergeOrder {
    /// <summary>
    /// Holds the six prepared commands, whose parameter objects are refilled on every save. Calls
    /// on one instance must therefore not overlap, and the main connection must be open before
    /// SalvaOrdine runs.
    /// </summary>
    public class ManagerOrdiniVendor {
        #region Variabili

     

        /// <summary>
        /// Accumulates every Riga passed to addRiga. RiorganizzaOrdini reads it but never clears
        /// it, so a second call regroups all rows added so far, including those already grouped.
        /// </summary>
        private List<OrdineXLS.Riga> righeDocumento;
        
        /// <summary>
        /// All six commands are bound to the main connection passed to the constructor and are
        /// reused for every order and line.
        /// </summary>
        private SqlCommand SqlSalvaTestata;
        private SqlCommand SqlAggiornaTestata;
        private SqlCommand SqlCercaTestata;
        private SqlCommand SqlSalvaRiga;
        private SqlCommand SqlAggiornaRiga;
        private SqlCommand SqlCercaRiga;


        /// <summary>
        /// Used only to hand to each new Riga, which runs its TranscodingSKU stock query on it
        /// while being built.
        /// </summary>
        private SqlConnection myCnnCheck;
        #endregion

        #region Costruttore
        public ManagerOrdiniVendor(SqlConnection cnn, SqlConnection cnnCheck)
        {
            
            myCnnCheck = cnnCheck;
            righeDocumento = new List<OrdineXLS.Riga>();
            #region Inizializza i parametri dei comandi
            // Used twice per new order: before the insert to decide between insert and update, and
            // after it to read back the generated ov_ID.
            SqlCercaTestata = new SqlCommand("SELECT ov_ID FROM OrdineVendor WHERE ov_Numero=@Numero", cnn);
            SqlCercaTestata.Parameters.Add(new SqlParameter("@Numero", SqlDbType.NVarChar, 50));

            // Only the fields set here form the header on first save; ov_DataMod and ov_UserMod
            // are written only later by the update.
            SqlSalvaTestata = new SqlCommand("INSERT INTO OrdineVendor (ov_Numero, ov_Data, ov_Note1, ov_DataIns, ov_UserIns" +
                                                                      ")  VALUES (@Numero, @Data, @Note1, @DataIns, @UserIns"+
                                                                      ")", cnn);
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Numero", SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Data", SqlDbType.DateTime));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@Note1", SqlDbType.NVarChar, 50));
            SqlSalvaTestata.Parameters.Add(new SqlParameter("@DataIns", SqlDbType.DateTime));
            // AddWithValue fixes the value now, unlike the typed parameters above, which
            // SalvaOrdine fills per call.
            SqlSalvaTestata.Parameters.AddWithValue("@UserIns", WindowsIdentity.GetCurrent().Name);

            // Updates by ov_ID and leaves ov_Numero and the insert stamps untouched.
            SqlAggiornaTestata = new SqlCommand("UPDATE OrdineVendor SET "+
                                                                       "ov_Data = @Data, "+
                                                                       "ov_Note1 = @Note1, "+
                                                                       "ov_DataMod = @DataMod "+
                                                                       ", ov_UserMod = @UserMod "+
                                                                       " WHERE ov_ID = @ID", cnn);
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@Data", SqlDbType.DateTime));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@Note1", SqlDbType.NVarChar, 50));
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@DataMod", SqlDbType.DateTime));
            SqlAggiornaTestata.Parameters.AddWithValue("@UserMod", WindowsIdentity.GetCurrent().Name);
            SqlAggiornaTestata.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));

            // Matches a line by order number joined to the header plus ASIN, so within one order
            // the ASIN is the line's identity, not EXTERNAL_ID or position.
            SqlCercaRiga = new SqlCommand("SELECT rv_ID " +
                                          "FROM OrdineVendor INNER JOIN RigaVendor ON ov_ID = rv_IDOrdine " +
                                          "WHERE ov_Numero=@Numero AND rv_ASIN=@ASIN", cnn);
            SqlCercaRiga.Parameters.Add(new SqlParameter("@Numero", SqlDbType.NVarChar, 50));
            SqlCercaRiga.Parameters.Add(new SqlParameter("@ASIN", SqlDbType.NVarChar, 50));

            // The insert is the only statement that writes rv_Modello; the line update below has
            // no such column, so a line's model keeps the value it had on first save.
            SqlSalvaRiga = new SqlCommand("INSERT INTO RigaVendor (rv_IDOrdine, rv_ExternalID, rv_Modello, rv_Descrizione, rv_QtaOrd, rv_ListPrice, rv_DataIns, rv_UserIns" +
                ", [rv_ASIN],[rv_Sconto],[rv_Cost],[rv_QtaConfPrec],[rv_QtaConf],[rv_QtaCanc],[rv_QtaRicev],[rv_DataMinSped],[rv_DataMaxSped],[rv_DataPrevSped],[rv_DataMinCons],[rv_DataMaxCons],[rv_DataPrevCons],[rv_FlgDisponibilita],[rv_LastErrorUpload],[rv_CodFornitore],[rv_CentroConsegna],[rv_Condizione],[rv_FlgOrdArretrato],[rv_TermTrasp],[rv_TipoPagamento] " +
                ")  VALUES (@IDOrdine, @ExternalID, @Modello, @Descrizione, @QtaOrd , @ListPrice, @DataIns, @UserIns " +
                ",@ASIN,@Sconto,@Cost,@QtaConfPrec,@QtaConf,@QtaCanc,@QtaRicev,@DataMinSped,@DataMaxSped,@DataPrevSped,@DataMinCons,@DataMaxCons,@DataPrevCons,@FlgDisponibilita,@LastErrorUpload,@CodFornitore,@CentroConsegna,@Condizione,@FlgOrdArretrato,@TermTrasp,@TipoPagamento" +
                ")", cnn);
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@IDOrdine", SqlDbType.Int));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@ExternalID", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Modello", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@QtaOrd", SqlDbType.Decimal));
            // Price and cost travel as text exactly as read from the sheet, while discount and
            // quantities go as decimals.
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@ListPrice", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataIns", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.AddWithValue("@UserIns", WindowsIdentity.GetCurrent().Name);
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@ASIN", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Sconto", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Cost", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@QtaConfPrec", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@QtaConf", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@QtaCanc", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@QtaRicev", SqlDbType.Decimal));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataMinSped", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataMaxSped", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataPrevSped", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataMinCons", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataMaxCons", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@DataPrevCons", SqlDbType.DateTime));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@FlgDisponibilita", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@LastErrorUpload", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@CodFornitore", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@CentroConsegna", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@Condizione", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@FlgOrdArretrato", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@TermTrasp", SqlDbType.NVarChar, 50));
            SqlSalvaRiga.Parameters.Add(new SqlParameter("@TipoPagamento", SqlDbType.NVarChar, 50));
            


            // The WHERE clause requires both the line ID and the order ID, so a line is updated
            // only under the header SalvaOrdine just resolved.
            SqlAggiornaRiga = new SqlCommand("UPDATE RigaVendor SET " +
                                                                   " rv_ExternalID=@ExternalID, " +
                                                                   "rv_Descrizione=@Descrizione, " +
                                                                    "rv_QtaOrd=@QtaOrd, " +
                                                                    "rv_ListPrice=@ListPrice, " +
                                                                    "rv_Datamod=@DataMod" +
                                                                    ", rv_UserMod = @UserMod " +
                ",[rv_ASIN]=@ASIN,[rv_Sconto]=@Sconto,[rv_Cost]=@Cost,[rv_QtaConfPrec]=@QtaConfPrec,[rv_QtaConf]=@QtaConf,[rv_QtaCanc]=@QtaCanc,[rv_QtaRicev]=@QtaRicev,[rv_DataMinSped]=@DataMinSped,[rv_DataMaxSped]=@DataMaxSped,[rv_DataPrevSped]=@DataPrevSped,[rv_DataMinCons]=@DataMinCons,[rv_DataMaxCons]=@DataMaxCons,[rv_DataPrevCons]=@DataPrevCons,[rv_FlgDisponibilita]=@FlgDisponibilita,[rv_LastErrorUpload]=@LastErrorUpload,[rv_CodFornitore]=@CodFornitore,[rv_CentroConsegna]=@CentroConsegna,[rv_Condizione]=@Condizione,[rv_FlgOrdArretrato]=@FlgOrdArretrato,[rv_TermTrasp]=@TermTrasp,[rv_TipoPagamento]=@TipoPagamento" +
                                                                   " WHERE rv_ID = @ID AND rv_IDOrdine=@IDOrdine", cnn);
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@ExternalID", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Descrizione", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@QtaOrd", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@ListPrice", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataMod", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.AddWithValue("@UserMod", WindowsIdentity.GetCurrent().Name);
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@ASIN", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Sconto", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Cost", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@QtaConfPrec", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@QtaConf", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@QtaCanc", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@QtaRicev", SqlDbType.Decimal));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataMinSped", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataMaxSped", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataPrevSped", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataMinCons", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataMaxCons", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@DataPrevCons", SqlDbType.DateTime));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@FlgDisponibilita", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@LastErrorUpload", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@CodFornitore", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@CentroConsegna", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@Condizione", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@FlgOrdArretrato", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@TermTrasp", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@TipoPagamento", SqlDbType.NVarChar, 50));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
            SqlAggiornaRiga.Parameters.Add(new SqlParameter("@IDOrdine", SqlDbType.Int));
            #endregion
        }
        #endregion

        #region Metodi di utilita per il salvataggio su DB
        /// <summary>
        /// Saves orders one after another in list order; if one throws, the loop stops, and orders
        /// saved before it stay written because no transaction spans the calls.
        /// </summary>
        public void SalvaOrdini(List<OrdineXLS> listaOrdini) {
            foreach (OrdineXLS ord in listaOrdini) {
          
                SalvaOrdine(ord);
            }
        }
        #endregion
       
        #region Importa

        /// <summary>
        /// Runs the single-order Importa for each order, so each one creates its own client and
        /// session.
        /// </summary>
        public void Importa(List<OrdineXLS> listaOrdini) {
            foreach (OrdineXLS ord in listaOrdini)
                Importa(ord);
        }

        /// <summary>
        /// Creates a SOAP client and calls Inizializza to get a session ID; any failure, including
        /// from the client constructor, is rethrown wrapped with a session-creation message.
        /// </summary>
        public void Importa(OrdineXLS ordine) {
            try {
                // A new client per call; it is not kept or shared between orders.
                BusService.BUSServiceSoapClient serv = new BusService.BUSServiceSoapClient();
                BusService.Resp r = serv.Inizializza("USERNAME_PLACEHOLDER", "PASSWORD_PLACEHOLDER");
                int idSessione = r.ID;
            } catch (Exception e) { throw new Exception("Errore nella creazione della sessione",e); }
        }
        #endregion

        /// <summary>
        /// Inserts or updates the header first because every line needs its ov_ID, then inserts or
        /// updates each line. DataOrdine is parsed with DateTime.Parse in the current culture, so
        /// an unparsable date throws before anything is written for a new order. Righe must not be
        /// null, which holds for orders built by RiorganizzaOrdini from non-empty groups.
        /// </summary>
        public void SalvaOrdine(OrdineXLS ordine)   {
            int idOrdine, idRiga;
            // One timestamp is taken per order, so the header and all its lines get the same
            // insert or modification time.
            DateTime adesso = DateTime.Now;
            #region Salva Testata Ordine
            SqlCercaTestata.Parameters["@Numero"].Value = ordine.Numero;
            object ris = SqlCercaTestata.ExecuteScalar();
            if (ris == null) {
                SqlSalvaTestata.Parameters["@Numero"].Value = ordine.Numero;
                SqlSalvaTestata.Parameters["@Data"].Value = DateTime.Parse(ordine.DataOrdine);
                SqlSalvaTestata.Parameters["@Note1"].Value = ordine.Commenti;
                SqlSalvaTestata.Parameters["@DataIns"].Value = adesso;
                SqlSalvaTestata.ExecuteNonQuery();
                // The new ov_ID is read back by searching on the order number again. If several
                // headers share that number, ExecuteScalar returns the first row's ID.
                ris = SqlCercaTestata.ExecuteScalar();
                idOrdine = Int32.Parse(ris.ToString());
            } else {
                idOrdine = Int32.Parse(ris.ToString());
                SqlAggiornaTestata.Parameters["@ID"].Value = idOrdine;
                SqlAggiornaTestata.Parameters["@Data"].Value = DateTime.Parse(ordine.DataOrdine);
                SqlAggiornaTestata.Parameters["@Note1"].Value = ordine.Commenti;
                SqlAggiornaTestata.Parameters["@DataMod"].Value = adesso;
                SqlAggiornaTestata.ExecuteNonQuery();
            }
            #endregion

            #region Salva Righe
            // Lines are handled in the order they appeared in the sheet.
            foreach (OrdineXLS.Riga riga in ordine.Righe) {
                #region Cerca riga
                SqlCercaRiga.Parameters["@Numero"].Value = ordine.Numero;
                SqlCercaRiga.Parameters["@ASIN"].Value = riga.ASIN;
                // Returns null when no line with this order number and ASIN exists yet. Because a
                // line just inserted is found by the next lookup, two sheet rows with the same
                // ASIN in one order give one database line: the first inserts, the second
                // overwrites it.
                ris = SqlCercaRiga.ExecuteScalar();
                #endregion
                #region Scrivi riga
                // A new line gets every field, including rv_Modello from ABIS_STOCK.
                if (ris == null) {//Non trovata --> salva
                    SqlSalvaRiga.Parameters["@IDOrdine"].Value = idOrdine;
                    SqlSalvaRiga.Parameters["@ExternalID"].Value = riga.EXTERNAL_ID;
                    SqlSalvaRiga.Parameters["@Modello"].Value = riga.ABIS_STOCK;
                    SqlSalvaRiga.Parameters["@Descrizione"].Value = riga.TITLE;
                    SqlSalvaRiga.Parameters["@QtaOrd"].Value = riga.SUBMITTED_QTY;
                    SqlSalvaRiga.Parameters["@ListPrice"].Value = riga.LIST_PRICE;
                    SqlSalvaRiga.Parameters["@DataIns"].Value = adesso;

                    SqlSalvaRiga.Parameters["@Asin"].Value = riga.ASIN;
                    SqlSalvaRiga.Parameters["@Sconto"].Value = riga.DISCOUNT;
                    SqlSalvaRiga.Parameters["@Cost"].Value = riga.COST;
                    SqlSalvaRiga.Parameters["@QtaConfPrec"].Value = riga.FILL_QTY;
                    SqlSalvaRiga.Parameters["@QtaConf"].Value = riga.CONFIRM_QTY;
                    SqlSalvaRiga.Parameters["@QtaCanc"].Value = riga.CANCEL_QTY;
                    SqlSalvaRiga.Parameters["@QtaRicev"] .Value = riga.RCVD_QTY;
                    // getDate returns default(DateTime) when a cell is empty or unparsable, and
                    // its ToBinary is 0. For example, an empty START_SHIP cell gives "" → TryParse
                    // fails → DateTime.MinValue → ToBinary 0 → the column is stored as NULL. The
                    // same test is repeated for the other five dates.
                    if(riga.START_SHIP.ToBinary() == 0)
                        SqlSalvaRiga.Parameters["@DataMinSped"].Value = DBNull.Value;
                    else
                        SqlSalvaRiga.Parameters["@DataMinSped"].Value = riga.START_SHIP;
                    if (riga.END_SHIP.ToBinary() == 0)
                        SqlSalvaRiga.Parameters["@DataMaxSped"].Value = DBNull.Value;
                    else
                        SqlSalvaRiga.Parameters["@DataMaxSped"].Value = riga.END_SHIP;
                    if (riga.ESD.ToBinary() == 0)
                        SqlSalvaRiga.Parameters["@DataPrevSped"].Value = DBNull.Value;
                    else
                        SqlSalvaRiga.Parameters["@DataPrevSped"].Value = riga.ESD;
                    if (riga.START_DELIVERY.ToBinary() == 0)
                        SqlSalvaRiga.Parameters["@DataMinCons"].Value = DBNull.Value;
                    else
                        SqlSalvaRiga.Parameters["@DataMinCons"].Value = riga.START_DELIVERY;
                    if (riga.END_DELIVERY.ToBinary() == 0)
                        SqlSalvaRiga.Parameters["@DataMaxCons"].Value = DBNull.Value;
                    else
                        SqlSalvaRiga.Parameters["@DataMaxCons"].Value = riga.END_DELIVERY;
                    if (riga.EDD.ToBinary() == 0)
                        SqlSalvaRiga.Parameters["@DataPrevCons"].Value = DBNull.Value;
                    else
                        SqlSalvaRiga.Parameters["@DataPrevCons"].Value = riga.EDD;
                    SqlSalvaRiga.Parameters["@FlgDisponibilita"].Value = riga.ACK_STATE;
                    SqlSalvaRiga.Parameters["@LastErrorUpload"].Value = riga.PREV_ERROR;
                    SqlSalvaRiga.Parameters["@CodFornitore"].Value = riga.VEN_CODE;
                    SqlSalvaRiga.Parameters["@CentroConsegna"].Value = riga.FC;
                    SqlSalvaRiga.Parameters["@Condizione"].Value = riga.CONDITION;
                    SqlSalvaRiga.Parameters["@FlgOrdArretrato"].Value = riga.IS_BACKORDER;
                    SqlSalvaRiga.Parameters["@TermTrasp"].Value = riga.FREIGHT_TERM;
                    SqlSalvaRiga.Parameters["@TipoPagamento"].Value = riga.PAY_TERMS;
                    SqlSalvaRiga.ExecuteNonQuery();
                } else {//Trovata --> Aggiorna
                    // The found rv_ID is parsed from its text form and used with idOrdine in the
                    // update's WHERE clause.
                    idRiga = Int32.Parse(ris.ToString());
                    SqlAggiornaRiga.Parameters["@ID"].Value = idRiga;
                    SqlAggiornaRiga.Parameters["@IDOrdine"].Value = idOrdine;
                    SqlAggiornaRiga.Parameters["@ExternalID"].Value = riga.EXTERNAL_ID;
                    SqlAggiornaRiga.Parameters["@Descrizione"].Value = riga.TITLE;
                    SqlAggiornaRiga.Parameters["@QtaOrd"].Value = riga.SUBMITTED_QTY;
                    SqlAggiornaRiga.Parameters["@ListPrice"].Value = riga.LIST_PRICE;
                    SqlAggiornaRiga.Parameters["@DataMod"].Value = adesso;
                    SqlAggiornaRiga.Parameters["@Asin"].Value = riga.ASIN;
                    SqlAggiornaRiga.Parameters["@Sconto"].Value = riga.DISCOUNT;
                    SqlAggiornaRiga.Parameters["@Cost"].Value = riga.COST;
                    SqlAggiornaRiga.Parameters["@QtaConfPrec"].Value = riga.FILL_QTY;
                    SqlAggiornaRiga.Parameters["@QtaConf"].Value = riga.CONFIRM_QTY;
                    SqlAggiornaRiga.Parameters["@QtaCanc"].Value = riga.CANCEL_QTY;
                    SqlAggiornaRiga.Parameters["@QtaRicev"].Value = riga.RCVD_QTY;
                    if (riga.START_SHIP.ToBinary() == 0)
                        SqlAggiornaRiga.Parameters["@DataMinSped"].Value = DBNull.Value;
                    else
                        SqlAggiornaRiga.Parameters["@DataMinSped"].Value = riga.START_SHIP;
                    if (riga.END_SHIP.ToBinary() == 0)
                        SqlAggiornaRiga.Parameters["@DataMaxSped"].Value = DBNull.Value;
                    else
                        SqlAggiornaRiga.Parameters["@DataMaxSped"].Value = riga.END_SHIP;
                    if (riga.ESD.ToBinary() == 0)
                        SqlAggiornaRiga.Parameters["@DataPrevSped"].Value = DBNull.Value;
                    else
                        SqlAggiornaRiga.Parameters["@DataPrevSped"].Value = riga.ESD;
                    if (riga.START_DELIVERY.ToBinary() == 0)

                          SqlAggiornaRiga.Parameters["@DataMinCons"].Value = DBNull.Value;
                    else
                        SqlAggiornaRiga.Parameters["@DataMinCons"].Value = riga.START_DELIVERY;
                    if (riga.END_DELIVERY.ToBinary() == 0)
                        SqlAggiornaRiga.Parameters["@DataMaxCons"].Value = DBNull.Value;
                    else
                        SqlAggiornaRiga.Parameters["@DataMaxCons"].Value = riga.END_DELIVERY;
                    if (riga.EDD.ToBinary() == 0)
                        SqlAggiornaRiga.Parameters["@DataPrevCons"].Value = DBNull.Value;
                    else
                        SqlAggiornaRiga.Parameters["@DataPrevCons"].Value = riga.EDD;
                    SqlAggiornaRiga.Parameters["@FlgDisponibilita"].Value = riga.ACK_STATE;
                    SqlAggiornaRiga.Parameters["@LastErrorUpload"].Value = riga.PREV_ERROR;
                    SqlAggiornaRiga.Parameters["@CodFornitore"].Value = riga.VEN_CODE;
                    SqlAggiornaRiga.Parameters["@CentroConsegna"].Value = riga.FC;
                    SqlAggiornaRiga.Parameters["@Condizione"].Value = riga.CONDITION;
                    SqlAggiornaRiga.Parameters["@FlgOrdArretrato"].Value = riga.IS_BACKORDER;
                    SqlAggiornaRiga.Parameters["@TermTrasp"].Value = riga.FREIGHT_TERM;
                    SqlAggiornaRiga.Parameters["@TipoPagamento"].Value = riga.PAY_TERMS;

                // Runs only in the update branch, after all parameters have been refilled for this
                // line.
                SqlAggiornaRiga.ExecuteNonQuery();
                #endregion
                }
            }
            #endregion
        }

        #region Metodi di utilita per l'interpretazione degli xml
        /// <summary>
        /// Builds the Riga at once, so each call reads the row's cells and runs one stock query on
        /// the check connection; a row with fewer than 30 cells throws and is not added.
        /// </summary>
        public void addRiga(XElement riga) {
            righeDocumento.Add(new OrdineXLS.Riga(riga, myCnnCheck));
        }

        /// <summary>
        /// Groups all collected rows by PO_ID and sorts the groups by that key with the default
        /// string comparer. Rows inside a group keep the order in which they were added, and each
        /// group becomes one OrdineXLS. An empty collection gives an empty list.
        /// </summary>
        public List<OrdineXLS> RiorganizzaOrdini() {
            List<OrdineXLS> ordini = new List<OrdineXLS>();
            // Every group has at least one row, so each OrdineXLS built from it has its header
            // fields and a non-null Righe.
            var orderLine = righeDocumento.GroupBy(miaRiga => miaRiga.PO_ID).OrderBy(mioOrdine => mioOrdine.Key);
            foreach (var linea in orderLine) {
                ordini.Add(new OrdineXLS(linea.ToList()));
            }
            return ordini;
        }
        #endregion

        /// <summary>
        /// An order assembled from sheet rows; its header values are copied from the first row of
        /// the group.
        /// </summary>
        public class OrdineXLS {
            #region Proprieta
            public string Numero { get; set; }
            public string Commenti { get; set; }
            public string IstruzioniParticolari { get; set; }
            public string DataOrdine { get; set; }

            public List<Riga> Righe { get; set; }
            #endregion

            #region Costruttore
            /// <summary>
            /// For a non-empty list, the header fields come from the first row only, so differing
            /// PO_COMMENTS or PO_DATE on later rows of the same PO_ID are ignored. For an empty
            /// list, every property stays null, including Righe.
            /// </summary>
            public OrdineXLS(List<Riga> appRighe) {
                if (appRighe.Count > 0) {

                    Numero = appRighe[0].PO_ID;
                    Commenti = appRighe[0].PO_COMMENTS;
                    IstruzioniParticolari = appRighe[0].PO_SPEC_INSTR;
                    DataOrdine = appRighe[0].PO_DATE;

                    Righe = appRighe;
                } else
                    Righe = null;
            }
            #endregion

            #region Metodi di supporto
            /// <summary>
            /// Builds an XmlDocument with a ContoEx root carrying xsi, xsd and default namespace
            /// declarations, and three children: ID holding the given session ID, conto holding 0,
            /// and descr holding a fixed literal text.
            /// </summary>
            public XmlDocument getXMLConto(int idSessione) {
                XmlDocument doc = new XmlDocument();
                #region Intestazione
                doc.AppendChild(doc.CreateElement("ContoEx"));
                // Namespace declarations must be created in the xmlns namespace so XmlDocument
                // treats them as prefix bindings rather than ordinary attributes.
                XmlAttribute attr = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                doc.DocumentElement.Attributes.Append(attr);
                attr = doc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema";
                doc.DocumentElement.Attributes.Append(attr);
                // Added as a plain attribute on the root after the root element was already
                // created in no namespace.
                attr = doc.CreateAttribute("xmlns");
                attr.Value = "NorletorBusService";
                doc.DocumentElement.Attributes.Append(attr);

                XmlElement el = doc.CreateElement("ID");
                el.InnerText = idSessione.ToString();
                doc.DocumentElement.AppendChild(el);

                el = doc.CreateElement("conto");
                el.InnerText = 0.ToString();
                doc.DocumentElement.AppendChild(el);

                el = doc.CreateElement("descr");
                el.InnerText = "COSA METTERE QUI?";
                doc.DocumentElement.AppendChild(el);
                #endregion
                return doc;
            }
            #endregion



            /// <summary>
            /// One row of the TranscodingSKU lookup made by CaricaDisponibilita; richiesto is not
            /// set by the constructor and stays 0 until assigned.
            /// </summary>
            public class Disponibilita {
                public string supplier_sku { get; set; }
                public string amazonvendor_sku { get; set; }
                public string bindcommerce_sku { get; set; }
                public int stock { get; set; }
                public decimal prezzo { get; set; }
                public string fornitore { get; set; }
                public int richiesto { get; set; }
                public Disponibilita(string newSupplier_sku,string newamazonvendor_sku,string newbindcommerce_sku,int newstock,decimal newprezzo,string newFornitore) {
                    supplier_sku = newSupplier_sku;
                    amazonvendor_sku=newamazonvendor_sku;
                    bindcommerce_sku=newbindcommerce_sku;
                    stock = newstock;
                    prezzo = newprezzo;
                    fornitore = newFornitore;

                }


            }
            /// <summary>
            /// One spreadsheet row, read by cell position when it is constructed, plus the stock
            /// found for its EXTERNAL_ID.
            /// </summary>
            public class Riga {
                /// <summary>
                /// Expanded-name prefix for the spreadsheet XML namespace; concatenated with a
                /// local name such as "Cell" or "Data", it converts to an XName in that namespace.
                /// </summary>
                private const string XML_RADICE = "{urn:schemas-microsoft-com:office:spreadsheet}";
    


                #region Proprieta
                public string PO_ID { get; set; }
                public string EXTERNAL_ID { get; set; }
                public string ABIS_STOCK { get; set; }
                public string ASIN { get; set; }
                public string TITLE { get; set; }
                public string LIST_PRICE { get; set; }
                public decimal DISCOUNT { get; set; }
                public string COST { get; set; }
                public decimal SUBMITTED_QTY { get; set; }
                public decimal FILL_QTY { get; set; }
                public decimal CONFIRM_QTY { get; set; }
                public decimal CANCEL_QTY { get; set; }
                public decimal RCVD_QTY { get; set; }
                public DateTime START_SHIP { get; set; }
                public DateTime END_SHIP { get; set; }
                public DateTime ESD { get; set; }
                public DateTime START_DELIVERY { get; set; }
                public DateTime END_DELIVERY { get; set; }
                public DateTime EDD { get; set; }
                public string ACK_STATE { get; set; }
                public string PREV_ERROR { get; set; }
                public string VEN_CODE { get; set; }
                public string FC { get; set; }
                public string CONDITION { get; set; }
                public string PO_DATE { get; set; }
                public string IS_BACKORDER { get; set; }
                public string FREIGHT_TERM { get; set; }
                public string PAY_TERMS { get; set; }
                public string PO_SPEC_INSTR { get; set; }
                public string PO_COMMENTS { get; set; }

                /// <summary>
                /// Sum of stock over all matching TranscodingSKU rows, set once by the constructor.
                /// </summary>
                public decimal Disponibilita { get; set; }
                /// <summary>
                /// Set only when exactly one TranscodingSKU row matches; otherwise it stays 0.
                /// </summary>
                public decimal Confermato { get; set; }

                /// <summary>
                /// Count of matching TranscodingSKU rows, equal to lstDispo.Count after
                /// construction.
                /// </summary>
                public int Fornitori { get; set; }

                public bool Validato { get; set; }
                public List<Disponibilita> lstDispo { get; set; }
             


                #endregion

                #region Costruttore
                /// <summary>
                /// Reads 30 Cell elements by position, indexes 0 to 29, then loads stock with a
                /// query on cnn, which must already be open. Positions count Cell elements only,
                /// not any column index attribute on them, and a row with fewer than 30 cells
                /// throws ArgumentOutOfRangeException.
                /// </summary>
                public Riga(XElement riga, SqlConnection cnn) {
                    #region Lettura riga xml
               
                        // Each line re-enumerates the row's Cell children into a fresh list before
                        // taking its index.
                        PO_ID = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[0]);
                        EXTERNAL_ID = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[1]);
                        ABIS_STOCK = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[2]);
                        ASIN = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[3]);
                        TITLE = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[4]);
                        LIST_PRICE = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[5]);
                        DISCOUNT = getDecimal(riga.Elements(XML_RADICE + "Cell").ToList()[6]);
                        COST = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[7]);
                        SUBMITTED_QTY = getDecimal(riga.Elements(XML_RADICE + "Cell").ToList()[8]);
                        FILL_QTY = getDecimal(riga.Elements(XML_RADICE + "Cell").ToList()[9]);
                        CONFIRM_QTY = getDecimal(riga.Elements(XML_RADICE + "Cell").ToList()[10]);
                        CANCEL_QTY = getDecimal(riga.Elements(XML_RADICE + "Cell").ToList()[11]);
                        RCVD_QTY = getDecimal(riga.Elements(XML_RADICE + "Cell").ToList()[12]);
                        START_SHIP = getDate(riga.Elements(XML_RADICE + "Cell").ToList()[13]);
                        END_SHIP = getDate(riga.Elements(XML_RADICE + "Cell").ToList()[14]);
                        ESD = getDate(riga.Elements(XML_RADICE + "Cell").ToList()[15]);
                        START_DELIVERY = getDate(riga.Elements(XML_RADICE + "Cell").ToList()[16]);
                        END_DELIVERY = getDate(riga.Elements(XML_RADICE + "Cell").ToList()[17]);
                        EDD = getDate(riga.Elements(XML_RADICE + "Cell").ToList()[18]);
                        ACK_STATE = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[19]);
                        PREV_ERROR = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[20]);
                        VEN_CODE = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[21]);
                        FC = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[22]);
                        CONDITION = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[23]);
                        PO_DATE = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[24]);
                        IS_BACKORDER = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[25]);
                        FREIGHT_TERM = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[26]);
                        PAY_TERMS = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[27]);
                        PO_SPEC_INSTR = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[28]);
                        PO_COMMENTS = getValore(riga.Elements(XML_RADICE + "Cell").ToList()[29]);
                      
                        // Must be created before CaricaDisponibilita runs on the next line,
                        // because that method adds to it.
                        lstDispo = new List<Disponibilita>();
                        
                    // The int total from the query is widened to decimal here.
                    Disponibilita = CaricaDisponibilita(EXTERNAL_ID,cnn);
                    #endregion
                }
     
                #endregion

                #region Metodi di utilita
                
                /// <summary>
                /// Finds TranscodingSKU rows where any of the three SKU columns equals the given
                /// SKU, adds each row's stock to the total, and records each row in lstDispo. Then
                /// it sets Fornitori to the row count and, when that count is exactly 1, sets
                /// Confermato. With no match, it returns 0 and Fornitori is 0.
                /// </summary>
                private int CaricaDisponibilita(string sku, SqlConnection cnn) {
                  
                    int totaleDisponibilita = 0;
                    // The coalesce calls turn NULL SKUs into "" and NULL stock into 0 so the typed
                    // getters below can read them. Prezzo is the literal 0.0 for every row, and
                    // the left join yields a NULL supplier name when no Fornitori row matches.
                    SqlCommand sqlCercaDemand = new SqlCommand("SELECT coalesce([supplier_sku],'') as supplier_sku,coalesce([amazonvendor_sku],'') as amazonvendor_sku,coalesce([bindcommerce_sku],'') as bindcommerce_sku,[last_update],coalesce([stock],0) as stock,0.0 AS Prezzo, Fornitori.Name FROM [TranscodingSKU] left join [Fornitori] on [TranscodingSKU].supplier_bind_id = Fornitori.IDBind  where amazonvendor_sku = @articolo or bindcommerce_sku = @articolo or [supplier_sku] = @articolo", cnn);
                    sqlCercaDemand.Parameters.AddWithValue("@articolo", sku);
                    SqlDataReader reader = sqlCercaDemand.ExecuteReader();
                    try {
                        while (reader.Read()) {
                            // Ordinal 4 is stock, read as Int32, so the column must hold an int
                            // type.
                            totaleDisponibilita += reader.GetInt32(4);

                            // Ordinal 3, last_update, is selected but not read; a NULL supplier
                            // name at ordinal 6 becomes "".
                            lstDispo.Add(new Disponibilita(reader.GetString(0), reader.GetString(1),reader.GetString (2), reader.GetInt32 (4),reader.GetDecimal (5),reader.IsDBNull(6) ? "" : reader.GetString (6)));
                        }
                    } finally {
                        // Closing the reader in finally frees the connection for the next Riga's
                        // query even if a read throws.
                        reader.Close();
                    }

                // The count includes every matched row, so one SKU mapped under several columns or
                // suppliers counts once per row.
                Fornitori = lstDispo.Count;
                    if (Fornitori ==1) {

                        // decimal.ToInt32 truncates toward zero, so a SUBMITTED_QTY of 7.9 gives
                        // Confermato 7; a value outside Int32 range throws OverflowException.
                        Confermato = decimal.ToInt32(SUBMITTED_QTY);
                    }
                    return totaleDisponibilita;
                }




                /// <summary>
                /// Returns the text of the cell's Data child in the spreadsheet namespace, or ""
                /// when the cell has none, so empty cells never yield null.
                /// </summary>
                private string getValore(XElement nodo) {
                    string val;
                    if (nodo.Element(XML_RADICE + "Data") != null)
                        val = nodo.Element(XML_RADICE + "Data").Value;
                    else
                        val = "";
                    return val;
                }
                /// <summary>
                /// Parses with decimal.TryParse in the current culture and ignores its result, so
                /// an empty or unparsable cell gives 0; for example, "12,5" parses as 12.5 under a
                /// culture that uses a comma as its decimal separator.
                /// </summary>
                private decimal getDecimal(XElement nodo) {
                    string val = getValore(nodo);
                    decimal valore;
                    decimal.TryParse(val, out valore);
                    return valore;
                }
                /// <summary>
                /// An empty or unparsable cell gives default(DateTime), which SalvaOrdine
                /// recognises through ToBinary() == 0 and stores as NULL.
                /// </summary>
                private DateTime getDate(XElement nodo) {
                    string val = getValore(nodo);
                    DateTime valore;
                    DateTime.TryParse(val, out valore);
                    return valore;
                }
             
                #endregion
            }
        }
    }

}
