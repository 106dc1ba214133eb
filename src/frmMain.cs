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
        private const string PASSWORD_SERVIZIO = "PASSWORD_PLACEHOLDER";
        private const string XML_SPREADSHEET = "{urn:schemas-microsoft-com:office:spreadsheet}";

        private log4net.ILog log;
        private SqlConnection cnn, cnnCheck, cnnBusiness;
        private ManagerNazione mngNaz;
        private ManagerIva mngIva;
        private ManagerUM mngUM;
        private ManagerTipoPagamento mngTP;
        private ManagerDestinazione mngDest;
        private BusinessManager mngBus;

        private List<ManagerOrdiniVendor.OrdineXLS> ordiniVendor = new List<ManagerOrdiniVendor.OrdineXLS>();

        public grdMain GrigliaCorrente { get; private set; }

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            Esegui(Avvia);
        }

        /// <summary>
        /// Opens the connections of the settings cnn, cnnCheck and cnnBusiness and creates the
        /// reference managers. NascondiImport hides the commands that write into the ERP.
        /// </summary>
        public void Avvia()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Properties.Settings.Default.log4net));
            log = log4net.LogManager.GetLogger("MergeOrder");
            foreach (DevExpress.XtraBars.BarItem item in new DevExpress.XtraBars.BarItem[] { btnImportaVendor })
                item.Visibility = Properties.Settings.Default.NascondiImport ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            cnn = new SqlConnection(Properties.Settings.Default.cnn);
            cnn.Open();
            cnnCheck = new SqlConnection(Properties.Settings.Default.cnnCheck);
            cnnCheck.Open();
            cnnBusiness = new SqlConnection(Properties.Settings.Default.cnnBusiness);
            cnnBusiness.Open();

            mngNaz = new ManagerNazione(cnn, Properties.Settings.Default.cnnBusiness);
            mngIva = new ManagerIva(cnn);
            mngUM = new ManagerUM(cnn);
            mngTP = new ManagerTipoPagamento(cnn);
            mngDest = new ManagerDestinazione(cnn);
            mngBus = new BusinessManager(Properties.Settings.Default.cnnBusiness, mngIva);
            log.Info("MergeOrder avviato");
        }

        /// <summary>Runs a command; an error reaches the user in a message box and the log.</summary>
        private void Esegui(Action comando)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                comando();
            }
            catch (Exception ex)
            {
                string testo = ex.Message;
                for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    testo += "\r\n" + inner.Message;
                log?.Error(ex.Message, ex);
                MessageBox.Show(this, testo, "MergeOrder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void MostraGriglia(grdMain griglia)
        {
            if (GrigliaCorrente != null)
            {
                pnlMain.Controls.Remove(GrigliaCorrente);
                GrigliaCorrente.Dispose();
            }
            griglia.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(griglia);
            GrigliaCorrente = griglia;
        }

        private static string ScegliFile(string filtro)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = filtro })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }

        #region Ordini vendor

        /// <summary>
        /// Reads an XML Spreadsheet 2003 file: every row of the first table but the header goes to
        /// ManagerOrdiniVendor.addRiga, and the orders it gives show in the grid.
        /// </summary>
        public List<ManagerOrdiniVendor.OrdineXLS> CaricaOrdiniVendor(string nomeFile)
        {
            ManagerOrdiniVendor mngVendor = new ManagerOrdiniVendor(cnn, cnnCheck);
            XElement tabella = XDocument.Load(nomeFile).Descendants(XML_SPREADSHEET + "Table").First();
            foreach (XElement riga in tabella.Elements(XML_SPREADSHEET + "Row").Skip(1))
                mngVendor.addRiga(riga);
            ordiniVendor = mngVendor.RiorganizzaOrdini();
            MostraGriglia(new grdMain(ordiniVendor));
            return ordiniVendor;
        }

        public void MostraRigheVendor()
        {
            MostraGriglia(new grdMain(ordiniVendor.SelectMany(o => o.Righe).ToList()));
        }

        public void SalvaOrdiniVendor()
        {
            new ManagerOrdiniVendor(cnn, cnnCheck).SalvaOrdini(ordiniVendor);
            txtStato.Caption = ordiniVendor.Count.ToString() + " ordini vendor salvati";
        }

        public void ImportaOrdiniVendor()
        {
            new ManagerOrdiniVendor(cnn, cnnCheck).Importa(ordiniVendor);
        }

        /// <summary>The saved vendor rows; the confirmed quantity is named Confermato for the grid's red rule.</summary>
        public void MostraRigheSalvate()
        {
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
    }
}
