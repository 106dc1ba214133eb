/*
 * These tests drive the main window's ERP tools against the ERP database and write their input or
 * output to one temp file. The tools are: a euro reference-rate import into cambi and tabvalu, an
 * article import from a semicolon CSV, the invoice-advance grid and its CSV export, Excel export
 * of the current grid, name splitting for people, and setting paid amounts. Fatture seeds three
 * invoices for one customer and is shared by the advance, Excel and payment tests. Dispose deletes
 * the file.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace MergeOrder.Tests
{
    /// <summary>Exchange rates, articles, invoice advances, grid export and ERP upkeep from the main window.</summary>
    public class StrumentiTests : IDisposable
    {
        /// <summary>
        /// The path has no extension, since the tests write XML, CSV or xlsx content to it.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "strumenti-" + Guid.NewGuid());

        public void Dispose() => File.Delete(file);

        [Fact]
        public void CambiBCE_DelVenerdi_ValgonoSabatoEDomenica_EAggiornanoLeValute()
        {
            // Dates are listed newest first, with gaps. XYZ is a currency the ERP doesn't know,
            // and GBP appears only on 9 March.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><gesmes:Envelope xmlns:gesmes=\"http://www.gesmes.org/xml/2002-08-01\" " +
                "xmlns=\"http://www.ecb.int/vocabulary/2002-08-01/eurofxref\"><gesmes:subject>Reference rates</gesmes:subject><Cube>" +
                "<Cube time=\"2026-03-13\"><Cube currency=\"USD\" rate=\"1.0850\"/><Cube currency=\"XYZ\" rate=\"9.9\"/></Cube>" +
                "<Cube time=\"2026-03-12\"><Cube currency=\"USD\" rate=\"1.0800\"/></Cube>" +
                "<Cube time=\"2026-03-09\"><Cube currency=\"USD\" rate=\"1.0700\"/><Cube currency=\"GBP\" rate=\"0.8400\"/></Cube></Cube></gesmes:Envelope>");
            using (var frm = Finestra.Avvia())
            using (var erp = Db.Erp())
            {
                // Currency 1 is where the USD rates land; its old rows are removed so every assert
                // sees only this import.
                Db.Exec(erp, "DELETE FROM cambi WHERE wx_codvalu = 1");
                frm.AggiornaCambi(file);

                Assert.Equal(1.0800m, Db.Scalar(erp, "SELECT wx_cambio FROM cambi WHERE wx_codvalu = 1 AND wx_dtvalid = @p0", new DateTime(2026, 3, 12)));
                // The days missing between two rates of a currency take that currency's earlier rate.
                Assert.Equal(1.0700m, Db.Scalar(erp, "SELECT wx_cambio FROM cambi WHERE wx_codvalu = 1 AND wx_dtvalid = @p0", new DateTime(2026, 3, 10)));
                Assert.Equal(1.0700m, Db.Scalar(erp, "SELECT wx_cambio FROM cambi WHERE wx_codvalu = 1 AND wx_dtvalid = @p0", new DateTime(2026, 3, 11)));
                Assert.Equal(1.0850m, Db.Scalar(erp, "SELECT wx_cambio FROM cambi WHERE wx_codvalu = 1 AND wx_dtvalid = @p0", new DateTime(2026, 3, 14)));
                Assert.Equal(1.0850m, Db.Scalar(erp, "SELECT wx_cambio FROM cambi WHERE wx_codvalu = 1 AND wx_dtvalid = @p0", new DateTime(2026, 3, 15)));
                // The currency table's euro rate ends up at the newest rate in the feed.
                Assert.Equal(1.0850m, Db.Scalar(erp, "SELECT tb_cambeuro FROM tabvalu WHERE tb_codvalu = 1"));
            }
        }

        [Fact]
        public void Articoli_DaCsv_InserisceSoloQuelliNuovi()
        {
            // The first line is a header. Costo uses a comma decimal, and the second article has
            // an empty Note field.
            File.WriteAllLines(file, new[] { "Sku;Descrizione;CodAlt;Note;Costo", "A7-1;Primo articolo;ALT1;nota;12,50", "A7-2;Secondo articolo;ALT2;;3" });
            using (var frm = Finestra.Avvia())
            using (var erp = Db.Erp())
            {
                // A7-1 already exists with description "Esistente". After the import it keeps that
                // description, and only A7-2 is inserted.
                Db.Exec(erp, "DELETE FROM artico WHERE ar_codart LIKE 'A7-%'");
                Db.Exec(erp, "INSERT INTO artico (codditt, ar_codart, ar_descr) VALUES ('LORDERA', 'A7-1', 'Esistente')");
                frm.ImportaArticoli(file);

                Assert.Equal("Esistente", Db.Scalar(erp, "SELECT ar_descr FROM artico WHERE ar_codart = 'A7-1'"));
                Assert.Equal("ALT2", Db.Scalar(erp, "SELECT ar_codalt FROM artico WHERE ar_codart = 'A7-2'"));
                // The CSV has no VAT column, so the 22 in ar_codiva comes from the import itself.
                Assert.Equal(22, Db.Scalar(erp, "SELECT ar_codiva FROM artico WHERE ar_codart = 'A7-2'"));
            }
        }

        /// <summary>
        /// Movement rows are deleted before their headers. The seeded customer then gets three
        /// type-A invoices on 1 to 3 March, in currency 0. The net is the total divided by 1.22,
        /// rounded to 2 decimals, and the VAT is the rest: 100.00 gives 81.97 and 18.03.
        /// </summary>
        private static void Fatture()
        {
            using (var erp = Db.Erp())
            {
                Db.Exec(erp, "DELETE FROM movmag");
                Db.Exec(erp, "DELETE FROM testmag");
                Db.Exec(erp, "DELETE FROM anagra WHERE an_conto = 41019001");
                Db.Exec(erp, "INSERT INTO anagra (codditt, an_conto, an_tipo, an_descr1, an_indir, an_citta, an_cap, an_codfis, an_pariva) " +
                    "VALUES ('LORDERA', 41019001, 'C', 'Rossi Srl', 'Via Roma 1', 'Milano', '20100', '01234567890', '01234567890')");
                decimal[] totali = { 100.00m, 250.50m, 49.50m };
                for (int i = 0; i < totali.Length; i++)
                    Db.Exec(erp, "INSERT INTO testmag (codditt, tm_tipork, tm_anno, tm_serie, tm_numdoc, tm_conto, tm_datdoc, tm_valuta, tm_totlordo, tm_totiva, tm_totdoc) " +
                        "VALUES ('LORDERA', 'A', 2026, 'A', @p0, 41019001, @p1, 0, @p2, @p3, @p4)",
                        i + 1, new DateTime(2026, 3, 1 + i), Math.Round(totali[i] / 1.22m, 2), totali[i] - Math.Round(totali[i] / 1.22m, 2), totali[i]);
            }
        }

        [Fact]
        public void Anticipi_LeFattureSpuntate_DiventanoRigheCsv_EIlPiedeSomma()
        {
            Fatture();
            using (var frm = Finestra.Avvia())
            {
                frm.MostraAnticipi();
                var vista = frm.Vista();
                Assert.Equal(3, vista.RowCount);
                vista.SelectRow(0);
                vista.SelectRow(1);
                // The footer sums all rows, 100.00 + 250.50 + 49.50 = 400,00; then the selected
                // rows, 100.00 + 250.50 = 350,50; then 80% of the selection, 280,40. Each value
                // goes on its own line, written with a comma decimal.
                Assert.Equal("400,00: Tot\r\n350,50: Sel\r\n280,40: 80%", vista.Columns["tm_totdoc"].SummaryItem.SummaryValue);

                // Only the two selected invoices are exported, one semicolon line each. The line
                // holds the document date and the last day of its month as dd/MM/yyyy, EUR for
                // currency 0, net, VAT and total with comma decimals, and type/number at the end.
                frm.EsportaAnticipi(file);
                var righe = File.ReadAllLines(file);
                Assert.Equal(2, righe.Length);
                Assert.Equal("41019001;A;2026;A;1;01/03/2026;31/03/2026;EUR;81,97;18,03;100,00;01234567890;01234567890;Rossi Srl;Via Roma 1;Milano;20100;IT;IT;08000;TRF;00000;A/1",
                    righe[0]);
                Assert.StartsWith("41019001;A;2026;A;2;02/03/2026;", righe[1]);
            }
        }

        [Fact]
        public void EsportaInExcel_ScriveLeColonneELeRigheDellaGriglia()
        {
            Fatture();
            using (var frm = Finestra.Avvia())
            {
                frm.MostraAnticipi();
                frm.GrigliaCorrente.EsportaInExcel(file);

                using (var doc = SpreadsheetDocument.Open(file, false))
                {
                    var righe = doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>().ToList();
                    // The sheet holds a header row with the grid's field names plus the three
                    // invoice rows. Row 2 is the 250.50 invoice, so rows follow the grid's order.
                    Assert.Equal(4, righe.Count);
                    var testata = righe[0].Elements<Cell>().Select(c => c.InnerText).ToList();
                    int colonna = testata.IndexOf("tm_totdoc");
                    // The number is stored in invariant format with a dot, and it may carry
                    // trailing zeros, so they are trimmed before comparing.
                    Assert.Equal("250.5", righe[2].Elements<Cell>().ElementAt(colonna).CellValue.Text.TrimEnd('0'));
                    Assert.Equal("Rossi Srl", righe[1].Elements<Cell>().ElementAt(testata.IndexOf("an_descr1")).InnerText);
                }
            }
        }

        [Fact]
        public void AggiornaNomi_DivideIlNomeDeiPrivati()
        {
            using (var erp = Db.Erp())
            using (var frm = Finestra.Avvia())
            {
                Db.Exec(erp, "DELETE FROM anagra WHERE an_conto IN (41019101, 41019102, 41019103)");
                Db.Exec(erp, "INSERT INTO anagra (codditt, an_conto, an_tipo, an_persfg, an_descr1) VALUES ('LORDERA', 41019101, 'C', 'F', 'Mario Rossi Bianchi')");
                Db.Exec(erp, "INSERT INTO anagra (codditt, an_conto, an_tipo, an_persfg, an_descr1) VALUES ('LORDERA', 41019102, 'C', 'G', 'Rossi Srl')");
                Db.Exec(erp, "INSERT INTO anagra (codditt, an_conto, an_tipo, an_persfg, an_descr1) VALUES ('LORDERA', 41019103, 'C', 'F', 'Cher')");
                // AggiornaNomi needs no VAT manager, so null is passed.
                new BusinessManager(Properties.Settings.Default.cnnBusiness, null).AggiornaNomi();

                // For a person (an_persfg 'F') the first word of an_descr1 becomes the first name
                // and the remaining words the surname. A company ('G') and a one-word name are
                // left with a null first name.
                Assert.Equal("Mario", Db.Scalar(erp, "SELECT an_nome FROM anagra WHERE an_conto = 41019101"));
                Assert.Equal("Rossi Bianchi", Db.Scalar(erp, "SELECT an_cognome FROM anagra WHERE an_conto = 41019101"));
                Assert.Equal(DBNull.Value, Db.Scalar(erp, "SELECT an_nome FROM anagra WHERE an_conto = 41019102"));
                Assert.Equal(DBNull.Value, Db.Scalar(erp, "SELECT an_nome FROM anagra WHERE an_conto = 41019103"));
            }
        }
        [Fact]
        public void ValoriPagamento_PaganoIDocumentiDeiTipiDelleNazioni()
        {
            Fatture();
            using (var erp = Db.Erp())
            using (var frm = Finestra.Avvia())
            {
                // Only document 1 becomes type R, in currency 2, with 85 as its currency total.
                // Document 2 stays type A in currency 0.
                Db.Exec(erp, "UPDATE testmag SET tm_tipork = 'R', tm_valuta = 2, tm_totdocv = 85 WHERE tm_numdoc = 1");
                frm.ImpostaValoriPagamento();

                // For a document the update covers, the amount paid is set to the euro total
                // (100.00) and the currency amount paid to the currency total (85). Document 2,
                // type A, is left null.
                Assert.Equal(100.00m, Db.Scalar(erp, "SELECT tm_pagato FROM testmag WHERE tm_numdoc = 1"));
                Assert.Equal(85m, Db.Scalar(erp, "SELECT tm_pagatov FROM testmag WHERE tm_numdoc = 1"));
                Assert.Equal(DBNull.Value, Db.Scalar(erp, "SELECT tm_pagato FROM testmag WHERE tm_numdoc = 2"));
            }
        }
    }
}
