/*
 * Hosts a single DevExpress grid that shows one kind of order data, chosen by the constructor, and
 * records that kind in TipoLoad. Each constructor binds its list or query result and then calls
 * init, which adds the row-colour rules for that kind and restores the saved column layout.
 * Leaving the control writes the layout back to the file that RestoreLayoutGrid chose. Public
 * getters read the checked rows back as typed orders or invoice records. Export, date validation
 * and expand/collapse act on whatever the grid is bound to.
 */
using MergeOrder.Dialog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MergeOrder.Pannelli
{
    public partial class grdMain : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each value picks the colour rules in init, the layout file in RestoreLayoutGrid and
        /// which getters return rows. SQL and ANTICIPI come only through the query constructor;
        /// every other value has its own typed-list constructor.
        /// </summary>
        public enum Griglia
        {
            ORDINIXLS,
            RIGHEXLS,
            ORDINIXML,
            RIGHEXML,
            SQL,
            ORDINICSV,
            ANTICIPI
        }

        /// <summary>
        /// Layout file for the current grid kind. RestoreLayoutGrid sets it during construction,
        /// and grdMain_Leave later writes to it. A relative name resolves against the process's
        /// current directory.
        /// </summary>
        private string nomeFile;
        /// <summary>
        /// Assigned in init, which every constructor calls, so it is set before any handler can
        /// log.
        /// </summary>
        private log4net.ILog log;
        /// <summary>
        /// Has no setter, so only the constructors can set it, and it never changes for the life of
        /// the control.
        /// </summary>
        public Griglia TipoLoad { get; }
        public grdMain(List<ManagerOrdiniVendor.OrdineXLS> lstApp)
        {
            InitializeComponent();
            TipoLoad = Griglia.ORDINIXLS;
            gridControl1.DataSource = lstApp;
            gridControl1.RefreshDataSource();
            init();
        }

        public grdMain(List<ManagerOrdiniConfermati.OrdineCSV> lstApp)
        {
            InitializeComponent();
            TipoLoad = Griglia.ORDINICSV;
            gridControl1.DataSource = lstApp;
            gridControl1.RefreshDataSource();
            // Check-box multi-select lets getOrdiniCSV return several rows; without it the user
            // can only select one row at a time.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            init();
        }

        public grdMain(List<ManagerOrdiniVendor.OrdineXLS.Riga> lstApp)
        {
            InitializeComponent();
            TipoLoad = Griglia.RIGHEXLS;
            gridControl1.DataSource = lstApp;
            gridControl1.RefreshDataSource();
            init();
        }

        public grdMain(List<ManagerOrdiniSeller.OrdineXML> lstApp)
        {
            InitializeComponent();
            TipoLoad = Griglia.ORDINIXML;
            gridControl1.DataSource = lstApp;
            gridControl1.RefreshDataSource();
            // Check-box selection lets getOrdiniSeller return several rows. getOrdineSeller uses
            // only the first one.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            init();            
        }

        public grdMain(List<ManagerOrdiniSeller.OrdineXML.Riga> lstApp)
        {
            TipoLoad = Griglia.RIGHEXML;
            InitializeComponent();
            gridControl1.DataSource = lstApp;
            gridControl1.RefreshDataSource();
            init();
        }

        /// <summary>
        /// The connection must already be open, because the command runs on it at once. This
        /// constructor never closes it, so the caller keeps ownership. The check-box mode is always
        /// set, but several rows can be checked only when MultiSelect is true.
        /// </summary>
        public grdMain(Griglia tipoLoad, string strSql, SqlConnection cnn, bool MultiSelect)
        {
            TipoLoad = tipoLoad;
            InitializeComponent();
            SqlCommand cmd = new SqlCommand(strSql, cnn);
            SqlDataReader reader = cmd.ExecuteReader();
            gridControl1.DataSource = reader;
            gridControl1.RefreshDataSource();
            gridView1.OptionsSelection.MultiSelect = MultiSelect;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // The reader is closed only after the grid has been given it and refreshed. init runs
            // next, so its rules and summary set-up see the columns the query produced.
            reader.Close();
            init();
        }

        /// <summary>
        /// Runs each time focus leaves the control, so the saved layout reflects the last change
        /// the user made. A failed save is only logged and never reaches the user.
        /// </summary>
        private void grdMain_Leave(object sender, EventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(nomeFile);
            }
            catch (Exception ex)
            {
                log.Error("Errore nel salvataggio delle impostazioni di griglia.", ex);
            }
        }

        private void init()
        {
            // Loads the log4net configuration from the file path in the settings each time a grid
            // is built, then takes the logger named "MergeOrder".
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Properties.Settings.Default.log4net));
            log = log4net.LogManager.GetLogger("MergeOrder");

            switch (TipoLoad)
            {
                case Griglia.ORDINIXLS:
                    break;
                case Griglia.ORDINICSV:
                    DevExpress.XtraEditors.FormatConditionRuleValue formatConditionOrdRosso = new DevExpress.XtraEditors.FormatConditionRuleValue();
                    formatConditionOrdRosso.Appearance.BackColor = Color.Red;
                    formatConditionOrdRosso.Appearance.Options.UseBackColor = true;
                    formatConditionOrdRosso.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
                    // Red marks rows where invoiced plus to-invoice exceeds the ordered quantity.
                    // Example: Ordinata 10, Fatturata 6, DaFatturare 5 gives 11 > 10, so the row
                    // is red.
                    formatConditionOrdRosso.Expression = "([DaFatturare] + [Fatturata]) > [Ordinata]";

                    DevExpress.XtraGrid.GridFormatRule gridFormatRuleOrdRosso = new DevExpress.XtraGrid.GridFormatRule();
                    gridFormatRuleOrdRosso.ApplyToRow = true;
                    gridFormatRuleOrdRosso.Enabled = true;
                    gridFormatRuleOrdRosso.Name = "OrdRosso";
                    gridFormatRuleOrdRosso.Rule = formatConditionOrdRosso;
                    // StopIfTrue means that once a row is red, the green and yellow rules below
                    // are not applied to it.
                    gridFormatRuleOrdRosso.StopIfTrue = true;
                    this.gridView1.FormatRules.Add(gridFormatRuleOrdRosso);

                    DevExpress.XtraEditors.FormatConditionRuleValue formatConditionOrdVerde = new DevExpress.XtraEditors.FormatConditionRuleValue();
                    formatConditionOrdVerde.Appearance.BackColor = Color.LightGreen;
                    formatConditionOrdVerde.Appearance.Options.UseBackColor = true;
                    formatConditionOrdVerde.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
                    // Green needs an exact match and a positive DaFatturare. Example: Ordinata 10,
                    // Fatturata 4, DaFatturare 6 gives 10 = 10, so the row is green; Fatturata 10
                    // with DaFatturare 0 is not green. This rule does not stop evaluation, so the
                    // yellow rule is still checked on green rows.
                    formatConditionOrdVerde.Expression = "(([DaFatturare] + [Fatturata]) = [Ordinata]) AND [DaFatturare]>0";

                    DevExpress.XtraGrid.GridFormatRule gridFormatRuleOrdVerde = new DevExpress.XtraGrid.GridFormatRule();
                    gridFormatRuleOrdVerde.ApplyToRow = true;
                    gridFormatRuleOrdVerde.Enabled = true;
                    gridFormatRuleOrdVerde.Name = "OrdVerde";
                    gridFormatRuleOrdVerde.Rule = formatConditionOrdVerde;
                    this.gridView1.FormatRules.Add(gridFormatRuleOrdVerde);


                    //evidenzio il cliente già fatturato
                    DevExpress.XtraEditors.FormatConditionRuleValue formatConditionGiaFatturata = new DevExpress.XtraEditors.FormatConditionRuleValue();
                    formatConditionGiaFatturata.Appearance.BackColor = Color.Yellow;
                    formatConditionGiaFatturata.Appearance.Options.UseBackColor = true;
                    formatConditionGiaFatturata.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
                    // Yellow applies where the shipped quantity is below the ordered quantity.
                    formatConditionGiaFatturata.Expression = "[Spedita] < [Ordinata]";

                    DevExpress.XtraGrid.GridFormatRule gridFormatRuleGiaFatturata = new DevExpress.XtraGrid.GridFormatRule();
                    gridFormatRuleGiaFatturata.ApplyToRow = true;
                    gridFormatRuleGiaFatturata.Enabled = true;
                    gridFormatRuleGiaFatturata.Name = "Gia Fatturata";
                    gridFormatRuleGiaFatturata.Rule = formatConditionGiaFatturata;
                    this.gridView1.FormatRules.Add(gridFormatRuleGiaFatturata);


                    break;
                case Griglia.RIGHEXLS:
                case Griglia.SQL:
                    DevExpress.XtraEditors.FormatConditionRuleValue formatCondition = new DevExpress.XtraEditors.FormatConditionRuleValue();
                    formatCondition.Appearance.BackColor = Color.Red;
                    formatCondition.Appearance.Options.UseBackColor = true;
                    formatCondition.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
                    // Rows whose Confermato value is 0 turn red. The bound list or query must
                    // expose a Confermato column, or there is nothing to compare against.
                    formatCondition.Expression = "[Confermato] = 0";

                    DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
                    gridFormatRule1.ApplyToRow = true;
                    gridFormatRule1.Enabled = true;
                    gridFormatRule1.Name = "Da indicare";
                    gridFormatRule1.Rule = formatCondition;
                    this.gridView1.FormatRules.Add(gridFormatRule1);
                    break;

                case Griglia.ORDINIXML:
                    break;

                case Griglia.RIGHEXML:
                    break;

                // The query behind this grid kind must return a tm_totdoc column, because its
                // summary item is configured by field name here.
                case Griglia.ANTICIPI:
                    gridView1.OptionsView.ShowFooter = true;
                    gridView1.OptionsView.ShowAutoFilterRow = true;
                    // The footer is tall enough for the three-line text that SumQtaByComponentType
                    // returns, and the fixed-width font keeps the labels lined up in one column.
                    gridView1.FooterPanelHeight = 66;
                    gridView1.Appearance.FooterPanel.Font = new Font("COURIER NEW", 10);
                    // A Custom summary makes the grid call gridView1_CustomSummaryCalculate. The
                    // "{0}" format shows the returned string as it is.
                    gridView1.Columns["tm_totdoc"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    gridView1.Columns["tm_totdoc"].SummaryItem.DisplayFormat = "{0}";
                    gridView1.Columns["tm_totdoc"].Width = 250;
                    break;
            }

            // Runs after the format rules are added, so the restored layout is applied to a grid
            // whose rules and columns are already in place.
            RestoreLayoutGrid();
        }

        /// <summary>
        /// Maps each grid kind to its own file, so layouts of different kinds never overwrite each
        /// other. If the file does not exist yet, the default layout stays.
        /// </summary>
        private void RestoreLayoutGrid()
        {
            switch (TipoLoad)
            {
                case Griglia.ORDINIXLS:
                    nomeFile = "main1.xml";
                    break;
                case Griglia.RIGHEXLS:
                    nomeFile = "main2.xml";
                    break;
                case Griglia.ORDINIXML:
                    nomeFile = "main3.xml";
                    break;
                case Griglia.RIGHEXML:
                    nomeFile = "main4.xml";
                    break;
                case Griglia.SQL:
                    nomeFile = "main5.xml";
                    break;
                case Griglia.ORDINICSV:
                    nomeFile = "main6.xml";
                    break;
                case Griglia.ANTICIPI:
                    nomeFile = "main7.xml";
                    break;
                default:
                    nomeFile = "";
                    break;
            }
            // The empty-name check covers the default branch, which only a value outside the
            // declared enum members can reach.
            if (nomeFile != "" && File.Exists(nomeFile))
            {
                gridControl1.MainView.RestoreLayoutFromXml(nomeFile);
            }

            // Expands the master-detail relations of every top-level row, so nested data is
            // visible as soon as the grid opens.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                RecursiveExpand(gridView1, i);
            }
        }

        /// <summary>
        /// Expands only the given row's own relations, from the last to the first. It does not
        /// descend into the detail views it opens. Any exception, for example a row with no
        /// relations, is swallowed, so one row cannot stop the loop that calls it.
        /// </summary>
        public void RecursiveExpand(DevExpress.XtraGrid.Views.Grid.GridView masterView, int masterRowHandle)
        {
            try
            {
                int relationCount = masterView.GetRelationCount(masterRowHandle);
                for (int relationIndex = relationCount - 1; relationIndex >= 0; relationIndex--)
                {
                    masterView.ExpandMasterRow(masterRowHandle, relationIndex);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the first entry of the selected-row array, cast to a seller order. It returns
        /// null for any other grid kind, or when no row is checked.
        /// </summary>
        public ManagerOrdiniSeller.OrdineXML getOrdineSeller()
        {
            ManagerOrdiniSeller.OrdineXML result = null;
            switch (TipoLoad)
            {
                case Griglia.ORDINIXML:
                    int[] selected = gridView1.GetSelectedRows();
                    if(selected.Count() > 0)
                        result = (ManagerOrdiniSeller.OrdineXML)gridView1.GetRow(selected[0]);
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Collects every checked seller order. For other grid kinds the list is empty.
        /// </summary>
        public List<ManagerOrdiniSeller.OrdineXML> getOrdiniSeller()
        {
            List<ManagerOrdiniSeller.OrdineXML> result = new List<ManagerOrdiniSeller.OrdineXML>();
            switch (TipoLoad)
            {
                case Griglia.ORDINIXML:
                    int[] selected = gridView1.GetSelectedRows();
                    for(int i=0; i<selected.Count(); i++)
                        result.Add( (ManagerOrdiniSeller.OrdineXML)gridView1.GetRow(selected[i]));
                    break;
                default:
                    break;
            }
            
            // The result is sorted by Data, oldest first, whatever order the rows were checked in.
            // OrderBy is stable, so orders with the same Data keep their selection order.
            return result.OrderBy(ord => ord.Data).ToList();
        }

        /// <summary>
        /// Returns the checked confirmed orders in the order GetSelectedRows gives them, with no
        /// sorting. The list is empty for any other grid kind.
        /// </summary>
        public List<ManagerOrdiniConfermati.OrdineCSV> getOrdiniCSV()
        {
            List<ManagerOrdiniConfermati.OrdineCSV> result = new List<ManagerOrdiniConfermati.OrdineCSV>();
            switch (TipoLoad)
            {
                case Griglia.ORDINICSV:
                    int[] selected = gridView1.GetSelectedRows();
                    for (int i = 0; i < selected.Count(); i++)
                        result.Add((ManagerOrdiniConfermati.OrdineCSV)gridView1.GetRow(selected[i]));
                    break;
                default:
                    break;
            }

            return result;
        }

        public void EsportaInExcel(string strNomeFile)
        {
            DevExpress.XtraPrinting.XlsxExportOptions xlsxExportOptions = new DevExpress.XtraPrinting.XlsxExportOptions();
            xlsxExportOptions.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
            // This is a process-wide DevExpress setting, so it also affects any other grid
            // exported later in the same process.
            DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
            // With these print options the export includes the detail views, fully expanded. They
            // remain set on the view after the export ends.
            gridView1.OptionsPrint.PrintDetails = true;
            gridView1.OptionsPrint.ExpandAllDetails = true;
            gridControl1.ExportToXlsx(strNomeFile);
        }

        
        /// <summary>
        /// Only seller orders are saved; every other kind just shows a message. All orders in the
        /// bound list are written, not only the checked ones.
        /// </summary>
        public void EsportaInSql()
        {

            switch (TipoLoad)
            {
                case Griglia.ORDINIXML:
                    SqlConnection cnn = new SqlConnection(Properties.Settings.Default.cnn);
                    cnn.Open();
                    try
                    {
                        // The seller manager and the ManagerIva it gets share one connection. The
                        // BusinessManager gets its own connection string.
                        ManagerOrdiniSeller manOrd = new ManagerOrdiniSeller(cnn, new BusinessManager(Properties.Settings.Default.cnnBusiness, new ManagerIva(cnn)));
                        // The cast works only while DataSource is still the list given to the
                        // seller-order constructor, or the one that ControllaDateValide put back.
                        List<ManagerOrdiniSeller.OrdineXML> lstSeller = (List<ManagerOrdiniSeller.OrdineXML>)gridControl1.DataSource;
                        manOrd.SalvaOrdini(lstSeller);
                    }
                    finally { cnn.Close(); }
                    break;

                default:
                    MessageBox.Show("Il tipo di dati non prevede il salvataggio in SQL");
                    break;
            }
        }

        /// <summary>
        /// Builds one record per checked row by reading query columns by field name, whatever the
        /// grid kind. tm_conto and tm_numdoc must be int, the dates DateTime and the amounts
        /// decimal, or the casts throw. tm_anno may be any type, since it is only turned into a
        /// string. The short AnticipoFatture constructor supplies the remaining fields.
        /// </summary>
        public List<AnticipoFatture> getRigheSelezionate()
        {
            List<AnticipoFatture> lstAnticipi = new List<AnticipoFatture>();
            int[] selected = gridView1.GetSelectedRows();
            for (int i = 0; i < selected.Count(); i++)
                lstAnticipi.Add(new AnticipoFatture(((int)gridView1.GetRowCellValue(selected[i],"tm_conto")).ToString(),
                                                    (string)gridView1.GetRowCellValue(selected[i], "tm_tipork"),
                                                    gridView1.GetRowCellValue(selected[i], "tm_anno").ToString(),
                                                    (string)gridView1.GetRowCellValue(selected[i], "tm_serie"),
                                                    ((int)gridView1.GetRowCellValue(selected[i], "tm_numdoc")).ToString(),
                                                    (DateTime)gridView1.GetRowCellValue(selected[i], "tm_datdoc"),
                                                    (DateTime)gridView1.GetRowCellValue(selected[i], "DataPagamento"),
                                                    (decimal)gridView1.GetRowCellValue(selected[i], "tm_totlordo"),
                                                    (decimal)gridView1.GetRowCellValue(selected[i], "totIva"),
                                                    (decimal)gridView1.GetRowCellValue(selected[i], "tm_totdoc"),
                                                    (string)gridView1.GetRowCellValue(selected[i], "an_codfis"),
                                                    (string)gridView1.GetRowCellValue(selected[i], "an_pariva"),
                                                    (string)gridView1.GetRowCellValue(selected[i], "an_descr1"),
                                                    (string)gridView1.GetRowCellValue(selected[i], "an_indir"),
                                                    (string)gridView1.GetRowCellValue(selected[i], "an_citta"),
                                                    (string)gridView1.GetRowCellValue(selected[i], "an_cap")
                                                    ));

            return lstAnticipi;
        }

        #region eventi griglia


        /// <summary>
        /// Fills in only the final total of the tm_totdoc summary, so the footer shows the text
        /// built by SumQtaByComponentType instead of a number.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            //Return if it's not the final value
            if (!e.IsTotalSummary || e.SummaryProcess != DevExpress.Data.CustomSummaryProcess.Finalize)
                return;

            //Get your GridView object
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            //Find your GridSummaryItem by FieldName, since the same column can have multiple summaries
            if (e.Item == view.Columns["tm_totdoc"].SummaryItem)
            {
                // TotalValue receives a string, not a number. This is why init sets the display
                // format to "{0}".
                e.TotalValue = SumQtaByComponentType(view, "tm_totdoc");
            }
        }

        /// <summary>
        /// Adds the named column over all data rows, and separately over the selected ones. It then
        /// returns both sums and 80% of the selected sum as three lines. Example: rows 100.00,
        /// 250.50 and 49.50, with the first two selected, give "400.00: Tot", "350.50: Sel" and
        /// "280.40: 80%".
        /// </summary>
        public string SumQtaByComponentType(DevExpress.XtraGrid.Views.Grid.GridView view, string prezzoFieldName)
        {
            decimal totalValue = 0;
            decimal componentValue = 0;
            decimal value;

            // If the view or the column is missing, it returns null and the footer is left empty.
            if (view == null) return null;
            DevExpress.XtraGrid.Columns.GridColumn prezzoColumn = view.Columns[prezzoFieldName];
            if (prezzoColumn == null) return null;

            // DataRowCount covers the data rows that pass the current filter, including the
            // auto-filter row's filter. Filtered-out invoices are left out of both sums.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                // Each cell is turned into a string and parsed again. A value that does not parse,
                // such as an empty cell, leaves value at 0 and adds nothing.
                decimal.TryParse(view.GetRowCellValue(i, prezzoColumn).ToString(), out value);
                totalValue += value;
                if (view.IsRowSelected(i))
                {
                    componentValue += value;
                }
            }
            // 4/5 computes the 80% figure in decimal, with no float rounding. Each figure is
            // formatted to two decimals.
            return string.Format("{0:f2}: Tot\r\n{1:f2}: Sel\r\n{2:f2}: 80%", totalValue, componentValue, componentValue * 4 / 5);
        }

        /// <summary>
        /// Recalculating the total summary makes the Sel and 80% figures follow every check or
        /// uncheck right away.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            gridView1.UpdateTotalSummary();
        }
        #endregion

        #region Classi di interscambio con MasterSaga
        /// <summary>
        /// Holds one invoice for advance financing, as read from the query columns in
        /// getRigheSelezionate. All identifiers and codes are kept as strings.
        /// </summary>
        public class AnticipoFatture
        {
            public string Conto { get; set; }
            public string Tipork { get; set; }
            public string Anno { get; set; }
            public string Serie { get; set; }
            public string NumDoc { get; set; }
            public DateTime DatDoc { get; set; }
            public DateTime DatPag { get; set; }
            public string Divisa { get; set; }
            public decimal TotNetto { get; set; }
            public decimal TotIva { get; set; }
            public decimal TotDoc { get; set; }
            public string Codfis { get; set; }
            public string Piva { get; set; }
            public string Ragsoc { get; set; }
            public string Indir { get; set; }
            public string Citta { get; set; }
            public string Cap { get; set; }
            public string Nazione1 { get; set; }
            public string Nazione2 { get; set; }
            public string Perc { get; set; }
            public string Modalita { get; set; }
            public string SIA { get; set; }

            /// <summary>
            /// Joins series and number, e.g. Serie "A" and NumDoc "123" give "A/123".
            /// </summary>
            public string ID => Serie + "/" + NumDoc;

            /// <summary>
            /// Forwards to the full constructor with fixed values: Divisa "EUR", Nazione1 and
            /// Nazione2 "IT", Perc "08000" and Modalita "TRF".
            /// </summary>
            public AnticipoFatture(string conto, string tipork, string anno, string serie, string numdoc, DateTime datdoc, DateTime datpag, decimal totnetto, decimal totiva, decimal totdoc,
                                    string codfis, string piva, string ragsoc, string indir, string citta, string cap) : 
                this(conto, tipork, anno, serie, numdoc, datdoc, datpag, "EUR", totnetto, totiva, totdoc, 
                        codfis, piva, ragsoc, indir, citta, cap, "IT", "IT", "08000", "TRF")
            { }

            public AnticipoFatture(string conto, string tipork, string anno, string serie, string numdoc, DateTime datdoc, DateTime datpag, string divisa, decimal totnetto, decimal totiva, decimal totdoc,
                                    string codfis, string piva, string ragsoc, string indir, string citta, string cap, string nazione1, string nazione2, string perc, string modalita)
            {
                Conto = conto;
                Tipork = tipork;
                Anno = anno;
                Serie = serie;
                NumDoc = numdoc;
                DatDoc = datdoc;
                DatPag = datpag;
                Divisa = divisa;
                TotNetto = totnetto;
                TotIva = totiva;
                TotDoc = totdoc;
                Codfis = codfis;
                Piva = piva;
                Ragsoc = ragsoc;
                Indir = indir;
                Citta = citta;
                Cap = cap;
                Nazione1 = nazione1;
                Nazione2 = nazione2;
                Perc = perc;
                Modalita = modalita;
                // SIA is set to "00000" whichever constructor is used; no parameter can change it.
                SIA = "00000";
            }
        }
        #endregion

        /// <summary>
        /// Expects the grid to be bound to a list of seller orders, which it passes to the dialog.
        /// If the dialog returns OK, each returned entry's new date is written to its order over
        /// one shared connection. If it is cancelled, a warning is logged and nothing changes.
        /// </summary>
        public void ControllaDateValide()
        {
            VisualizzaDateDaValidare dlgValidaDate = new VisualizzaDateDaValidare((List<ManagerOrdiniSeller.OrdineXML>)gridControl1.DataSource);
            if (dlgValidaDate.ShowDialog() == DialogResult.OK)
            {
                SqlConnection cnn = new SqlConnection(Properties.Settings.Default.cnn);
                cnn.Open();
                try
                {
                    List<ManagerOrdiniSeller.OrdineXML> ords = (List<ManagerOrdiniSeller.OrdineXML>)gridControl1.DataSource;
                    foreach (VisualizzaDateDaValidare.ValidaDate data in dlgValidaDate.ordini)
                    {
                        // First throws if the dialog returns a Numero that is not in the bound list.
                        // Because of this, the dialog's entries must come from the same list.
                        ManagerOrdiniSeller.OrdineXML ord = ords.First(o => o.Numero == data.Numero);
                        ord.AssegnaNuovaData(data.NuovaData, cnn);
                    }
                    // Setting DataSource to null and then back makes the grid bind again, so it shows
                    // the dates that AssegnaNuovaData changed in the same objects.
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = ords;
                }
                finally { cnn.Close(); }

            }
            else log.Warn("ATTENZIONE! Il controllo delle date è stato annullato");
        }

        /// <summary>
        /// Closes every open detail view. Espandi opens them again.
        /// </summary>
        public void Collassa()
        {
            gridView1.CollapseAllDetails();
        }

        /// <summary>
        /// Repeats the expansion that RestoreLayoutGrid performs when the grid is built, one level
        /// per top-level row.
        /// </summary>
        public void Espandi()
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                RecursiveExpand(gridView1, i);
            }
        }
    }
}
