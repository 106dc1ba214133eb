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
            this.barVendor = new DevExpress.XtraBars.Bar();
            this.barConfermati = new DevExpress.XtraBars.Bar();
            this.barSeller = new DevExpress.XtraBars.Bar();
            this.barStrumenti = new DevExpress.XtraBars.Bar();
            this.barStato = new DevExpress.XtraBars.Bar(true);
            this.btnOrdiniVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnRigheVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalvaVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportaVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnRigheSalvate = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrdiniCSV = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrdiniCSVDF = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfermatiDB = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportaOrdiniCSV = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportaDocumentiCSV = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalvaCSV = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrdiniXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrdiniSellerDB = new DevExpress.XtraBars.BarButtonItem();
            this.btnRigheXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnControllaDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportaOrdiniXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportaDocumentiXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalvaXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnCambi = new DevExpress.XtraBars.BarButtonItem();
            this.btnArticoli = new DevExpress.XtraBars.BarButtonItem();
            this.btnAnticipi = new DevExpress.XtraBars.BarButtonItem();
            this.btnEsportaAnticipi = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnEspandi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCollassa = new DevExpress.XtraBars.BarButtonItem();
            this.btnAggiornaNomi = new DevExpress.XtraBars.BarButtonItem();
            this.btnValoriPagamento = new DevExpress.XtraBars.BarButtonItem();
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
            // btnOrdiniCSV
            // 
            this.btnOrdiniCSV.Caption = "Ordini confermati";
            this.btnOrdiniCSV.Id = 5;
            this.btnOrdiniCSV.ImageOptions.Image = global::MergeOrder.Properties.Resources.addnewdatasource_32x32;
            this.btnOrdiniCSV.Name = "btnOrdiniCSV";
            this.btnOrdiniCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrdiniCSV_ItemClick);
            // 
            // btnOrdiniCSVDF
            // 
            this.btnOrdiniCSVDF.Caption = "Confermati #DF#";
            this.btnOrdiniCSVDF.Id = 6;
            this.btnOrdiniCSVDF.ImageOptions.Image = global::MergeOrder.Properties.Resources.editdatasource_32x32;
            this.btnOrdiniCSVDF.Name = "btnOrdiniCSVDF";
            this.btnOrdiniCSVDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrdiniCSVDF_ItemClick);
            // 
            // btnConfermatiDB
            // 
            this.btnConfermatiDB.Caption = "Confermati da SQL";
            this.btnConfermatiDB.Id = 7;
            this.btnConfermatiDB.ImageOptions.Image = global::MergeOrder.Properties.Resources.database_32x32;
            this.btnConfermatiDB.Name = "btnConfermatiDB";
            this.btnConfermatiDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfermatiDB_ItemClick);
            // 
            // btnImportaOrdiniCSV
            // 
            this.btnImportaOrdiniCSV.Caption = "Importa ordini";
            this.btnImportaOrdiniCSV.Id = 8;
            this.btnImportaOrdiniCSV.ImageOptions.Image = global::MergeOrder.Properties.Resources.bosale_32x32;
            this.btnImportaOrdiniCSV.Name = "btnImportaOrdiniCSV";
            this.btnImportaOrdiniCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportaOrdiniCSV_ItemClick);
            // 
            // btnImportaDocumentiCSV
            // 
            this.btnImportaDocumentiCSV.Caption = "Importa documenti";
            this.btnImportaDocumentiCSV.Id = 9;
            this.btnImportaDocumentiCSV.ImageOptions.Image = global::MergeOrder.Properties.Resources.createmodeldifferences_32x32;
            this.btnImportaDocumentiCSV.Name = "btnImportaDocumentiCSV";
            this.btnImportaDocumentiCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportaDocumentiCSV_ItemClick);
            // 
            // btnSalvaCSV
            // 
            this.btnSalvaCSV.Caption = "Salva in SQL";
            this.btnSalvaCSV.Id = 10;
            this.btnSalvaCSV.ImageOptions.Image = global::MergeOrder.Properties.Resources.copymodeldifferences_32x32;
            this.btnSalvaCSV.Name = "btnSalvaCSV";
            this.btnSalvaCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvaCSV_ItemClick);
            // 
            // btnOrdiniXML
            // 
            this.btnOrdiniXML.Caption = "Ordini seller";
            this.btnOrdiniXML.Id = 11;
            this.btnOrdiniXML.ImageOptions.Image = global::MergeOrder.Properties.Resources.paste_32x32;
            this.btnOrdiniXML.Name = "btnOrdiniXML";
            this.btnOrdiniXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrdiniXML_ItemClick);
            // 
            // btnOrdiniSellerDB
            // 
            this.btnOrdiniSellerDB.Caption = "Seller da SQL";
            this.btnOrdiniSellerDB.Id = 12;
            this.btnOrdiniSellerDB.ImageOptions.Image = global::MergeOrder.Properties.Resources.database_32x32;
            this.btnOrdiniSellerDB.Name = "btnOrdiniSellerDB";
            this.btnOrdiniSellerDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrdiniSellerDB_ItemClick);
            // 
            // btnRigheXML
            // 
            this.btnRigheXML.Caption = "Righe seller";
            this.btnRigheXML.Id = 13;
            this.btnRigheXML.ImageOptions.Image = global::MergeOrder.Properties.Resources.textbox2_32x32;
            this.btnRigheXML.Name = "btnRigheXML";
            this.btnRigheXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRigheXML_ItemClick);
            // 
            // btnControllaDate
            // 
            this.btnControllaDate.Caption = "Controllo date";
            this.btnControllaDate.Id = 14;
            this.btnControllaDate.ImageOptions.Image = global::MergeOrder.Properties.Resources.longdate_32x32;
            this.btnControllaDate.Name = "btnControllaDate";
            this.btnControllaDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControllaDate_ItemClick);
            // 
            // btnImportaOrdiniXML
            // 
            this.btnImportaOrdiniXML.Caption = "Importa ordini";
            this.btnImportaOrdiniXML.Id = 15;
            this.btnImportaOrdiniXML.ImageOptions.Image = global::MergeOrder.Properties.Resources.bocustomer_32x32;
            this.btnImportaOrdiniXML.Name = "btnImportaOrdiniXML";
            this.btnImportaOrdiniXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportaOrdiniXML_ItemClick);
            // 
            // btnImportaDocumentiXML
            // 
            this.btnImportaDocumentiXML.Caption = "Importa documenti";
            this.btnImportaDocumentiXML.Id = 16;
            this.btnImportaDocumentiXML.ImageOptions.Image = global::MergeOrder.Properties.Resources.boproductgroup_32x32;
            this.btnImportaDocumentiXML.Name = "btnImportaDocumentiXML";
            this.btnImportaDocumentiXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportaDocumentiXML_ItemClick);
            // 
            // btnSalvaXML
            // 
            this.btnSalvaXML.Caption = "Salva in SQL";
            this.btnSalvaXML.Id = 17;
            this.btnSalvaXML.ImageOptions.Image = global::MergeOrder.Properties.Resources.resetmodeldifferences_32x32;
            this.btnSalvaXML.Name = "btnSalvaXML";
            this.btnSalvaXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvaXML_ItemClick);
            // 
            // btnCambi
            // 
            this.btnCambi.Caption = "Cambi BCE";
            this.btnCambi.Id = 18;
            this.btnCambi.ImageOptions.Image = global::MergeOrder.Properties.Resources.currency2_32x32;
            this.btnCambi.Name = "btnCambi";
            this.btnCambi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCambi_ItemClick);
            // 
            // btnArticoli
            // 
            this.btnArticoli.Caption = "Importa articoli";
            this.btnArticoli.Id = 19;
            this.btnArticoli.ImageOptions.Image = global::MergeOrder.Properties.Resources.boproductgroup_32x32;
            this.btnArticoli.Name = "btnArticoli";
            this.btnArticoli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArticoli_ItemClick);
            // 
            // btnAnticipi
            // 
            this.btnAnticipi.Caption = "Anticipo fatture";
            this.btnAnticipi.Id = 20;
            this.btnAnticipi.ImageOptions.Image = global::MergeOrder.Properties.Resources.boscheduler_32x32;
            this.btnAnticipi.Name = "btnAnticipi";
            this.btnAnticipi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnticipi_ItemClick);
            // 
            // btnEsportaAnticipi
            // 
            this.btnEsportaAnticipi.Caption = "Esporta anticipi";
            this.btnEsportaAnticipi.Id = 21;
            this.btnEsportaAnticipi.ImageOptions.Image = global::MergeOrder.Properties.Resources.logical_32x32;
            this.btnEsportaAnticipi.Name = "btnEsportaAnticipi";
            this.btnEsportaAnticipi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEsportaAnticipi_ItemClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Caption = "Esporta in Excel";
            this.btnExcel.Id = 22;
            this.btnExcel.ImageOptions.Image = global::MergeOrder.Properties.Resources.exporttoxlsx_32x32;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            // 
            // btnEspandi
            // 
            this.btnEspandi.Caption = "Espandi";
            this.btnEspandi.Id = 23;
            this.btnEspandi.ImageOptions.Image = global::MergeOrder.Properties.Resources.zoomin_32x32;
            this.btnEspandi.Name = "btnEspandi";
            this.btnEspandi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEspandi_ItemClick);
            // 
            // btnCollassa
            // 
            this.btnCollassa.Caption = "Collassa";
            this.btnCollassa.Id = 24;
            this.btnCollassa.ImageOptions.Image = global::MergeOrder.Properties.Resources.zoomout_32x32;
            this.btnCollassa.Name = "btnCollassa";
            this.btnCollassa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCollassa_ItemClick);
            // 
            // btnAggiornaNomi
            // 
            this.btnAggiornaNomi.Caption = "Aggiorna nomi";
            this.btnAggiornaNomi.Id = 25;
            this.btnAggiornaNomi.ImageOptions.Image = global::MergeOrder.Properties.Resources.bocustomer_32x321;
            this.btnAggiornaNomi.Name = "btnAggiornaNomi";
            this.btnAggiornaNomi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAggiornaNomi_ItemClick);
            // 
            // btnValoriPagamento
            // 
            this.btnValoriPagamento.Caption = "Valori pagamento";
            this.btnValoriPagamento.Id = 26;
            this.btnValoriPagamento.ImageOptions.Image = global::MergeOrder.Properties.Resources.unmergecells_32x32;
            this.btnValoriPagamento.Name = "btnValoriPagamento";
            this.btnValoriPagamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnValoriPagamento_ItemClick);
            // 
            // txtStato
            // 
            this.txtStato.Caption = "Pronto";
            this.txtStato.Id = 27;
            this.txtStato.Name = "txtStato";
            // 
            // barVendor
            // 
            this.barVendor.BarName = "Vendor";
            this.barVendor.AddItems(this.btnOrdiniVendor, this.btnRigheVendor, this.btnSalvaVendor, this.btnImportaVendor, this.btnRigheSalvate);
            // 
            // barConfermati
            // 
            this.barConfermati.BarName = "Confermati";
            this.barConfermati.AddItems(this.btnOrdiniCSV, this.btnOrdiniCSVDF, this.btnConfermatiDB, this.btnImportaOrdiniCSV, this.btnImportaDocumentiCSV, this.btnSalvaCSV);
            // 
            // barSeller
            // 
            this.barSeller.BarName = "Seller";
            this.barSeller.AddItems(this.btnOrdiniXML, this.btnOrdiniSellerDB, this.btnRigheXML, this.btnControllaDate, this.btnImportaOrdiniXML, this.btnImportaDocumentiXML, this.btnSalvaXML);
            // 
            // barStrumenti
            // 
            this.barStrumenti.BarName = "Strumenti";
            this.barStrumenti.AddItems(this.btnCambi, this.btnArticoli, this.btnAnticipi, this.btnEsportaAnticipi, this.btnExcel, this.btnEspandi, this.btnCollassa, this.btnAggiornaNomi, this.btnValoriPagamento);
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
            this.barManager1.AddBar(this.barVendor);
            this.barManager1.AddBar(this.barConfermati);
            this.barManager1.AddBar(this.barSeller);
            this.barManager1.AddBar(this.barStrumenti);
            this.barManager1.AddBar(this.barStato);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnOrdiniVendor,
            this.btnRigheVendor,
            this.btnSalvaVendor,
            this.btnImportaVendor,
            this.btnRigheSalvate,
            this.btnOrdiniCSV,
            this.btnOrdiniCSVDF,
            this.btnConfermatiDB,
            this.btnImportaOrdiniCSV,
            this.btnImportaDocumentiCSV,
            this.btnSalvaCSV,
            this.btnOrdiniXML,
            this.btnOrdiniSellerDB,
            this.btnRigheXML,
            this.btnControllaDate,
            this.btnImportaOrdiniXML,
            this.btnImportaDocumentiXML,
            this.btnSalvaXML,
            this.btnCambi,
            this.btnArticoli,
            this.btnAnticipi,
            this.btnEsportaAnticipi,
            this.btnExcel,
            this.btnEspandi,
            this.btnCollassa,
            this.btnAggiornaNomi,
            this.btnValoriPagamento,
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
        private DevExpress.XtraBars.Bar barVendor;
        private DevExpress.XtraBars.Bar barConfermati;
        private DevExpress.XtraBars.Bar barSeller;
        private DevExpress.XtraBars.Bar barStrumenti;
        private DevExpress.XtraBars.Bar barStato;
        private DevExpress.XtraBars.BarButtonItem btnOrdiniVendor;
        private DevExpress.XtraBars.BarButtonItem btnRigheVendor;
        private DevExpress.XtraBars.BarButtonItem btnSalvaVendor;
        private DevExpress.XtraBars.BarButtonItem btnImportaVendor;
        private DevExpress.XtraBars.BarButtonItem btnRigheSalvate;
        private DevExpress.XtraBars.BarButtonItem btnOrdiniCSV;
        private DevExpress.XtraBars.BarButtonItem btnOrdiniCSVDF;
        private DevExpress.XtraBars.BarButtonItem btnConfermatiDB;
        private DevExpress.XtraBars.BarButtonItem btnImportaOrdiniCSV;
        private DevExpress.XtraBars.BarButtonItem btnImportaDocumentiCSV;
        private DevExpress.XtraBars.BarButtonItem btnSalvaCSV;
        private DevExpress.XtraBars.BarButtonItem btnOrdiniXML;
        private DevExpress.XtraBars.BarButtonItem btnOrdiniSellerDB;
        private DevExpress.XtraBars.BarButtonItem btnRigheXML;
        private DevExpress.XtraBars.BarButtonItem btnControllaDate;
        private DevExpress.XtraBars.BarButtonItem btnImportaOrdiniXML;
        private DevExpress.XtraBars.BarButtonItem btnImportaDocumentiXML;
        private DevExpress.XtraBars.BarButtonItem btnSalvaXML;
        private DevExpress.XtraBars.BarButtonItem btnCambi;
        private DevExpress.XtraBars.BarButtonItem btnArticoli;
        private DevExpress.XtraBars.BarButtonItem btnAnticipi;
        private DevExpress.XtraBars.BarButtonItem btnEsportaAnticipi;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.BarButtonItem btnEspandi;
        private DevExpress.XtraBars.BarButtonItem btnCollassa;
        private DevExpress.XtraBars.BarButtonItem btnAggiornaNomi;
        private DevExpress.XtraBars.BarButtonItem btnValoriPagamento;
        private DevExpress.XtraBars.BarStaticItem txtStato;
        private DevExpress.XtraEditors.PanelControl pnlMain;
    }
}
