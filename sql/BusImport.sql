-- MergeOrder staging database (catalog BusImport): the tables and the view that the program reads and writes,
-- and the reference rows that a start and the jobs need. T-SQL, batches separated by GO.

CREATE TABLE Nazione (
    na_Nazione nvarchar(50) NOT NULL PRIMARY KEY,
    na_CodNazione nvarchar(3) NOT NULL,
    na_TipoBolla int NOT NULL,
    na_TipoBollaNOPIVA int NOT NULL,
    na_Serie nvarchar(3) NOT NULL,
    na_Valuta int NOT NULL,
    na_CodIva int NOT NULL,
    na_CodEse int NOT NULL,
    na_mastro int NOT NULL,
    na_CodIvaPIVA int NOT NULL,
    na_ControPVendita int NOT NULL,
    na_An_feescl nvarchar(1) NOT NULL,
    na_An_tpsogiva nvarchar(10) NOT NULL,
    na_ValutaCodInt nvarchar(3) NOT NULL,
    na_TipoDocumento nvarchar(1) NOT NULL
);
GO
INSERT INTO Nazione VALUES ('Italia', 'I', 1, 2, '', 0, 22, 0, 4101, 22, 1, 'N', 'P', '', 'R');
INSERT INTO Nazione VALUES ('Regno Unito', 'GB', 3, 3, 'UK', 2, 22, 8, 4103, 22, 3, 'S', 'E', 'GBP', 'R');
INSERT INTO Nazione VALUES ('Germania', 'D', 4, 4, 'EC', 0, 22, 41, 4102, 22, 2, 'S', 'E', '', 'R');
GO

CREATE TABLE tblIva (codEsterno nvarchar(20) NOT NULL PRIMARY KEY, codIntBusiness int NOT NULL, descrizione nvarchar(50), valore decimal(9,2));
CREATE TABLE tblUm (codEsterno nvarchar(20) NOT NULL PRIMARY KEY, codBusiness nvarchar(3) NOT NULL, descrizione nvarchar(50));
CREATE TABLE tblTipoPagamento (codEsterno nvarchar(50) NOT NULL PRIMARY KEY, codBusiness nvarchar(10) NOT NULL, descrizione nvarchar(50));
CREATE TABLE tblDestinazione (codEsterno nvarchar(20) NOT NULL PRIMARY KEY, codBusiness nvarchar(10) NOT NULL, descrizione nvarchar(50));
GO
INSERT INTO tblIva VALUES ('22', 22, 'Iva 22%', 22.00);
INSERT INTO tblIva VALUES ('10', 10, 'Iva 10%', 10.00);
INSERT INTO tblIva VALUES ('4', 4, 'Iva 4%', 4.00);
INSERT INTO tblIva VALUES ('0', 8, 'Non imponibile', 0.00);
INSERT INTO tblUm VALUES ('PZ', 'PZ', 'Pezzi');
INSERT INTO tblUm VALUES ('NR', 'PZ', 'Numero');
INSERT INTO tblTipoPagamento VALUES ('PayPal', '1', 'PayPal');
INSERT INTO tblTipoPagamento VALUES ('Carta di credito', '2', 'Carta di credito');
INSERT INTO tblTipoPagamento VALUES ('Bonifico', '3', 'Bonifico bancario');
INSERT INTO tblDestinazione VALUES ('MXP5', '1', 'Castel San Giovanni');
INSERT INTO tblDestinazione VALUES ('FCO1', '2', 'Passo Corese');
GO

CREATE TABLE Transcoding (AmazonVendor_Sku nvarchar(50), bindcommerce_sku nvarchar(50), iva decimal(9,2));
CREATE TABLE Fornitori (IDBind int NOT NULL PRIMARY KEY, Name nvarchar(100) NOT NULL);
CREATE TABLE TranscodingSKU (supplier_sku nvarchar(50), amazonvendor_sku nvarchar(50), bindcommerce_sku nvarchar(50),
    last_update datetime, stock int, supplier_bind_id int);
