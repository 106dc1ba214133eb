/*
 * Shows the orders whose date is not yet validated in an editable grid, sorted oldest first, with
 * each order wrapped in a ValidaDate row. The grid is bound directly to the ordini list, so cell
 * edits land in those same objects, and each edit is pushed into its row as soon as it happens.
 * Assegna closes the dialog with OK, after which the caller reads ordini to get the new dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static MergeOrder.ManagerOrdiniSeller;

namespace MergeOrder.Dialog
{
    public class VisualizzaDateDaValidare : XtraForm
    {

        #region Controlli

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private GridControl grdOrdini;
        private GridView gridView1;
        private SimpleButton btnAssegna;
        private IContainer components = null;

        #endregion

        #region Proprietà

        /// <summary>
        /// These are the rows bound to the grid; after the dialog returns OK they hold the user's
        /// edited NuovaData values.
        /// </summary>
        public List<ValidaDate> ordini { get; set; }

        #endregion

        #region Metodi

        #region Costruttore

        /// <summary>
        /// ordiniBind must not be null, and the Data of every unvalidated order must parse as a
        /// date in the current culture, or the sort throws a FormatException.
        /// </summary>
        public VisualizzaDateDaValidare(List<OrdineXML> ordiniBind)
        {
            InitializeComponent();

            //Inizializzo la mia lista che alimenterà il grid
            ordini = new List<ValidaDate>();

            //Prendo soltanto gli ordini che non sono stati validati. Questo perchè a me interessa solo di questi.
            List<OrdineXML> ordiniTemp = ordiniBind.Where(appOrd => !appOrd.DataValida).ToList();

            //Inserisco nella mia lista temporanea soltanto gli ordini ordinati per data
            foreach (var o in ordiniTemp.OrderBy(o => DateTime.Parse(o.Data)))
            {
                ordini.Add(new ValidaDate(o));
            }

            //Alimento la lista
            this.grdOrdini.DataSource = ordini;
            //Eseguo il refresh in quanto a volte potrebbe non mostrare i dati
            this.grdOrdini.RefreshDataSource();

        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so it stays null and only the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.grdOrdini = new GridControl();
            this.gridView1 = new GridView();
            this.panelControl2 = new PanelControl();
            this.btnAssegna = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.grdOrdini)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grdOrdini);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(684, 364);
            this.panelControl1.TabIndex = 0;
            // 
            // grdOrdini
            // 
            this.grdOrdini.Dock = DockStyle.Fill;
            this.grdOrdini.Location = new Point(2, 2);
            this.grdOrdini.MainView = this.gridView1;
            this.grdOrdini.Name = "grdOrdini";
            this.grdOrdini.Size = new Size(680, 318);
            this.grdOrdini.TabIndex = 1;
            this.grdOrdini.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdOrdini;
            this.gridView1.Name = "gridView1";
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnAssegna);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(2, 320);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(680, 42);
            this.panelControl2.TabIndex = 0;
            // 
            // btnAssegna
            // 
            this.btnAssegna.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAssegna.ImageOptions.Image = global::MergeOrder.Properties.Resources.apply_16x16;
            this.btnAssegna.Location = new Point(595, 9);
            this.btnAssegna.Name = "btnAssegna";
            this.btnAssegna.Size = new Size(75, 23);
            this.btnAssegna.TabIndex = 0;
            this.btnAssegna.Text = "Assegna";
            this.btnAssegna.Click += new EventHandler(this.btnAssegna_Click);
            // 
            // VisualizzaDateDaValidare
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 364);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisualizzaDateDaValidare";
            this.Text = "VisualizzaDateDaValidare";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.grdOrdini)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        #region Eventi

        #region Eventi Grid

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            BaseView view = this.grdOrdini.DefaultView;
            // Commits the open editor's value to the cell, then the row to its ValidaDate, so an
            // edit in progress is not lost when the dialog closes.
            view.PostEditor();
            view.UpdateCurrentRow();

        }

        #endregion

        #region Eventi form

        private void btnAssegna_Click(object sender, EventArgs e)
        {
            // A caller of ShowDialog checks for OK; closing from the title bar returns Cancel
            // instead.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #endregion

        #region Classi

        public class ValidaDate
        {
            public string Tipo { get; set; }
            public string Serie { get; set; }
            public string Numero { get; set; }
            public string RagSoc { get; set; }
            public DateTime Data { get; set; }
            public DateTime UltimaImportazione { get; set; }
            public DateTime NuovaData { get; set; }

            //Costruttore
            public ValidaDate(OrdineXML ordine)
            {
                //Inizializzo i dati
                Tipo = ordine.OrdNazione.TipoDocumento;
                Serie = ordine.OrdNazione.Serie;
                Numero = ordine.Numero;
                RagSoc = ordine.CliNome;
                // Parsed the same way as the constructor's sort, so the displayed dates match the
                // row order.
                Data = DateTime.Parse(ordine.Data);
                UltimaImportazione = ordine.RiferimentoUltimaData;

                //Inizializzo la nuova data con l'ultima importazione in modo tale da poter agire solo nel caso ci fosse delle modifiche
                //La sua utilità verrà fuori nella parte di validazione, dove eventualmente eseguirò un reimport
                NuovaData = UltimaImportazione;
            }
        }
        #endregion

    }
}
