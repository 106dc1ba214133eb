/*
 * These tests turn vendor purchase-order lines into an XML Spreadsheet 2003 file, load it through
 * the main window and save the orders to the staging tables. Loading groups the lines by order
 * number, and the grid first shows orders, then lines. Saving twice first inserts and then
 * updates. Each test empties RigaVendor and OrdineVendor first, and the row counts it checks
 * depend on that.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace MergeOrder.Tests
{
    public class OrdiniVendorTests : IDisposable
    {
        /// <summary>
        /// Each test class instance gets its own GUID-named temp file, which Dispose deletes;
        /// Foglio may overwrite it several times within one test.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "vendor-" + Guid.NewGuid() + ".xml");

        /// <summary>
        /// Lines are deleted before their orders, so both tables are empty before each test's first
        /// load.
        /// </summary>
        public OrdiniVendorTests()
        {
            using (var cnn = Db.Staging())
            {
                Db.Exec(cnn, "DELETE FROM RigaVendor");
                Db.Exec(cnn, "DELETE FROM OrdineVendor");
            }
        }

        public void Dispose() => File.Delete(file);

        /// <summary>An XML Spreadsheet 2003 with a header row and one row of 30 cells per order line.</summary>
        private void Foglio(params (string Ordine, string Asin, string Confermata)[] righe)
        {
            // The header row's 30 cells hold H0 to H29, so the loader has to skip the first row
            // and not read it as an order line.
            var sb = new StringBuilder("<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"PO\"><Table>");
            sb.Append("<Row>" + string.Concat(Enumerable.Range(0, 30).Select(i => "<Cell><Data ss:Type=\"String\">H" + i + "</Data></Cell>")) + "</Row>");
            foreach (var r in righe)
            {
                string[] c = Enumerable.Repeat("", 30).ToArray();
                // Column 0 is the order number and column 3 the ASIN. Column 1, "EXT-" plus the
                // ASIN, is the key that TranscodingSKU.amazonvendor_sku is matched on. Decimals
                // use a comma, as in "19,90".
                c[0] = r.Ordine; c[1] = "EXT-" + r.Asin; c[2] = "MOD"; c[3] = r.Asin; c[4] = "Articolo " + r.Asin; c[5] = "19,90";
                // Column 10 carries the confirmed quantity; the second test shows it landing in
                // rv_QtaConf.
                c[6] = "5"; c[7] = "12,00"; c[8] = "4"; c[9] = "0"; c[10] = r.Confermata; c[15] = "2026-03-10"; c[24] = "2026-03-01";
                // Empty values are written as bare <Cell/> elements with no Data child.
                sb.Append("<Row>" + string.Concat(c.Select(v => v == "" ? "<Cell/>" : "<Cell><Data ss:Type=\"String\">" + v + "</Data></Cell>")) + "</Row>");
            }
            File.WriteAllText(file, sb.Append("</Table></Worksheet></Workbook>").ToString());
        }

        [Fact]
        public void Foglio_DiDueOrdini_MostraDueOrdiniConLeRighe()
        {
            // PO-1 appears in the first and third lines, so the load has to merge lines that are
            // not next to each other. The result is two orders, in order of first appearance.
            Foglio(("PO-1", "B01", "4"), ("PO-2", "B02", "3"), ("PO-1", "B03", "0"));
            using (var cnn = Db.Staging())
            {
                // A SKU whose supplier is not among the suppliers.
                Db.Exec(cnn, "DELETE FROM TranscodingSKU WHERE amazonvendor_sku = 'EXT-B01'");
                // The 7 in this transcoding row comes back as the line's Disponibilita, which the
                // assert on the next lines checks.
                Db.Exec(cnn, "INSERT INTO TranscodingSKU VALUES ('SUP-B01', 'EXT-B01', '', NULL, 7, 999)");
            }
            using (var frm = Finestra.Avvia())
            {
                var ordini = frm.CaricaOrdiniVendor(file);
                Assert.Equal(7, ordini[0].Righe[0].Disponibilita);

                Assert.Equal(new[] { "PO-1", "PO-2" }, ordini.Select(o => o.Numero));
                Assert.Equal(2, ordini[0].Righe.Count);
                // The grid shows one row per order until MostraRigheVendor switches it to one row
                // per line (3).
                Assert.Equal(2, frm.Vista().RowCount);
                frm.MostraRigheVendor();
                Assert.Equal(3, frm.Vista().RowCount);
            }
        }

        [Fact]
        public void SalvaInSql_DueVolte_InserisceEPoiAggiorna_ELeRigheSalvateSegnanoIlConfermatoZero()
        {
            Foglio(("PO-7", "B71", "4"), ("PO-7", "B72", "0"));
            using (var frm = Finestra.Avvia())
            using (var cnn = Db.Staging())
            {
                frm.CaricaOrdiniVendor(file);
                frm.SalvaOrdiniVendor();
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar(cnn, "SELECT count(*) FROM OrdineVendor WHERE ov_Numero = 'PO-7'")));
                // The first save leaves ov_DataMod null; only the second save of the same order
                // number fills it.
                Assert.Null(Db.Scalar(cnn, "SELECT ov_DataMod FROM OrdineVendor WHERE ov_Numero = 'PO-7'") as DateTime?);

                // The same order is written again with B71 confirmed at 6. The save must update
                // the two existing lines, not add new ones, so RigaVendor still holds 2 rows while
                // the ordered quantity stays 4.
                Foglio(("PO-7", "B71", "6"), ("PO-7", "B72", "0"));
                frm.CaricaOrdiniVendor(file);
                frm.SalvaOrdiniVendor();
                Assert.Equal(2L, Convert.ToInt64(Db.Scalar(cnn, "SELECT count(*) FROM RigaVendor")));
                Assert.Equal(6m, Db.Scalar(cnn, "SELECT rv_QtaConf FROM RigaVendor WHERE rv_ASIN = 'B71'"));
                Assert.Equal(4m, Db.Scalar(cnn, "SELECT rv_QtaOrd FROM RigaVendor WHERE rv_ASIN = 'B71'"));
                Assert.NotNull(Db.Scalar(cnn, "SELECT ov_DataMod FROM OrdineVendor WHERE ov_Numero = 'PO-7'") as DateTime?);

                frm.MostraRigheSalvate();
                var vista = frm.Vista();
                Assert.Equal(2, vista.RowCount);
                // The row is found by ASIN because the grid's row order isn't fixed. With exactly
                // two rows, 1 - zero is the other row.
                int zero = Enumerable.Range(0, 2).Single(i => (string)vista.GetRowCellValue(i, "rv_ASIN") == "B72");
                // A saved line confirmed at 0 is painted red; other lines keep the default
                // Color.Empty.
                Assert.Equal(Color.Red, vista.GetRowBackColor(zero));
                Assert.Equal(Color.Empty, vista.GetRowBackColor(1 - zero));
            }
        }
    }
}
