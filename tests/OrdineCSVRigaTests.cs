/*
 * Unit tests of ManagerOrdiniConfermati.OrdineCSV.Riga, built straight from a field list with no
 * form or database.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace MergeOrder.Tests
{
    public class OrdineCSVRigaTests
    {
        /// <summary>
        /// Fields are in CSV header order: ASIN seventh, Ordinata and Spedita eighth and ninth,
        /// Nota thirteenth; decimals use a comma.
        /// </summary>
        private static List<string> Campi(string asin, string nota, string ordinata = "10", string spedita = "7,5")
        {
            return new List<string> { "PO1", "MXP5 - Milano", "C1", "G", "SKU1", "8001", asin, ordinata, spedita, "Titolo", "Marca", "Forn", nota, "12,50", "125,00" };
        }

        [Fact]
        public void Riga_LeggeICampiItaliani_EDaFatturareToglieIlFatturato()
        {
            var riga = new ManagerOrdiniConfermati.OrdineCSV.Riga(Campi("B000ASIN", "nota", "10", "8"));

            Assert.Equal(12.50m, riga.Costo);
            // DaFatturare is Spedita minus Fatturata: 8 - 3 = 5, while 8 - 9 gives 0, not -1.
            Assert.Equal(8, riga.DaFatturare);
            riga.Fatturata = 3;
            Assert.Equal(5, riga.DaFatturare);
            riga.Fatturata = 9;
            Assert.Equal(0, riga.DaFatturare);
        }

        [Fact]
        public void FlagDF_RiconosciutoSoloInTesta_ERimossoConGliAltri()
        {
            // #DF# counts only at the start of the note; rimuovi strips it together with the #PR#
            // after it.
            var df = new ManagerOrdiniConfermati.OrdineCSV.Riga(Campi("B1", "#DF##PR#da fatturare"));
            var altro = new ManagerOrdiniConfermati.OrdineCSV.Riga(Campi("B2", "nota #DF#"));

            Assert.True(ManagerOrdiniConfermati.FLAGNOTE.isDF(df));
            Assert.False(ManagerOrdiniConfermati.FLAGNOTE.isDF(altro));
            ManagerOrdiniConfermati.FLAGNOTE.rimuovi(df);
            Assert.Equal("da fatturare", df.NotaProdotto);
        }

        [Fact]
        public void Riga_SenzaASIN_ERifiutata()
        {
            // An empty ASIN throws, and the message names the row's SKU.
            var ex = Assert.Throws<Exception>(() => new ManagerOrdiniConfermati.OrdineCSV.Riga(Campi("", "nota")));
            Assert.Contains("SKU1", ex.Message);
        }
    }
}