CREATE TABLE Fornitore (fo_IDBind int NOT NULL PRIMARY KEY, fo_conto int NOT NULL, fo_descr nvarchar(100));
GO

CREATE TABLE OrdineVendor (
    ov_ID int IDENTITY(1,1) PRIMARY KEY,
    ov_Numero nvarchar(50) NOT NULL,
    ov_Data datetime,
    ov_Note1 nvarchar(50),
    ov_DataIns datetime, ov_UserIns nvarchar(100), ov_DataMod datetime, ov_UserMod nvarchar(100)
);
CREATE TABLE RigaVendor (
    rv_ID int IDENTITY(1,1) PRIMARY KEY,
    rv_IDOrdine int NOT NULL REFERENCES OrdineVendor (ov_ID),
    rv_ExternalID nvarchar(50), rv_Modello nvarchar(50), rv_Descrizione nvarchar(50), rv_QtaOrd decimal(18,2),
    rv_ListPrice nvarchar(50), rv_ASIN nvarchar(50), rv_Sconto decimal(18,2), rv_Cost nvarchar(50),
    rv_QtaConfPrec decimal(18,2), rv_QtaConf decimal(18,2), rv_QtaCanc decimal(18,2), rv_QtaRicev decimal(18,2),
    rv_DataMinSped datetime, rv_DataMaxSped datetime, rv_DataPrevSped datetime,
    rv_DataMinCons datetime, rv_DataMaxCons datetime, rv_DataPrevCons datetime,
    rv_FlgDisponibilita nvarchar(50), rv_LastErrorUpload nvarchar(50), rv_CodFornitore nvarchar(50), rv_CentroConsegna nvarchar(50),
    rv_Condizione nvarchar(50), rv_FlgOrdArretrato nvarchar(50), rv_TermTrasp nvarchar(50), rv_TipoPagamento nvarchar(50),
    rv_DataIns datetime, rv_UserIns nvarchar(100), rv_DataMod datetime, rv_UserMod nvarchar(100)
);
GO

CREATE TABLE OrdineCSV (
    oc_ID int IDENTITY(1,1) PRIMARY KEY,
    oc_Numero nvarchar(50) NOT NULL,
    oc_Destinazione nvarchar(50),
    oc_DataIns datetime, oc_UserIns nvarchar(100)
);
CREATE TABLE RigaCSV (
    rc_IDOrdine int NOT NULL REFERENCES OrdineCSV (oc_ID),
    rc_IDRiga int NOT NULL,
    rc_Collo nvarchar(50), rc_Gestione nvarchar(50), rc_SKU nvarchar(50), rc_EAN nvarchar(50), rc_ASIN nvarchar(50),
    rc_Ordinata nvarchar(50), rc_Spedita nvarchar(50), rc_TitoloMelverio nvarchar(150), rc_Brand nvarchar(50),
    rc_Fornitore nvarchar(50), rc_NotaProdotto nvarchar(150), rc_Costo decimal(18,4), rc_Valore decimal(18,4),
    PRIMARY KEY (rc_IDOrdine, rc_IDRiga)
);
GO

-- Righe degli ordini vendor confermati, caricate da file da un'altra procedura.
CREATE TABLE OrderVendorFile (
    id_ordine int,
    [Numero OdA/Ordine] nvarchar(50), [Fulfillment Center] nvarchar(100), [Numero esterno] nvarchar(50),
    barcode_bind nvarchar(50), ASIN nvarchar(50), [Quantita ordinata] decimal(18,2), [Quantita ricevuta] decimal(18,2),
    Titolo nvarchar(150), brand_bind nvarchar(50), id_supplier_bind int, [Istruzioni particolari] nvarchar(150), Costo nvarchar(50)
);
CREATE TABLE OrdineVendorStati (so_id_ordine_vendor int NOT NULL PRIMARY KEY, so_stato_documento int);
GO

