/*
 * End-to-end tests of seller orders read from an XML of Document elements or from the OrdineBind
 * staging tables. They cover loading, exchange rates, date validation, import into the ERP and
 * export to the seller staging tables. Documento builds one document with a single row of 2 pieces
 * at 12.20, totalling 24.40, and the country decides whether a rate applies: Regno Unito takes one
 * from the ERP cambi table, Italia none. CambioSterlina resets that table before the tests that
 * need a rate.
 */
using System;
using System.IO;
using System.Linq;
using MergeOrder.Dialog;
using Xunit;

namespace MergeOrder.Tests
{
    public class OrdiniSellerTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "seller-" + Guid.NewGuid() + ".xml");

        public void Dispose() => File.Delete(file);

        private static string Documento(string numero, string cliente, string nazione, string articolo, string nota = "")
        {
            // Only number, customer code, country, article and note change between calls;
            // CustomField3 carries the note that the import stores as td_testonota.
            return "<Document><DocumentType>Ordine</DocumentType><Number>" + numero + "</Number><Date>2026-03-10</Date>" +
                "<CustomerCode>" + cliente + "</CustomerCode><CustomerName>Mario Rossi</CustomerName><CustomerAddress>Via Roma 1</CustomerAddress>" +
                "<CustomerPostcode>20100</CustomerPostcode><CustomerCity>Milano</CustomerCity><CustomerProvince>MI</CustomerProvince>" +
                "<CustomerCountry>" + nazione + "</CustomerCountry><CustomerFiscalCode>RSSMRA80A01F205X</CustomerFiscalCode>" +
                "<DeliveryName>Anna Rossi</DeliveryName><DeliveryAddress>Via Po 2</DeliveryAddress><DeliveryPostcode>10100</DeliveryPostcode>" +
                "<DeliveryCity>Torino</DeliveryCity><DeliveryProvince>TO</DeliveryProvince><DeliveryCountry>" + nazione + "</DeliveryCountry>" +
                "<PaymentName>PayPal</PaymentName><CustomField1>" + numero + "-WEB</CustomField1><CustomField2>Shop</CustomField2><CustomField3>" + nota + "</CustomField3>" +
                "<TotalWithoutTax>20</TotalWithoutTax><VatAmount>4.4</VatAmount><Total>24.4</Total>" +
                "<Row><Code>" + articolo + "</Code><Description>Articolo " + articolo + "</Description><Qty>2</Qty><Um>PZ</Um><Price>12.20</Price>" +
                "<Discounts>0</Discounts><Total>24.40</Total><VatCode Perc=\"22\">22</VatCode></Row></Document>";
        }

        private void Xml(params string[] documenti) => File.WriteAllText(file, "<Documents>" + string.Concat(documenti) + "</Documents>");

        private static void CambioSterlina()
        {
            using (var erp = Db.Erp())
            {
                // Every rate of currency 2 is removed and a single rate of 0.85 is inserted, dated
                // before the documents, so the rate the orders read is known.
                Db.Exec(erp, "DELETE FROM cambi WHERE wx_codvalu = 2");
                Db.Exec(erp, "INSERT INTO cambi VALUES (2, @p0, 0.8500)", new DateTime(2026, 3, 9));
            }
        }

        [Fact]
        public void Xml_DiDueDocumenti_CaricaDueOrdini_ConLaValutaEstera()
        {
            CambioSterlina();
            Xml(Documento("S1-IT", "S1-C1", "Italia", "S1-ART"), Documento("S1-UK", "S1-C2", "Regno Unito", "S1-ART"));
            using (var frm = Finestra.Avvia())
            {
                var ordini = frm.CaricaOrdiniXML(file);

                Assert.Equal(new[] { "S1-IT", "S1-UK" }, ordini.Select(o => o.Numero));
                // The Italian order gets rate 0, and the UK order gets the 0.85 set by
                // CambioSterlina.
                Assert.Equal(0m, ordini[0].cambio);
                Assert.Equal(0.85m, ordini[1].cambio);
                Assert.Equal(2m, ordini[0].Righe.Single().Quantita);
                Assert.Equal(12.20m, ordini[0].Righe.Single().Prezzo);

                // MostraRigheXML shows the rows of the selected order and switches the grid to
                // RIGHEXML.
                frm.Vista().SelectRow(1);
                frm.MostraRigheXML();
                Assert.Equal(Pannelli.grdMain.Griglia.RIGHEXML, frm.GrigliaCorrente.TipoLoad);
            }
        }

        [Fact]
        public void NazioneSconosciuta_NonCaricaLOrdine()
        {
            Xml(Documento("S2-X", "S2-C", "Atlantide", "S2-ART"));
            using (var frm = Finestra.Avvia())
                Assert.Contains("Atlantide", Assert.Throws<Exception>(() => frm.CaricaOrdiniXML(file)).Message);
        }

        [Fact]
        public void OrdineDaSql_PrimaDellUltimaData_NonEValido_EPrendeLaNuovaData()
        {
            using (var cnn = Db.Staging())
            {
                Db.Exec(cnn, "DELETE FROM RigaOrdineBind WHERE rb_id_ordine_bind = 3001");
                Db.Exec(cnn, "DELETE FROM OrdineBind WHERE ob_id_ordine_bind = 3001");
                // DataInserimentoOrdine is left with a single row whose date is later than order
                // 3001's ob_date.
                Db.Exec(cnn, "DELETE FROM DataInserimentoOrdine");
                Db.Exec(cnn, "INSERT INTO DataInserimentoOrdine VALUES ('R', 2026, '', @p0, 3, 0)", new DateTime(2026, 3, 15));
                Db.Exec(cnn, "INSERT INTO OrdineBind (ob_id_ordine_bind, ob_date, ob_id_customer, ob_billing_name, ob_billing_surname, ob_billing_country_name, " +
                    "ob_shipping_name, ob_shipping_surname, ob_shipping_country_name, ob_payment_method_name, ob_order_number, ob_marketplace, ob_currency, ob_tax_percent) " +
                    "VALUES (3001, @p0, 77, 'Luca', 'Bianchi', 'Italia', 'Luca', 'Bianchi', 'Italia', 'PayPal', 'W-3001', 'Shop', 'EUR', 22)", new DateTime(2026, 3, 10));
                Db.Exec(cnn, "INSERT INTO RigaOrdineBind (rb_id_riga_bind, rb_id_ordine_bind, rb_sku_product, rb_item_name, rb_quantita, rb_prezzolordo, rb_valorelordo, rb_percentualeiva) " +
                    "VALUES (1, 3001, 'S3-ART', 'Articolo', 1, 12.2, 12.2, 22)");

                using (var frm = Finestra.Avvia())
                {
                    var ordini = frm.CaricaOrdiniSellerDaDB();
                    // The order number is the bind id 3001, not ob_order_number.
                    var ordine = ordini.Single(o => o.Numero == "3001");
                    // An order dated before that stored date is invalid and keeps the stored date
                    // as RiferimentoUltimaData.
                    Assert.False(ordine.DataValida);
                    Assert.Equal(new DateTime(2026, 3, 15), ordine.RiferimentoUltimaData);
                    Assert.Equal("S3-ART", ordine.Righe.Single().Codice);

                    // As grdMain.ControllaDateValide does with the dialog's dates.
                    var dialogo = new VisualizzaDateDaValidare(ordini);
                    var data = dialogo.ordini.Single(o => o.Numero == "3001");
                    // The dialog proposes the stored date as the new date.
                    Assert.Equal(new DateTime(2026, 3, 15), data.NuovaData);
                    // AssegnaNuovaData writes the date through the staging connection; afterwards
                    // the order is valid and Data reads back as yyyy-MM-dd.
                    ordine.AssegnaNuovaData(data.NuovaData, cnn);
                    Assert.True(ordine.DataValida);
                    Assert.Equal("2026-03-15", ordine.Data);
                }
            }
        }
        [Fact]
        public void ImportaOrdini_CreaClienteDestinazioneArticoliOrdineENote_UnaVolta()
        {
            Xml(Documento("S4-IT", "S4-C1", "Italia", "S4-ART", "nota S4"));
            using (var frm = Finestra.Avvia())
            using (var erp = Db.Erp())
            {
                frm.CaricaOrdiniXML(file);
                frm.Vista().SelectRow(0);
                // The same XML is loaded and imported twice; the single article and single order
                // found below show that the second import reuses what the first created.
                frm.ImportaOrdiniXML();
                frm.CaricaOrdiniXML(file);
                frm.Vista().SelectRow(0);
                frm.ImportaOrdiniXML();

                object conto = Db.Scalar(erp, "SELECT an_conto FROM anagra WHERE an_descr2 = 'S4-C1'");
                // The new account divided by 10000 gives 4101, so the account number starts with
                // those digits.
                Assert.Equal(4101L, Convert.ToInt64(conto) / 10000);
                Assert.Equal("S", Db.Scalar(erp, "SELECT an_privato FROM anagra WHERE an_conto = @p0", conto));
                // The destination takes the document's delivery city, not the customer's city.
                Assert.Equal("Torino", Db.Scalar(erp, "SELECT dd_locdest FROM destdiv WHERE dd_conto = @p0", conto));
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar(erp, "SELECT count(*) FROM artico WHERE ar_codart = 'S4-ART'")));
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar(erp, "SELECT count(*) FROM testord WHERE td_riferimpa = 'S4-IT' AND td_serie = 'S'")));
                Assert.Equal("nota S4", Db.Scalar(erp, "SELECT td_testonota FROM testord WHERE td_riferimpa = 'S4-IT'"));
                // td_totdoc equals the document Total, 24.40.
                Assert.Equal(24.40m, Db.Scalar(erp, "SELECT td_totdoc FROM testord WHERE td_riferimpa = 'S4-IT'"));
            }
        }

        [Fact]
        public void ImportaDocumenti_ImpostaIlPagatoOIValoriInValuta()
        {
            CambioSterlina();
            Xml(Documento("S5-IT", "S5-C1", "Italia", "S5-ART"), Documento("S5-UK", "S5-C2", "Regno Unito", "S5-ART"));
            using (var frm = Finestra.Avvia())
            using (var erp = Db.Erp())
            {
                frm.CaricaOrdiniXML(file);
                frm.Vista().SelectRow(0);
                frm.Vista().SelectRow(1);
                // A line of a document of another type with the year, series and number the UK document gets.
                object numero = Db.Scalar(erp, "SELECT coalesce(max(tm_numdoc), 0) + 1 FROM testmag WHERE tm_tipork = 'R' AND tm_anno = 2026 AND tm_serie = 'UK'");
                // This line of another document type must keep mm_prezvalc null; the last
                // assertion checks that the import fills currency values only on its own document.
                Db.Exec(erp, "INSERT INTO movmag (codditt, mm_tipork, mm_anno, mm_serie, mm_numdoc, mm_riga, mm_prezzo) VALUES (@p0, 'Z', 2026, 'UK', @p1, 1, 10)",
                    Properties.Settings.Default.Ditta, numero);
                frm.ImportaDocumentiXML();

                // The Italian document is recorded as paid in full, 24.40, with tm_scorpo set to
                // N.
                Assert.Equal(24.40m, Db.Scalar(erp, "SELECT tm_pagato FROM testmag WHERE tm_riferimpa = 'S5-IT'"));
                Assert.Equal("N", Db.Scalar(erp, "SELECT tm_scorpo FROM testmag WHERE tm_riferimpa = 'S5-IT'"));
                // The UK document goes to series UK with rate 0.85 and currency 2.
                Assert.Equal(0.85m, Db.Scalar(erp, "SELECT tm_cambio FROM testmag WHERE tm_riferimpa = 'S5-UK' AND tm_serie = 'UK'"));
                Assert.Equal(2, Db.Scalar(erp, "SELECT tm_valuta FROM testmag WHERE tm_riferimpa = 'S5-UK'"));
                decimal prezzo = (decimal)Db.Scalar(erp, "SELECT mm_prezzo FROM movmag INNER JOIN testmag ON tm_numdoc = mm_numdoc AND tm_serie = mm_serie AND tm_tipork = mm_tipork " +
                    "WHERE tm_riferimpa = 'S5-UK' AND mm_codart = 'S5-ART'");
                decimal valuta = (decimal)Db.Scalar(erp, "SELECT mm_prezvalc FROM movmag INNER JOIN testmag ON tm_numdoc = mm_numdoc AND tm_serie = mm_serie AND tm_tipork = mm_tipork " +
                    "WHERE tm_riferimpa = 'S5-UK' AND mm_codart = 'S5-ART'");
                // Each line's currency price is mm_prezzo times 0.85, rounded to four decimals.
                Assert.Equal(Math.Round(prezzo * 0.85m, 4), valuta);
                Assert.Equal(DBNull.Value, Db.Scalar(erp, "SELECT mm_prezvalc FROM movmag WHERE mm_tipork = 'Z' AND mm_numdoc = @p0", numero));
            }
        }

        [Fact]
        public void SalvaInSql_ScriveOrdiniERigheSeller()
        {
            Xml(Documento("S6-IT", "S6-C1", "Italia", "S6-ART"));
            using (var frm = Finestra.Avvia())
            using (var cnn = Db.Staging())
            {
                frm.CaricaOrdiniXML(file);
                // The export runs twice; finding a single RigaSeller row shows that the second run
                // does not duplicate it.
                frm.GrigliaCorrente.EsportaInSql();
                frm.GrigliaCorrente.EsportaInSql();

                // os_Totale holds the document Total, 24.4, and rs_Qta the row quantity, 2.
                Assert.Equal(24.4m, Db.Scalar(cnn, "SELECT os_Totale FROM OrdineSeller WHERE os_Numero = 'S6-IT'"));
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar(cnn, "SELECT count(*) FROM RigaSeller INNER JOIN OrdineSeller ON os_ID = rs_IDOrdine WHERE os_Numero = 'S6-IT'")));
                Assert.Equal(2m, Db.Scalar(cnn, "SELECT rs_Qta FROM RigaSeller WHERE rs_Codice = 'S6-ART'"));
            }
        }
    }
}
