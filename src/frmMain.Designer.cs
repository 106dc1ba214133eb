namespace MergeOrder
{
    partial class frmMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barComandi = new DevExpress.XtraBars.Bar();
            this.barStato = new DevExpress.XtraBars.Bar(true);
            this.btnOrdiniVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnRigheVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalvaVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportaVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnRigheSalvate = new DevExpress.XtraBars.BarButtonItem();
            this.txtStato = new DevExpress.XtraBars.BarStaticItem();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 60);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1168, 566);
            this.pnlMain.TabIndex = 0;
            // 
            // btnOrdiniVendor
            // 
            this.btnOrdiniVendor.Caption = "Ordini Vendor";
            this.btnOrdiniVendor.Id = 0;
            this.btnOrdiniVendor.ImageOptions.Image = global::MergeOrder.Properties.Resources.bofileattachment_32x32;
            this.btnOrdiniVendor.Name = "btnOrdiniVendor";
            this.btnOrdiniVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrdiniVendor_ItemClick);
            // 
            // btnRigheVendor
            // 
            this.btnRigheVendor.Caption = "Righe Vendor";
            this.btnRigheVendor.Id = 1;
            this.btnRigheVendor.ImageOptions.Image = global::MergeOrder.Properties.Resources.botask_32x32;
            this.btnRigheVendor.Name = "btnRigheVendor";
            this.btnRigheVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRigheVendor_ItemClick);
            // 
            // btnSalvaVendor
            // 
            this.btnSalvaVendor.Caption = "Salva Vendor in SQL";
            this.btnSalvaVendor.Id = 2;
            this.btnSalvaVendor.ImageOptions.Image = global::MergeOrder.Properties.Resources.database_32x32;
            this.btnSalvaVendor.Name = "btnSalvaVendor";
            this.btnSalvaVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvaVendor_ItemClick);
            // 
            // btnImportaVendor
            // 
            this.btnImportaVendor.Caption = "Importa Vendor";
            this.btnImportaVendor.Id = 3;
            this.btnImportaVendor.ImageOptions.Image = global::MergeOrder.Properties.Resources.bosale_32x32;
            this.btnImportaVendor.Name = "btnImportaVendor";
            this.btnImportaVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportaVendor_ItemClick);
            // 
            // btnRigheSalvate
            // 
            this.btnRigheSalvate.Caption = "Righe Vendor salvate";
            this.btnRigheSalvate.Id = 4;
            this.btnRigheSalvate.ImageOptions.Image = global::MergeOrder.Properties.Resources.historyitem_32x32;
            this.btnRigheSalvate.Name = "btnRigheSalvate";
            this.btnRigheSalvate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRigheSalvate_ItemClick);
            // 
            // txtStato
            // 
            this.txtStato.Caption = "Pronto";
            this.txtStato.Id = 5;
            this.txtStato.Name = "txtStato";
            // 
            // barComandi
            // 
            this.barComandi.BarName = "Comandi";
            this.barComandi.AddItems(this.btnOrdiniVendor, this.btnRigheVendor, this.btnSalvaVendor, this.btnImportaVendor, this.btnRigheSalvate);
            // 
            // barStato
            // 
            this.barStato.BarName = "Stato";
            this.barStato.AddItems(this.txtStato);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 680);
            this.Controls.Add(this.pnlMain);
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.AddBar(this.barComandi);
            this.barManager1.AddBar(this.barStato);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnOrdiniVendor,
            this.btnRigheVendor,
            this.btnSalvaVendor,
            this.btnImportaVendor,
            this.btnRigheSalvate,
            this.txtStato});
            this.Name = "frmMain";
            this.Text = "MergeOrder";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barComandi;
        private DevExpress.XtraBars.Bar barStato;
        private DevExpress.XtraBars.BarButtonItem btnOrdiniVendor;
        private DevExpress.XtraBars.BarButtonItem btnRigheVendor;
        private DevExpress.XtraBars.BarButtonItem btnSalvaVendor;
        private DevExpress.XtraBars.BarButtonItem btnImportaVendor;
        private DevExpress.XtraBars.BarButtonItem btnRigheSalvate;
        private DevExpress.XtraBars.BarStaticItem txtStato;
        private DevExpress.XtraEditors.PanelControl pnlMain;
    }
}
