/*
 * End-to-end tests of confirmed vendor orders. Each test writes a CSV, or staging rows, and loads
 * it through frmMain. It then checks the resulting orders, or the rows the form writes to the ERP
 * and staging databases. Each test marks its data with its own prefix (C1, C4 and so on) in order
 * numbers, references and ASINs. Pulisci can therefore delete a test's earlier ERP rows by prefix
 * before the test runs again.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MergeOrder.Tests
{
    public class OrdiniConfermatiTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "confermati-" + Guid.NewGuid() + ".csv");

        public void Dispose() => File.Delete(file);

        /// <summary>Header row, then IDOrdine;Destinazione;Collo;Gestione;SKU;EAN;ASIN;Ordinata;Spedita;Titolo;Brand;Fornitore;Nota;Costo;Valore.</summary>
        private void Csv(params string[] righe)
        {
            File.WriteAllLines(file, new[] { "PO;FC;Collo;Gestione;SKU;EAN;ASIN;Ordinata;Spedita;Titolo;Brand;Fornitore;Nota;Costo;Valore" }.Concat(righe));
        }

        private static void Pulisci(string prefisso)
        {
            using (var erp = Db.Erp())
            {
                // Each of the four tables is matched on the column where the tests put their
                // prefix: the client reference for order lines, the impa reference for order
                // headers, the ASIN for document lines and the reference for document headers.
                Db.Exec(erp, "DELETE FROM movord WHERE mo_hhrifcli LIKE @p0", prefisso + "%");
                Db.Exec(erp, "DELETE FROM testord WHERE td_riferimpa LIKE @p0", prefisso + "%");
                Db.Exec(erp, "DELETE FROM movmag WHERE mm_hhasin LIKE @p0", prefisso + "%");
                Db.Exec(erp, "DELETE FROM testmag WHERE tm_riferim LIKE @p0", prefisso + "%");
            }
        }

        [Fact]
        public void Csv_DiDueOrdini_CaricaDueOrdiniConIlFatturato()
        {
            Pulisci("C1");
            using (var erp = Db.Erp())
            {
                // An ERP document already referencing C1-A holds 2 pieces of C1-ASIN1, which the
                // load must count as invoiced.
                Db.Exec(erp, "INSERT INTO testmag (codditt, tm_tipork, tm_anno, tm_serie, tm_numdoc, tm_riferim) VALUES ('LORDERA', 'A', 2026, 'VE', 7001, 'C1-A')");
                Db.Exec(erp, "INSERT INTO movmag (codditt, mm_tipork, mm_anno, mm_serie, mm_numdoc, mm_riga, mm_quant, mm_hhasin) VALUES ('LORDERA', 'A', 2026, 'VE', 7001, 1, 2, 'C1-ASIN1')");
            }
            // C1-A's rows come before and after C1-B's, so the load has to group rows by order
            // number rather than by position.
            Csv("C1-A;MXP5 - Castel San Giovanni;1;A;SKU1;800;C1-ASIN1;5;4;Uno;Marca;F;nota;10,50;52,50",
                "C1-B;FCO1 - Passo Corese;1;A;SKU2;801;C1-ASIN2;3;3;Due;Marca;F;nota;7;21",
                "C1-A;MXP5 - Castel San Giovanni;1;A;SKU3;802;C1-ASIN3;2;2;Tre;Marca;F;nota;1;2");
            using (var frm = Finestra.Avvia())
            {
                var ordini = frm.CaricaOrdiniCSV(file, false);

                // Orders keep the order in which they first appear, and C1-A's two rows end up in
                // one order.
                Assert.Equal(new[] { "C1-A", "C1-B" }, ordini.Select(o => o.IDOrdine));
                Assert.Equal("1", ordini[0].CodiceDestinazione);
                var riga = ordini[0].Righe.Single(r => r.ASIN == "C1-ASIN1");
                // Shipped 4, with 2 found in movmag, leaves 4 - 2 = 2 to invoice.
                Assert.Equal(2, riga.Fatturata);
                Assert.Equal(2, riga.DaFatturare);
                // One master row per order, so two rows in all.
                Assert.Equal(2, frm.Vista().RowCount);
            }
        }

        [Fact]
        public void SoloDF_TieneLeRigheDF_SenzaIlFlag()
        {
            // Only the first row's note starts with #DF#; the second carries a different flag.
            Csv("C2-A;MXP5 - X;1;A;SKU1;800;C2-1;5;5;Uno;M;F;#DF#fatturare;1;5",
                "C2-A;MXP5 - X;1;A;SKU2;801;C2-2;5;5;Due;M;F;#PR#altro;1;5");
            using (var frm = Finestra.Avvia())
            {
                // With the flag set to true, only #DF# rows are kept, and their notes lose the
                // flag.
                var righe = frm.CaricaOrdiniCSV(file, true).Single().Righe;
                Assert.Equal("C2-1", righe.Single().ASIN);
                Assert.Equal("fatturare", righe.Single().NotaProdotto);

                // With false, both rows are kept, and each note still has its flag removed.
                var tutte = frm.CaricaOrdiniCSV(file, false).Single().Righe;
                Assert.Equal(new[] { "fatturare", "altro" }, tutte.Select(r => r.NotaProdotto));
            }
        }

        [Fact]
        public void DestinazioneSconosciuta_NonCaricaGliOrdini()
        {
            // ZZZ9 is not a known destination, so the whole load throws with that code in the
            // message.
            Csv("C3-A;ZZZ9 - Ignota;1;A;SKU1;800;C3-1;5;5;Uno;M;F;n;1;5");
            using (var frm = Finestra.Avvia())
            {
                var ex = Assert.Throws<Exception>(() => frm.CaricaOrdiniCSV(file, false));
                Assert.Contains("ZZZ9", ex.Message);
            }
        }

        [Fact]
        public void ImportaOrdini_LiCreaUnaVolta_EIDocumentiSiLeganoAlleRighe()
        {
            Pulisci("C4");
            // C4-A has two rows and C4-B one, and C4-SKU1 appears in both orders.
            Csv("C4-A;MXP5 - X;1;A;C4-SKU1;800;C4-ASIN1;5;3;Uno;M;F;n;10,5;52,5",
                "C4-A;MXP5 - X;1;A;C4-SKU2;801;C4-ASIN2;2;2;Due;M;F;n;4;8",
                "C4-B;MXP5 - X;1;A;C4-SKU1;800;C4-ASIN3;1;1;Uno;M;F;n;10,5;10,5");
            using (var frm = Finestra.Avvia())
            using (var erp = Db.Erp())
            {
                frm.CaricaOrdiniCSV(file, false);
                // Both orders are selected and imported twice; the counts below show that the
                // second import adds nothing.
                frm.Vista().SelectRow(0);
                frm.Vista().SelectRow(1);
                frm.ImportaOrdiniCSV();
                frm.ImportaOrdiniCSV();

                Assert.Equal(2L, Convert.ToInt64(Db.Scalar(erp, "SELECT count(*) FROM testord WHERE td_riferimpa LIKE 'C4-%' AND td_serie = 'V'")));
                Assert.Equal(3L, Convert.ToInt64(Db.Scalar(erp, "SELECT count(*) FROM movord WHERE mo_hhrifcli LIKE 'C4-%'")));
                // The expected 73.81 is C4-A's Valore sum, 52.5 + 8 = 60.5, times 1.22.
                Assert.Equal(73.81m, Db.Scalar(erp, "SELECT td_totdoc FROM testord WHERE td_riferimpa = 'C4-A'"));

                frm.CaricaOrdiniCSV(file, false);
                frm.Vista().SelectRow(0);
                // Only C4-A gets documents, one movmag line for each of its shipped rows.
                frm.ImportaDocumentiCSV();

                // The line for C4-ASIN1 carries the shipped 3 and points back to its order line
                // through number, line, series and ASIN.
                var collegata = Db.Scalar(erp, "SELECT count(*) FROM movmag INNER JOIN movord ON mo_numord = mm_ornum AND mo_riga = mm_orriga AND mo_serie = mm_orserie " +
                    "AND mo_hhrifcli = mm_hhasin WHERE mm_hhasin = 'C4-ASIN1' AND mm_quant = 3");
                Assert.Equal(1L, Convert.ToInt64(collegata));
                Assert.Equal(2L, Convert.ToInt64(Db.Scalar(erp, "SELECT count(*) FROM movmag WHERE mm_hhasin LIKE 'C4-%'")));

                frm.CaricaOrdiniCSV(file, false);
                // After a reload nothing is selected, so this holds only when getOrdiniCSV returns
                // an empty list.
                Assert.Equal(3, frm.GrigliaCorrente.getOrdiniCSV().Count + 3);
                // All of C4-A's shipped quantity is now invoiced, so nothing is left to invoice.
                Assert.Equal(0, frm.CaricaOrdiniCSV(file, false)[0].Righe.Sum(r => r.DaFatturare));
            }
        }

        [Fact]
        public void SalvaInSql_ScriveTestateERighe()
        {
            Csv("C5-A;MXP5 - X;1;A;SKU1;800;C5-1;5;4;Uno;M;F;n;10,5;52,5",
                "C5-A;MXP5 - X;1;A;SKU2;801;C5-2;2;2;Due;M;F;n;4;8");
            using (var frm = Finestra.Avvia())
            using (var cnn = Db.Staging())
            {
                frm.CaricaOrdiniCSV(file, false);
                // The form writes one OrdineCSV header per order and one RigaCSV row per CSV line,
                // linked through oc_ID.
                frm.SalvaOrdiniCSV();

                Assert.Equal("MXP5 - X", Db.Scalar(cnn, "SELECT oc_Destinazione FROM OrdineCSV WHERE oc_Numero = 'C5-A'"));
                Assert.Equal(2L, Convert.ToInt64(Db.Scalar(cnn, "SELECT count(*) FROM RigaCSV INNER JOIN OrdineCSV ON oc_ID = rc_IDOrdine WHERE oc_Numero = 'C5-A'")));
                // The comma decimal 52,5 from the file is stored as 52.5.
                Assert.Equal(52.5m, Db.Scalar(cnn, "SELECT rc_Valore FROM RigaCSV WHERE rc_ASIN = 'C5-1'"));
            }
        }
        [Fact]
        public void RigheDaSql_SoloQuelleNonGestite_DiventanoOrdini()
        {
            using (var cnn = Db.Staging())
            {
                // The staging tables are emptied first, so the load sees only the two rows
                // inserted here.
                Db.Exec(cnn, "DELETE FROM OrderVendorFile");
                Db.Exec(cnn, "DELETE FROM OrdineVendorStati");
                Db.Exec(cnn, "DELETE FROM Fornitore WHERE fo_IDBind = 5");
                Db.Exec(cnn, "INSERT INTO Fornitore VALUES (5, 60000005, 'Fornitore cinque')");
                // Costo is text with a currency prefix, brand_bind is NULL and id_supplier_bind
                // points at supplier 5.
                string insert = "INSERT INTO OrderVendorFile (id_ordine, [Numero OdA/Ordine], [Fulfillment Center], [Numero esterno], barcode_bind, ASIN, " +
                    "[Quantita ordinata], [Quantita ricevuta], Titolo, brand_bind, id_supplier_bind, [Istruzioni particolari], Costo) VALUES (@p0, @p1, 'MXP5 - X', 'SKU', '800', @p2, 4, 3, 'T', NULL, 5, 'n', 'EUR 10,50')";
                Db.Exec(cnn, insert, 1, "C6-A", "C6-1");
                Db.Exec(cnn, insert, 2, "C6-B", "C6-2");
                // A state entry for id_ordine 2 keeps C6-B out of the load.
                Db.Exec(cnn, "INSERT INTO OrdineVendorStati VALUES (2, 1)");
                using (var frm = Finestra.Avvia())
                {
                    var riga = frm.CaricaConfermatiDaDB().Single().Righe.Single();
                    Assert.Equal("C6-A", riga.IDOrdine);
                    // The prefix is dropped and the comma decimal is read, giving 10.50.
                    Assert.Equal(10.50m, riga.Costo);
                    // The supplier's bind id 5 is turned into the code stored with it in
                    // Fornitore.
                    Assert.Equal(60000005, riga.CodiceFornitore);
                    // A NULL brand comes back as an empty string.
                    Assert.Equal("", riga.Brand);
                }
            }
        }
        [Fact]
        public void DocumentoSenzaRigheDaFatturare_RifiutatoDalGestionale_ArrivaComeErrore()
        {
            Pulisci("C7");
            // Spedita 0 leaves nothing to invoice, so the document would have no lines.
            Csv("C7-A;MXP5 - X;1;A;C7-SKU;800;C7-ASIN;5;0;Uno;M;F;n;1;5");
            using (var frm = Finestra.Avvia())
            using (var erp = Db.Erp())
            {
                frm.CaricaOrdiniCSV(file, false);
                frm.Vista().SelectRow(0);
                var ex = Assert.Throws<Exception>(() => frm.ImportaDocumentiCSV());

                // The ERP's refusal arrives as the InnerException of the exception the form
                // throws.
                Assert.Contains("Documento C7-A non salvato", ex.InnerException.Message);
                Assert.Contains("senza righe", ex.InnerException.Message);
                // No testmag header is left behind for the refused document.
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar(erp, "SELECT count(*) FROM testmag WHERE tm_riferim = 'C7-A'")));
            }
        }
    }
}