CREATE TABLE OrdineSeller (
    os_ID int IDENTITY(1,1) PRIMARY KEY,
    os_Numero nvarchar(50) NOT NULL, os_Tipo nvarchar(50), os_CodCli nvarchar(50),
    os_TotaleNetto decimal(18,2), os_TotaleIVA decimal(18,2), os_Totale decimal(18,2),
    os_DataIns datetime, os_UserIns nvarchar(100), os_DataMod datetime, os_UserMod nvarchar(100)
);
CREATE TABLE RigaSeller (
    rs_ID int IDENTITY(1,1) PRIMARY KEY,
    rs_IDOrdine int NOT NULL REFERENCES OrdineSeller (os_ID),
    rs_Codice nvarchar(50), rs_Descrizione nvarchar(50), rs_Qta decimal(18,2), rs_Totale decimal(18,2),
    rs_DataIns datetime, rs_UserIns nvarchar(100), rs_DataMod datetime, rs_UserMod nvarchar(100)
);
GO

-- Ordini del seller già scaricati nel database di appoggio.
CREATE TABLE OrdineBind (
    ob_id_ordine_bind int NOT NULL PRIMARY KEY, ob_id_stato int, ob_data_ins datetime, ob_user_ins nvarchar(100),
    ob_data_mod datetime, ob_user_mod nvarchar(100), ob_date_time datetime, ob_date datetime, ob_status_code nvarchar(50),
    ob_status_name nvarchar(50), ob_marketplace nvarchar(50), ob_method_payment_id int, ob_payment_method_name nvarchar(50),
    ob_order_number nvarchar(50), ob_ebay_order_id nvarchar(50), ob_carrier nvarchar(50), ob_carrier_state nvarchar(50),
    ob_id_customer int, ob_id_node int, ob_order_total decimal(18,2), ob_order_subtotal decimal(18,2), ob_order_discount decimal(18,2),
    ob_coupon_discount decimal(18,2), ob_coupon_code nvarchar(50), ob_currency nvarchar(3), ob_status nvarchar(50), ob_id_shipping int,
    ob_cdate datetime, ob_mdate datetime, ob_id_contest int, ob_key_order nvarchar(50),
    ob_billing_address nvarchar(100), ob_billing_address2 nvarchar(100), ob_billing_city nvarchar(50), ob_billing_cap nvarchar(10),
    ob_billing_province nvarchar(10), ob_billing_state nvarchar(50), ob_billing_name nvarchar(50), ob_billing_surname nvarchar(50),
    ob_billing_phonenumber1 nvarchar(30), ob_billing_phonenumber2 nvarchar(30), ob_billing_email nvarchar(100),
    ob_billing_company nvarchar(100), ob_billing_vatnumber nvarchar(30), ob_billing_taxcode nvarchar(30),
    ob_billing_address_type_name nvarchar(50), ob_shipping_address nvarchar(100), ob_shipping_address2 nvarchar(100),
    ob_shipping_city nvarchar(50), ob_shipping_cap nvarchar(10), ob_shipping_province nvarchar(10), ob_shipping_state nvarchar(50),
    ob_shipping_name nvarchar(50), ob_shipping_surname nvarchar(50), ob_shipping_phonenumber1 nvarchar(30),
    ob_shipping_phonenumber2 nvarchar(30), ob_shipping_email nvarchar(100), ob_shipping_company nvarchar(100),
    ob_shipping_address_type_name nvarchar(50), ob_sales_price decimal(18,2), ob_tax decimal(18,2), ob_shipping decimal(18,2),
    ob_customer_note nvarchar(500), ob_ip_address nvarchar(50), ob_order_shipping_tax decimal(18,2),
    ob_order_shipping_total decimal(18,2), ob_payment decimal(18,2), ob_payment_tax decimal(18,2), ob_payment_total decimal(18,2),
    ob_bill_tax_amount decimal(18,2), ob_bill_discount_amount decimal(18,2), ob_discount_amount decimal(18,2),
    ob_ebay_order_status nvarchar(50), ob_ebay_adjustment_amount decimal(18,2), ob_ebay_amount_saved decimal(18,2),
    ob_payment_status nvarchar(50), ob_insurance_fee decimal(18,2), ob_paid_time datetime, ob_shipped_time datetime,
    ob_tax_percent decimal(18,2), ob_items_unshipped int, ob_items_shipped int, ob_ship_method_description nvarchar(100),
    ob_number_hills nvarchar(50), ob_tracking_number nvarchar(50), ob_billing_title nvarchar(20), ob_shipping_title nvarchar(20),
    ob_result_update nvarchar(100), ob_last_update datetime, ob_error_description nvarchar(500), ob_id_connector_exec int,
    ob_detail_shipping_method nvarchar(100), ob_ebay_total_final_value_fee decimal(18,2), ob_total_commission decimal(18,2),
    ob_country_2_code nvarchar(2), ob_document_type nvarchar(20), ob_document_number nvarchar(50), ob_discount_to_cart decimal(18,2),
    ob_select_order int, ob_billing_iso_2_code nvarchar(2), ob_billing_country_id int, ob_billing_country_name nvarchar(50),
    ob_shipping_country_id int, ob_shipping_country_name nvarchar(50), ob_seller_note nvarchar(500), ob_market_origin nvarchar(50),
    ob_einvoice_pec nvarchar(100), ob_einvoice_dest_code nvarchar(10), ob_is_business int, ob_purchase_order_number nvarchar(50)
);
CREATE TABLE OrdineBindStati (so_id_ordine_bind int NOT NULL PRIMARY KEY, so_stato_ordine_business int);
CREATE TABLE RigaOrdineBind (
    rb_id_riga_bind int NOT NULL PRIMARY KEY, rb_id_ordine_bind int NOT NULL, rb_id_stato int, rb_data_ins datetime,
    rb_user_ins nvarchar(100), rb_data_mod datetime, rb_user_mod nvarchar(100), rb_n_riga int, rb_id_product int,
    rb_sku_product nvarchar(50), rb_id_supplier int, rb_supplier_name nvarchar(100), rb_item_name nvarchar(150), rb_quantita int,
    rb_prezzo decimal(18,4), rb_prezzolordo decimal(18,4), rb_valore decimal(18,4), rb_valorelordo decimal(18,4),
    rb_percentualeiva decimal(9,2), rb_iva decimal(18,4), rb_valuta nvarchar(3), rb_asin_bind nvarchar(50),
    rb_barcode_bind nvarchar(50), rb_brand_bind nvarchar(50), rb_supplier_sku_conf nvarchar(50), rb_qta_supplier_conf int,
    rb_qta_conf int, rb_sku_bind nvarchar(50)
);
GO

-- Ultima data di inserimento degli ordini per tipo, anno e serie.
CREATE TABLE DataInserimentoOrdine (
    di_Tipork nvarchar(1) NOT NULL, di_Anno int NOT NULL, di_Serie nvarchar(3) NOT NULL,
    di_UltimaData datetime, di_Mese int, di_PerMese int,
    PRIMARY KEY (di_Tipork, di_Anno, di_Serie)
);
GO

-- Quantità fatturate per ordine vendor e ASIN, dai documenti del gestionale.
CREATE VIEW viewFattureVendor AS
SELECT testmag.tm_riferim AS Ordine, movmag.mm_hhasin AS ASIN, sum(movmag.mm_quant) AS Qta, CAST(count(DISTINCT testmag.tm_numdoc) AS int) AS Doc
FROM LORDERA.dbo.testmag AS testmag
INNER JOIN LORDERA.dbo.movmag AS movmag ON movmag.codditt = testmag.codditt AND movmag.mm_tipork = testmag.tm_tipork
    AND movmag.mm_anno = testmag.tm_anno AND movmag.mm_serie = testmag.tm_serie AND movmag.mm_numdoc = testmag.tm_numdoc
GROUP BY testmag.tm_riferim, movmag.mm_hhasin;
GO
