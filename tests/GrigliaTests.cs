/*
 * Tests of the grid panel that frmMain shows, driven through Finestra. Each test writes a CSV or
 * XML file and loads it through the form. It then works the DevExpress GridView and checks row
 * colours, detail views, selection order and the layout kept between loads. The data file gets a
 * fresh name for each test instance, and Dispose deletes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using MergeOrder.Pannelli;
using Xunit;

namespace MergeOrder.Tests
{
    /// <summary>grdMain as the program builds it: selections, colour rules, details and layout.</summary>
    public class GrigliaTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "griglia-" + Guid.NewGuid());

        public void Dispose() => File.Delete(file);

        /// <summary>
        /// The header is written first, so each row string must carry fifteen semicolon-separated
        /// fields in header order.
        /// </summary>
        private void Csv(params string[] righe) =>
            File.WriteAllLines(file, new[] { "PO;FC;Collo;Gestione;SKU;EAN;ASIN;Ordinata;Spedita;Titolo;Brand;Fornitore;Nota;Costo;Valore" }.Concat(righe));

        [Fact]
        public void OrdiniCSV_IColoriSegnanoLeRigheDaFatturare()
        {
            // Against an ordered quantity of 5, G1-ROSSO ships 7, G1-VERDE 5, G1-GIALLO 3 and
            // G1-NULLA 5; G1-B forms a second master row.
            Csv("G1-A;MXP5 - X;1;A;S1;1;G1-ROSSO;5;7;T;M;F;n;1;5",
                "G1-A;MXP5 - X;1;A;S2;2;G1-VERDE;5;5;T;M;F;n;1;5",
                "G1-A;MXP5 - X;1;A;S3;3;G1-GIALLO;5;3;T;M;F;n;1;5",
                "G1-A;MXP5 - X;1;A;S4;4;G1-NULLA;5;5;T;M;F;n;1;5",
                "G1-B;MXP5 - X;1;A;S5;5;G1-ALTRO;5;5;T;M;F;n;1;5");
            using (var frm = Finestra.Avvia())
            {
                var ordine = frm.CaricaOrdiniCSV(file, false)[0];
                // This row is marked fully invoiced after loading, yet the colour check below
                // still sees the change, so colours follow each row's current Fatturata.
                ordine.Righe.Single(r => r.ASIN == "G1-NULLA").Fatturata = 5;
                var vista = frm.Vista();

                Assert.True(vista.IsMasterRowExpanded(0));
                var dettaglio = (GridView)vista.GetDetailView(0, 0);
                // Detail rows are in Righe order, so an index in Righe is the detail row handle.
                Color Colore(string asin) => dettaglio.GetRowBackColor(ordine.Righe.FindIndex(r => r.ASIN == asin));
                Assert.Equal(Color.Red, Colore("G1-ROSSO"));
                Assert.Equal(Color.LightGreen, Colore("G1-VERDE"));
                Assert.Equal(Color.Yellow, Colore("G1-GIALLO"));
                Assert.Equal(Color.Empty, Colore("G1-NULLA"));

                // Collassa closes the master row and leaves no detail view; Espandi reopens rows,
                // the second order's included.
                frm.GrigliaCorrente.Collassa();
                Assert.Null(vista.GetDetailView(0, 0));
                frm.GrigliaCorrente.Espandi();
                Assert.True(vista.IsMasterRowExpanded(1));
            }
        }

        [Fact]
        public void OrdiniSpuntati_SellerPerData_ConfermatiNellOrdineDiSpunta()
        {
            // Three seller documents are written out of date order: G2-1 is the earliest, then
            // G2-3, then G2-2.
            File.WriteAllText(file, "<Documents>" + string.Concat(new[] { ("G2-2", "2026-03-12"), ("G2-1", "2026-03-10"), ("G2-3", "2026-03-11") }.Select(d =>
                "<Document><Number>" + d.Item1 + "</Number><Date>" + d.Item2 + "</Date><CustomerCode>G2</CustomerCode><CustomerName>Cliente</CustomerName>" +
                "<CustomerCountry>Italia</CustomerCountry><TotalWithoutTax>1</TotalWithoutTax><VatAmount>0</VatAmount><Total>1</Total></Document>")) + "</Documents>");
            using (var frm = Finestra.Avvia())
            {
                frm.CaricaOrdiniXML(file);
                // Rows 0 and 1 hold G2-2 and G2-1 in file order; getOrdiniSeller returns them by
                // date, earliest first.
                frm.Vista().SelectRow(0);
                frm.Vista().SelectRow(1);
                Assert.Equal(new[] { "G2-1", "G2-2" }, frm.GrigliaCorrente.getOrdiniSeller().Select(o => o.Numero));
                Assert.Equal("G2-2", frm.GrigliaCorrente.getOrdineSeller().Numero);
                Assert.Empty(frm.GrigliaCorrente.getOrdiniCSV());
            }
            Csv("G3-A;MXP5 - X;1;A;S1;1;G3-1;5;5;T;M;F;n;1;5", "G3-B;MXP5 - X;1;A;S1;1;G3-2;5;5;T;M;F;n;1;5", "G3-C;MXP5 - X;1;A;S1;1;G3-3;5;5;T;M;F;n;1;5");
            using (var frm = Finestra.Avvia())
            {
                frm.CaricaOrdiniCSV(file, false);
                // Ticking rows 2, 0 and 1 and then unticking 0 leaves C then B: CSV orders come
                // back in ticking order, without the unticked one.
                frm.Vista().SelectRow(2);
                frm.Vista().SelectRow(0);
                frm.Vista().SelectRow(1);
                frm.Vista().UnselectRow(0);
                Assert.Equal(new[] { "G3-C", "G3-B" }, frm.GrigliaCorrente.getOrdiniCSV().Select(o => o.IDOrdine));
            }
        }

        [Fact]
        public void Layout_SalvatoAllUscita_ERipristinatoAllApertura()
        {
            Csv("G4-A;MXP5 - X;1;A;S1;1;G4-1;5;5;T;M;F;n;1;5");
            // No saved layout exists at the start, so the values checked below can only come from
            // this run.
            File.Delete("main6.xml");
            using (var frm = Finestra.Avvia())
            {
                frm.CaricaOrdiniCSV(file, false);
                var vista = frm.Vista();
                // A width and a column's visibility change here; leaving for MostraRigheSalvate
                // saves the layout, and the next CSV load restores it while untouched columns stay
                // visible.
                vista.Columns["Destinazione"].Width = 321;
                vista.Columns["ValoreSpedito"].Visible = false;
                frm.MostraRigheSalvate();

                frm.CaricaOrdiniCSV(file, false);
                vista = frm.Vista();
                Assert.Equal(321, vista.Columns["Destinazione"].Width);
                Assert.False(vista.Columns["ValoreSpedito"].Visible);
                Assert.True(vista.Columns["IDOrdine"].Visible);
            }
            File.Delete("main6.xml");
        }
    }
}
