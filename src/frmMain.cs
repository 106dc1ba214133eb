/*
 * The main window: opens the connections of the settings, creates the reference managers once and
 * joins each command of the bar to the managers that do its work. The current grid (grdMain) fills
 * pnlMain. Each command's work sits in a method that takes its input, so that it can be driven past
 * the file dialogs; the click handlers only ask for the input and report errors.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MergeOrder.Pannelli;

namespace MergeOrder
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        // Le stesse credenziali che ManagerOrdiniVendor.Importa passa al servizio.
        private const string UTENTE_SERVIZIO = "USERNAME_PLACEHOLDER";
        /// <summary>
        /// Passed together with UTENTE_SERVIZIO to the Importa and ImportaDocumenti calls below and
        /// to ManagerArticoliGLP.Importa.
        /// </summary>
        private const string PASSWORD_SERVIZIO = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// This is the XML Spreadsheet 2003 namespace in the brace form. Adding a local name such
        /// as "Table" gives an XName that matches the namespaced elements of such a file. A plain
        /// Descendants("Table") would find nothing there.
        /// </summary>
        private const string XML_SPREADSHEET = "{urn:schemas-microsoft-com:office:spreadsheet}";

        /// <summary>
        /// Stays null until Avvia has configured log4net. That is why Esegui writes through log?.
        /// </summary>
        private log4net.ILog log;
        /// <summary>
        /// These three connections are opened once in Avvia and stay open while the form lives. The
        /// managers and queries below share them rather than opening their own.
        /// </summary>
        private SqlConnection cnn, cnnCheck, cnnBusiness;
        /// <summary>
        /// All the reference managers are created once in Avvia and handed to each order object and
        /// manager built later, so every command relies on Avvia having run.
        /// </summary>
        private ManagerNazione mngNaz;
        private ManagerIva mngIva;
        private ManagerUM mngUM;
        private ManagerTipoPagamento mngTP;
        private ManagerDestinazione mngDest;
        private BusinessManager mngBus;

        /// <summary>
        /// Holds the orders of the last vendor file loaded. The rows, save and import commands read
        /// this list, so before any load they act on an empty list.
        /// </summary>
        private List<ManagerOrdiniVendor.OrdineXLS> ordiniVendor = new List<ManagerOrdiniVendor.OrdineXLS>();
        /// <summary>
        /// Replaced by each CaricaOrdiniCSV or CaricaConfermatiDaDB, so the import and save
        /// commands use the same instance that built the shown orders. It stays null until one of
        /// those loads has run.
        /// </summary>
        private ManagerOrdiniConfermati mngConfermati;
        /// <summary>
        /// Set by MostraOrdiniCSV. SalvaOrdiniCSV saves this whole list, while the two import
        /// commands take their orders from the grid instead.
        /// </summary>
        private List<ManagerOrdiniConfermati.OrdineCSV> ordiniCSV = new List<ManagerOrdiniConfermati.OrdineCSV>();
        /// <summary>
        /// Set by either seller load. The seller imports read their orders back through
        /// GrigliaCorrente, not from this list.
        /// </summary>
        private List<ManagerOrdiniSeller.OrdineXML> ordiniSeller = new List<ManagerOrdiniSeller.OrdineXML>();

        /// <summary>
        /// The one grid now in pnlMain, or null before the first MostraGriglia. Commands that act
        /// on checked rows ask it for them, so they work on whatever grid is shown.
        /// </summary>
        public grdMain GrigliaCorrente { get; private set; }

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Starting through Esegui means that a bad setting or a connection that will not open
            // shows as a message. The form still appears, but some managers may be left unset.
            Esegui(Avvia);
        }

        /// <summary>
        /// Opens the connections of the settings cnn, cnnCheck and cnnBusiness and creates the
        /// reference managers. NascondiImport hides the commands that write into the ERP.
        /// </summary>
        public void Avvia()
        {
            // The log4net setting holds the path of the configuration file. If this line throws,
            // log stays null.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Properties.Settings.Default.log4net));
            log = log4net.LogManager.GetLogger("MergeOrder");
            // NascondiImport hides exactly these nine commands; the load, show, save and export
            // commands stay visible either way. When the setting is false, Always is set, so the
            // nine are shown.
            foreach (DevExpress.XtraBars.BarItem item in new DevExpress.XtraBars.BarItem[] { btnImportaVendor, btnImportaOrdiniCSV, btnImportaDocumentiCSV,
                btnImportaOrdiniXML, btnImportaDocumentiXML, btnArticoli, btnCambi, btnAggiornaNomi, btnValoriPagamento })
                item.Visibility = Properties.Settings.Default.NascondiImport ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // The connections open in the order cnn, cnnCheck, cnnBusiness. If one fails, the ones
            // before it stay open and none of the managers below is created.
            cnn = new SqlConnection(Properties.Settings.Default.cnn);
            cnn.Open();
            cnnCheck = new SqlConnection(Properties.Settings.Default.cnnCheck);
            cnnCheck.Open();
            cnnBusiness = new SqlConnection(Properties.Settings.Default.cnnBusiness);
            cnnBusiness.Open();

            // The nations are looked up on cnnCheck: OrdineXML asks for its nation while its own reader on cnn is open.
            mngNaz = new ManagerNazione(cnnCheck, Properties.Settings.Default.cnnBusiness);
            // These four managers read over cnn, the same connection the order loads and staging
            // queries use.
            mngIva = new ManagerIva(cnn);
            mngUM = new ManagerUM(cnn);
            mngTP = new ManagerTipoPagamento(cnn);
            mngDest = new ManagerDestinazione(cnn);
            // Like ManagerNazione, this manager gets the connection string of cnnBusiness rather
            // than the open connection; it also gets mngIva.
            mngBus = new BusinessManager(Properties.Settings.Default.cnnBusiness, mngIva);
            log.Info("MergeOrder avviato");
        }

        /// <summary>Runs a command; an error reaches the user in a message box and the log.</summary>
        private void Esegui(Action comando)
        {
            // The wait cursor is put back in finally, after an error as well.
            Cursor = Cursors.WaitCursor;
            // Mono's web-service client waits on this thread for callbacks that it posts to the thread's
            // context: a command runs without the Windows Forms context, or the first call never returns.
            System.Threading.SynchronizationContext contesto = System.Threading.SynchronizationContext.Current;
            // AutoInstall is turned off too. While it is on, creating a control during the command
            // could install a new Windows Forms context on this thread.
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                comando();
            }
            catch (Exception ex)
            {
                // Each inner message goes on its own line. Example: an exception "A" wrapping "B"
                // shows as A, a line break, then B, so a cause wrapped by the service or SQL
                // layers still reaches the user.
                string testo = ex.Message;
                for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    testo += "\r\n" + inner.Message;
                // The null check on log covers a failure in Avvia before log is set.
                log?.Error(ex.Message, ex);
                MessageBox.Show(this, testo, "MergeOrder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The context and AutoInstall are restored even after an error, so the message
                // loop goes on with the state it had before the command.
                System.Threading.SynchronizationContext.SetSynchronizationContext(contesto);
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every command that shows data comes through here. After each call pnlMain holds only the
        /// new grid, and the grid it replaced has been disposed.
        /// </summary>
        private void MostraGriglia(grdMain griglia)
        {
            griglia.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(griglia);
            // Mono raises no Leave on a grid that is removed: focus moves to the new grid first, so the grid it replaces leaves and saves its layout.
            ActiveControl = griglia;
            // On the first call there is no earlier grid, so nothing is removed.
            if (GrigliaCorrente != null)
            {
                pnlMain.Controls.Remove(GrigliaCorrente);
                GrigliaCorrente.Dispose();
            }
            GrigliaCorrente = griglia;
        }

        /// <summary>
        /// Returns null when the user cancels; every caller then runs nothing.
        /// </summary>
        private static string ScegliFile(string filtro)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = filtro })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }

        private static string ScegliFileDaSalvare(string filtro)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = filtro })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }

        /// <summary>The rows of a ';' separated file, the header row left out.</summary>
        private static List<List<string>> LeggiCSV(string nomeFile)
        {
            // Empty or all-blank lines are dropped wherever they appear. Fields are neither
            // trimmed nor unquoted, so a ';' inside a field splits it. Example: a header line
            // followed by "A;B;;C" gives one row of four fields, with the third one empty.
            return File.ReadAllLines(nomeFile).Skip(1).Where(riga => riga.Trim() != "")
                .Select(riga => riga.Split(';').ToList()).ToList();
        }

        #region Ordini vendor

        /// <summary>
        /// Reads an XML Spreadsheet 2003 file: every row of the first table but the header goes to
        /// ManagerOrdiniVendor.addRiga, and the orders it gives show in the grid.
        /// </summary>
        public List<ManagerOrdiniVendor.OrdineXLS> CaricaOrdiniVendor(string nomeFile)
        {
            // Each load uses a new manager, so rows from an earlier file never mix with those of
            // this one.
            ManagerOrdiniVendor mngVendor = new ManagerOrdiniVendor(cnn, cnnCheck);
            // Only the first Table in the document is read. When the file has none, First throws
            // and Esegui reports the error.
            XElement tabella = XDocument.Load(nomeFile).Descendants(XML_SPREADSHEET + "Table").First();
            // Skip(1) drops the header row. Every other Row goes to addRiga in file order, and
            // RiorganizzaOrdini then builds the list of orders from what was added.
            foreach (XElement riga in tabella.Elements(XML_SPREADSHEET + "Row").Skip(1))
                mngVendor.addRiga(riga);
            ordiniVendor = mngVendor.RiorganizzaOrdini();
            MostraGriglia(new grdMain(ordiniVendor));
            return ordiniVendor;
        }

        public void MostraRigheVendor()
        {
            // Shows the rows of every loaded order together in one grid; the grid is empty if no
            // vendor file has been loaded.
            MostraGriglia(new grdMain(ordiniVendor.SelectMany(o => o.Righe).ToList()));
        }

        public void SalvaOrdiniVendor()
        {
            // A new manager but the same ordiniVendor list, so this saves the last file loaded and
            // not what the grid may show now.
            new ManagerOrdiniVendor(cnn, cnnCheck).SalvaOrdini(ordiniVendor);
            txtStato.Caption = ordiniVendor.Count.ToString() + " ordini vendor salvati";
        }

        public void ImportaOrdiniVendor()
        {
            // Like the save, this works on the last vendor file loaded, whatever grid is shown.
            new ManagerOrdiniVendor(cnn, cnnCheck).Importa(ordiniVendor);
        }

        /// <summary>The saved vendor rows; the confirmed quantity is named Confermato for the grid's red rule.</summary>
        public void MostraRigheSalvate()
        {
            // The rows come sorted by order number and then by ASIN.
            MostraGriglia(new grdMain(grdMain.Griglia.SQL,
                "SELECT ov_Numero, ov_Data, rv_ASIN, rv_ExternalID, rv_Modello, rv_Descrizione, rv_QtaOrd, rv_QtaConf AS Confermato, rv_QtaCanc, rv_Cost, rv_DataPrevSped " +
                "FROM OrdineVendor INNER JOIN RigaVendor ON ov_ID = rv_IDOrdine ORDER BY ov_Numero, rv_ASIN", cnn, false));
        }

        private void btnOrdiniVendor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nomeFile = ScegliFile("XML Spreadsheet (*.xml)|*.xml|Tutti i file|*.*");
            if (nomeFile != null) Esegui(() => CaricaOrdiniVendor(nomeFile));
        }

        private void btnRigheVendor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(MostraRigheVendor);
        }

        private void btnSalvaVendor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(SalvaOrdiniVendor);
        }

        private void btnImportaVendor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(ImportaOrdiniVendor);
        }

        private void btnRigheSalvate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(MostraRigheSalvate);
        }

        #endregion

        #region Ordini confermati

        /// <summary>A CSV file (';', header row, the 15 columns of OrdineCSV.Riga), all rows or only the #DF# ones.</summary>
        public List<ManagerOrdiniConfermati.OrdineCSV> CaricaOrdiniCSV(string nomeFile, bool soloDF)
        {
            // A new manager for each load, kept in mngConfermati because the import and save
            // commands must use this same instance.
            mngConfermati = new ManagerOrdiniConfermati(cnn, mngBus, mngNaz, mngDest);
            // soloDF goes to addRighe, which decides which rows to keep.
            mngConfermati.addRighe(LeggiCSV(nomeFile), soloDF);
            return MostraOrdiniCSV();
        }

        /// <summary>The confirmed rows staged in SQL that are still to be handled.</summary>
        public List<ManagerOrdiniConfermati.OrdineCSV> CaricaConfermatiDaDB()
        {
            mngConfermati = new ManagerOrdiniConfermati(cnn, mngBus, mngNaz, mngDest);
            mngConfermati.CaricaDaDBRighe(cnn);
            return MostraOrdiniCSV();
        }

        private List<ManagerOrdiniConfermati.OrdineCSV> MostraOrdiniCSV()
        {
            // Each order passes through ImpostaQtaFatturata on cnn before the grid is built, so
            // the list shown and returned already carries what that call sets.
            ordiniCSV = mngConfermati.RiorganizzaOrdini();
            foreach (ManagerOrdiniConfermati.OrdineCSV ordine in ordiniCSV)
                mngConfermati.ImpostaQtaFatturata(cnn, ordine);
            MostraGriglia(new grdMain(ordiniCSV));
            return ordiniCSV;
        }

        public void ImportaOrdiniCSV()
        {
            // The orders come from the grid shown now, not from ordiniCSV, so what is imported
            // depends on what getOrdiniCSV returns for that grid. The status then shows how many
            // there were.
            List<ManagerOrdiniConfermati.OrdineCSV> ordini = GrigliaCorrente.getOrdiniCSV();
            mngConfermati.Importa(ordini, UTENTE_SERVIZIO, PASSWORD_SERVIZIO);
            txtStato.Caption = ordini.Count.ToString() + " ordini confermati importati";
        }

        public void ImportaDocumentiCSV()
        {
            List<ManagerOrdiniConfermati.OrdineCSV> ordini = GrigliaCorrente.getOrdiniCSV();
            // Unlike Importa, this call also gets the form's logger.
            mngConfermati.ImportaDocumenti(ordini, UTENTE_SERVIZIO, PASSWORD_SERVIZIO, log);
            txtStato.Caption = ordini.Count.ToString() + " documenti importati";
        }

        public void SalvaOrdiniCSV()
        {
            // Saves the whole of ordiniCSV, whatever is checked in the grid.
            mngConfermati.SalvaOrdini(ordiniCSV);
            txtStato.Caption = ordiniCSV.Count.ToString() + " ordini confermati salvati";
        }

        private void btnOrdiniCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nomeFile = ScegliFile("CSV (*.csv)|*.csv|Tutti i file|*.*");
            if (nomeFile != null) Esegui(() => CaricaOrdiniCSV(nomeFile, false));
        }

        private void btnOrdiniCSVDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nomeFile = ScegliFile("CSV (*.csv)|*.csv|Tutti i file|*.*");
            if (nomeFile != null) Esegui(() => CaricaOrdiniCSV(nomeFile, true));
        }

        private void btnConfermatiDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(() => CaricaConfermatiDaDB());
        }

        private void btnImportaOrdiniCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(ImportaOrdiniCSV);
        }

        private void btnImportaDocumentiCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(ImportaDocumentiCSV);
        }

        private void btnSalvaCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(SalvaOrdiniCSV);
        }

        #endregion

        #region Ordini seller

        /// <summary>An XML file whose Document elements are the seller's orders.</summary>
        public List<ManagerOrdiniSeller.OrdineXML> CaricaOrdiniXML(string nomeFile)
        {
            // Every Document element, at any depth, becomes one order, in document order. The name
            // has no namespace, so Document elements that sit in a namespace are not matched.
            ordiniSeller = XDocument.Load(nomeFile).Descendants("Document")
                .Select(documento => new ManagerOrdiniSeller.OrdineXML(documento, mngNaz, mngUM, mngIva, mngTP, mngBus, false)).ToList();
            MostraGriglia(new grdMain(ordiniSeller));
            return ordiniSeller;
        }

        /// <summary>The staged seller orders still to be imported, as orders or as documents.</summary>
        public List<ManagerOrdiniSeller.OrdineXML> CaricaOrdiniSellerDaDB()
        {
            List<int> numeri = new List<int>();
            // An order with no state row gets null from the LEFT JOIN, and coalesce turns that
            // into DOCUMENTODAIMPORTARE. So newly staged orders are listed as well.
            SqlCommand cmd = new SqlCommand("SELECT ob_id_ordine_bind FROM OrdineBind LEFT JOIN OrdineBindStati ON ob_id_ordine_bind = so_id_ordine_bind " +
                "WHERE coalesce(so_stato_ordine_business, @DocumentoDaImportare) IN (@DocumentoDaImportare, @OrdineDaImportare) ORDER BY ob_id_ordine_bind", cnn);
            cmd.Parameters.AddWithValue("@DocumentoDaImportare", (int)ManagerOrdiniSeller.OrdineXML.STATI_ORDINE.DOCUMENTODAIMPORTARE);
            cmd.Parameters.AddWithValue("@OrdineDaImportare", (int)ManagerOrdiniSeller.OrdineXML.STATI_ORDINE.ORDINEDAIMPORTARE);
            // All the numbers are collected and the reader closed before any OrdineXML is built
            // with cnn, because an order opens its own reader on cnn.
            using (SqlDataReader dr = cmd.ExecuteReader())
                while (dr.Read()) numeri.Add(dr.GetInt32(0));
            // The orders keep the ascending ob_id_ordine_bind order of the query.
            ordiniSeller = numeri.Select(numero => new ManagerOrdiniSeller.OrdineXML(numero, cnn, mngNaz, mngUM, mngIva, mngTP, mngBus, false, false)).ToList();
            MostraGriglia(new grdMain(ordiniSeller));
            return ordiniSeller;
        }

        /// <summary>The rows of the checked seller order.</summary>
        public void MostraRigheXML()
        {
            // Nothing happens when no grid is shown or when getOrdineSeller returns null.
            ManagerOrdiniSeller.OrdineXML ordine = GrigliaCorrente?.getOrdineSeller();
            if (ordine != null) MostraGriglia(new grdMain(ordine.Righe));
        }

        public void ImportaOrdiniXML()
        {
            List<ManagerOrdiniSeller.OrdineXML> ordini = GrigliaCorrente.getOrdiniSeller();
            // Each call makes a new ManagerOrdiniSeller. The orders are whatever the current grid
            // returns from getOrdiniSeller.
            new ManagerOrdiniSeller(cnn, mngBus).Importa(ordini, UTENTE_SERVIZIO, PASSWORD_SERVIZIO);
            txtStato.Caption = ordini.Count.ToString() + " ordini seller importati";
        }

        public void ImportaDocumentiXML()
        {
            List<ManagerOrdiniSeller.OrdineXML> ordini = GrigliaCorrente.getOrdiniSeller();
            new ManagerOrdiniSeller(cnn, mngBus).ImportaDocumento(ordini, UTENTE_SERVIZIO, PASSWORD_SERVIZIO);
            txtStato.Caption = ordini.Count.ToString() + " documenti seller importati";
        }

        private void btnOrdiniXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nomeFile = ScegliFile("XML (*.xml)|*.xml|Tutti i file|*.*");
            if (nomeFile != null) Esegui(() => CaricaOrdiniXML(nomeFile));
        }

        private void btnOrdiniSellerDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(() => CaricaOrdiniSellerDaDB());
        }

        private void btnRigheXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(MostraRigheXML);
        }

        private void btnControllaDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs only when the grid's TipoLoad is ORDINIXML; with any other grid, or none, the
            // click does nothing.
            if (GrigliaCorrente?.TipoLoad == grdMain.Griglia.ORDINIXML) Esegui(GrigliaCorrente.ControllaDateValide);
        }

        private void btnImportaOrdiniXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(ImportaOrdiniXML);
        }

        private void btnImportaDocumentiXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(ImportaDocumentiXML);
        }

        private void btnSalvaXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving is done by the grid's own EsportaInSql, on whatever grid is shown.
            if (GrigliaCorrente != null) Esegui(GrigliaCorrente.EsportaInSql);
        }

        #endregion

        #region Cambi, articoli, anticipi, griglia e gestionale

        /// <summary>The ECB rates of the address or file given (setting SitoCambi) into the ERP.</summary>
        public void AggiornaCambi(string sitoCambi)
        {
            // The steps run in order: the rates are loaded from sitoCambi, then saved, then
            // AggiornaCambiInData runs. If any step throws, the ones after it do not run.
            ManagerCambio cambi = new ManagerCambio(mngNaz, cnnBusiness);
            cambi.CaricaCambi(sitoCambi);
            cambi.SalvaCambi();
            cambi.AggiornaCambiInData();
            txtStato.Caption = "Cambi aggiornati";
        }

        /// <summary>A CSV file (';', header Sku;Descrizione;CodAlt;Note;Costo) of articles to create in the ERP.</summary>
        public void ImportaArticoli(string nomeFile)
        {
            // Columns are read by position, and c[4] is parsed as a decimal in the current
            // culture. Because ToList builds the whole list first, a row with fewer than five
            // fields or a bad cost stops the command before anything is sent.
            List<ManagerArticoliGLP.Articolo> articoli = LeggiCSV(nomeFile)
                .Select(c => new ManagerArticoliGLP.Articolo(c[0], c[1], c[2], c[3], decimal.Parse(c[4]))).ToList();
            new ManagerArticoliGLP(mngNaz, txtStato).Importa(articoli, UTENTE_SERVIZIO, PASSWORD_SERVIZIO);
        }

        /// <summary>The customers' invoices in euro, with the columns that getRigheSelezionate reads.</summary>
        public void MostraAnticipi()
        {
            // DataPagamento is the document date plus 30 days; for example, the 15th of January
            // gives the 14th of February. A tm_valuta of null or 0 is required, an_tipo 'C' keeps
            // only customers, and coalesce means the grid and the export never see DBNull.
            MostraGriglia(new grdMain(grdMain.Griglia.ANTICIPI,
                "SELECT tm_conto, tm_tipork, tm_anno, tm_serie, tm_numdoc, tm_datdoc, dateadd(dd, 30, tm_datdoc) AS DataPagamento, " +
                "coalesce(tm_totlordo, 0) AS tm_totlordo, coalesce(tm_totiva, 0) AS totIva, coalesce(tm_totdoc, 0) AS tm_totdoc, " +
                "coalesce(an_codfis, '') AS an_codfis, coalesce(an_pariva, '') AS an_pariva, coalesce(an_descr1, '') AS an_descr1, " +
                "coalesce(an_indir, '') AS an_indir, coalesce(an_citta, '') AS an_citta, coalesce(an_cap, '') AS an_cap " +
                "FROM testmag INNER JOIN anagra ON anagra.codditt = testmag.codditt AND an_conto = tm_conto " +
                "WHERE an_tipo = 'C' AND coalesce(tm_valuta, 0) = 0 ORDER BY tm_datdoc, tm_serie, tm_numdoc", cnnBusiness, true));
        }

        /// <summary>The checked invoices, one line each, the fields in the order of AnticipoFatture's properties.</summary>
        public void EsportaAnticipi(string nomeFile)
        {
            // The fields of each line follow the order GetProperties returns, and .NET does not
            // promise that order to match the declarations.
            System.Reflection.PropertyInfo[] campi = typeof(grdMain.AnticipoFatture).GetProperties();
            // No header line is written. Each row that getRigheSelezionate returns gives one line,
            // with its fields joined by ';' and never quoted.
            File.WriteAllLines(nomeFile, GrigliaCorrente.getRigheSelezionate().Select(anticipo => string.Join(";", campi.Select(campo =>
            {
                object valore = campo.GetValue(anticipo);
                // A DateTime becomes dd/MM/yyyy; for example, day 5 of month 3 gives 05/03
                // followed by the four-digit year. Any other value goes through Convert.ToString
                // in the current culture, and null gives an empty field.
                return valore is DateTime data ? data.ToString("dd/MM/yyyy") : Convert.ToString(valore);
            }))));
        }

        public void ImpostaValoriPagamento()
        {
            // Each distinct TipoDocumento among the nations is handled once. Two nations that
            // share a type lead to a single ImpostaValoriPagamento call.
            foreach (string tipo in mngNaz.Nazioni.Select(nazione => nazione.TipoDocumento).Distinct())
                mngBus.ImpostaValoriPagamento(tipo);
            txtStato.Caption = "Valori di pagamento impostati";
        }

        private void btnCambi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The rate source comes from the SitoCambi setting, not from a dialog.
            Esegui(() => AggiornaCambi(Properties.Settings.Default.SitoCambi));
        }

        private void btnArticoli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nomeFile = ScegliFile("CSV (*.csv)|*.csv|Tutti i file|*.*");
            if (nomeFile != null) Esegui(() => ImportaArticoli(nomeFile));
        }

        private void btnAnticipi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(MostraAnticipi);
        }

        private void btnEsportaAnticipi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs the invoice grid; with any other grid, or none, the click is ignored before a
            // file is asked for.
            if (GrigliaCorrente?.TipoLoad != grdMain.Griglia.ANTICIPI) return;
            string nomeFile = ScegliFileDaSalvare("CSV (*.csv)|*.csv");
            if (nomeFile != null) Esegui(() => EsportaAnticipi(nomeFile));
        }

        private void btnExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any grid can be exported, but the file dialog only opens when a grid is shown.
            if (GrigliaCorrente == null) return;
            string nomeFile = ScegliFileDaSalvare("Excel (*.xlsx)|*.xlsx");
            if (nomeFile != null) Esegui(() => GrigliaCorrente.EsportaInExcel(nomeFile));
        }

        private void btnEspandi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is not run through Esegui, so the cursor does not change and an error here is
            // not caught by that handler.
            GrigliaCorrente?.Espandi();
        }

        private void btnCollassa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GrigliaCorrente?.Collassa();
        }

        private void btnAggiornaNomi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Goes straight to the BusinessManager without showing a grid or changing the status
            // text.
            Esegui(mngBus.AggiornaNomi);
        }

        private void btnValoriPagamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Esegui(ImpostaValoriPagamento);
        }

        #endregion
    }
}
