-- Part of the SQL Server stand-in (stubs/SqlServer): the ERP's tables that MergeOrder and the BUSService
-- stand-in use (catalog LORDERA, the setting cnnBusiness), with the currency and VAT rows the jobs look up.
-- Only the columns that they read or write. T-SQL, batches separated by GO.

CREATE TABLE anagra (
    codditt nvarchar(12) NOT NULL, an_conto int NOT NULL, an_tipo nvarchar(1) NOT NULL,
    an_descr1 nvarchar(60), an_descr2 nvarchar(100), an_indir nvarchar(60), an_cap nvarchar(10), an_citta nvarchar(50),
    an_prov nvarchar(2), an_stato nvarchar(3), an_codfis nvarchar(20), an_pariva nvarchar(20), an_email nvarchar(100),
    an_telef nvarchar(30), an_persfg nvarchar(1), an_nome nvarchar(30), an_cognome nvarchar(30), an_feescl nvarchar(1),
    an_tpsogiva nvarchar(10), an_privato nvarchar(1), an_codpag int, an_valuta int,
    PRIMARY KEY (codditt, an_conto)
);
CREATE TABLE destdiv (
    codditt nvarchar(12) NOT NULL, dd_conto int NOT NULL, dd_coddest int NOT NULL, dd_nomdest nvarchar(60),
    dd_inddest nvarchar(60), dd_capdest nvarchar(10), dd_locdest nvarchar(50), dd_prodest nvarchar(2), dd_stato nvarchar(3),
    PRIMARY KEY (codditt, dd_conto, dd_coddest)
);
CREATE TABLE artico (
    codditt nvarchar(12) NOT NULL, ar_codart nvarchar(50) NOT NULL, ar_descr nvarchar(40), ar_unmis nvarchar(3),
    ar_codiva int, ar_codalt nvarchar(50), ar_note nvarchar(500), ar_controp int, ar_contros int, ar_perqta int,
    PRIMARY KEY (codditt, ar_codart)
);
GO

CREATE TABLE testord (
    codditt nvarchar(12) NOT NULL, td_tipork nvarchar(1) NOT NULL, td_anno int NOT NULL, td_serie nvarchar(3) NOT NULL, td_numord int NOT NULL,
    td_conto int, td_coddest int, td_datord datetime, td_riferim nvarchar(50), td_riferimpa nvarchar(50), td_codpaga int,
    td_note nvarchar(2000), td_testonota nvarchar(2000), td_confermato nvarchar(1), td_valuta int, td_cambio decimal(18,6),
    td_totmerce decimal(18,2), td_totiva decimal(18,2), td_totdoc decimal(18,2),
    PRIMARY KEY (codditt, td_tipork, td_anno, td_serie, td_numord)
);
CREATE TABLE movord (
    codditt nvarchar(12) NOT NULL, mo_tipork nvarchar(1) NOT NULL, mo_anno int NOT NULL, mo_serie nvarchar(3) NOT NULL, mo_numord int NOT NULL,
    mo_riga int NOT NULL, mo_codart nvarchar(50), mo_descr nvarchar(100), mo_unmis nvarchar(3), mo_quant decimal(18,3),
    mo_prezzo decimal(18,4), mo_valore decimal(18,2), mo_prezvalc decimal(18,4), mo_valorev decimal(18,2), mo_codiva int,
    mo_hhrifcli nvarchar(50),
    PRIMARY KEY (codditt, mo_tipork, mo_anno, mo_serie, mo_numord, mo_riga)
);
CREATE TABLE testmag (
    codditt nvarchar(12) NOT NULL, tm_tipork nvarchar(1) NOT NULL, tm_anno int NOT NULL, tm_serie nvarchar(3) NOT NULL, tm_numdoc int NOT NULL,
    tm_conto int, tm_coddest int, tm_datdoc datetime, tm_riferim nvarchar(50), tm_riferimpa nvarchar(50), tm_codpaga int,
    tm_valuta int, tm_cambio decimal(18,6), tm_scorpo nvarchar(1), tm_flcont nvarchar(1),
    tm_totmerce decimal(18,2), tm_totlordo decimal(18,2), tm_totiva decimal(18,2), tm_totdoc decimal(18,2), tm_totdocv decimal(18,2),
    tm_pagato decimal(18,2), tm_pagatov decimal(18,2), tm_datscad datetime,
    PRIMARY KEY (codditt, tm_tipork, tm_anno, tm_serie, tm_numdoc)
);
CREATE TABLE movmag (
    codditt nvarchar(12) NOT NULL, mm_tipork nvarchar(1) NOT NULL, mm_anno int NOT NULL, mm_serie nvarchar(3) NOT NULL, mm_numdoc int NOT NULL,
    mm_riga int NOT NULL, mm_codart nvarchar(50), mm_descr nvarchar(100), mm_unmis nvarchar(3), mm_quant decimal(18,3),
    mm_prezzo decimal(18,4), mm_valore decimal(18,2), mm_prezvalc decimal(18,4), mm_valorev decimal(18,2), mm_codiva int,
    mm_ortipo nvarchar(1), mm_oranno int, mm_orserie nvarchar(3), mm_ornum int, mm_orriga int, mm_hhasin nvarchar(50),
    PRIMARY KEY (codditt, mm_tipork, mm_anno, mm_serie, mm_numdoc, mm_riga)
);
GO

CREATE TABLE tabvalu (tb_codvalu smallint NOT NULL PRIMARY KEY, tb_desvalu nvarchar(20) NOT NULL, tb_cambeuro decimal(18,6));
CREATE TABLE cambi (wx_codvalu int NOT NULL, wx_dtvalid date NOT NULL, wx_cambio decimal(18,6) NOT NULL, PRIMARY KEY (wx_codvalu, wx_dtvalid));
CREATE TABLE tabciva (tb_codciva smallint NOT NULL PRIMARY KEY, tb_desciva nvarchar(40), tb_aliq decimal(9,2) NOT NULL);
GO
INSERT INTO tabvalu VALUES (1, 'USD', 1);
INSERT INTO tabvalu VALUES (2, '£', 1);
INSERT INTO tabvalu VALUES (3, 'CHF', 1);
INSERT INTO tabvalu VALUES (4, 'SEK', 1);
INSERT INTO tabvalu VALUES (5, 'PLN', 1);
-- The marketplace's own customer account (setting ContoAmazon), on which the confirmed orders are made.
INSERT INTO anagra (codditt, an_conto, an_tipo, an_descr1, an_descr2, an_stato, an_persfg) VALUES ('LORDERA', 41000002, 'C', 'Amazon EU Sarl', 'AMAZON', 'L', 'G');
INSERT INTO tabciva VALUES (22, 'Iva 22%', 22.00);
INSERT INTO tabciva VALUES (10, 'Iva 10%', 10.00);
INSERT INTO tabciva VALUES (4, 'Iva 4%', 4.00);
INSERT INTO tabciva VALUES (8, 'Non imponibile art. 8', 0.00);
GO
