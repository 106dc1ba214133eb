/*
 * These tests check the lookup managers built on the staging connection, and BusinessManager
 * queries against the ERP database. An unknown code either returns null or throws. The rate lookup
 * picks the newest rate within the last week. Order and document checks match on reference,
 * series, type and year.
 */
using System;
using Xunit;

namespace MergeOrder.Tests
{
    /// <summary>The reference managers that the main window creates at start, on the staging and ERP databases.</summary>
    public class ReferenceTests
    {
        [Fact]
        public void ManagerDiRiferimento_CaricanoLeTabelle_ESegnalanoICodiciSconosciuti()
        {
            using (var cnn = Db.Staging())
            {
                // ManagerNazione takes both the open staging connection and the ERP connection
                // string. An unknown country name or currency code gives null, not an exception.
                var naz = new ManagerNazione(cnn, Properties.Settings.Default.cnnBusiness);
                Assert.Equal("I", naz.getNazione("Italia").CodNazione);
                Assert.Null(naz.getNazione("Atlantide"));
                Assert.Equal(2, naz.getIDValuta("GBP"));
                Assert.Null(naz.getIDValuta("XYZ"));

                var iva = new ManagerIva(cnn);
                Assert.Equal(22, iva.getIVABusiness("22"));
                Assert.Equal(10.00m, iva.getValoreBusiness("10"));
                // Assert.Throws<Exception> passes only when the thrown type is exactly
                // System.Exception, so throwing a derived exception type would make these asserts
                // fail.
                Assert.Throws<Exception>(() => iva.getIVABusiness("99"));
                Assert.Throws<Exception>(() => iva.getValoreBusiness("99"));

                // The unit, payment-type and destination managers each map a source code to an ERP
                // code and throw on codes they don't know.
                Assert.Equal("PZ", new ManagerUM(cnn).getUMBusiness("NR"));
                Assert.Throws<Exception>(() => new ManagerUM(cnn).getUMBusiness("KG"));
                Assert.Equal("1", new ManagerTipoPagamento(cnn).getTipoPagamentoBusiness("paypal"));
                Assert.Throws<Exception>(() => new ManagerTipoPagamento(cnn).getTipoPagamentoBusiness("Contanti"));
                Assert.Equal("1", new ManagerDestinazione(cnn).getDestBusiness("MXP5"));
                Assert.Throws<Exception>(() => new ManagerDestinazione(cnn).getDestBusiness("XXX9"));
            }
        }

        [Fact]
        public void CambioValido_EIlPiuRecenteDellUltimaSettimana()
        {
            using (var cnn = Db.Staging())
            using (var erp = Db.Erp())
            {
                var bus = new BusinessManager(Properties.Settings.Default.cnnBusiness, new ManagerIva(cnn));
                DateTime giorno = new DateTime(2026, 3, 20);
                // Currency 3 is left with three rates, 8, 6 and 2 days before 20 March, so the
                // lookups below see only these.
                Db.Exec(erp, "DELETE FROM cambi WHERE wx_codvalu = 3");
                Db.Exec(erp, "INSERT INTO cambi VALUES (3, @p0, 0.9100)", giorno.AddDays(-8));
                Db.Exec(erp, "INSERT INTO cambi VALUES (3, @p0, 0.9300)", giorno.AddDays(-6));
                Db.Exec(erp, "INSERT INTO cambi VALUES (3, @p0, 0.9200)", giorno.AddDays(-2));

                // On 20 March the rate from 2 days before (0.92) is the newest. On 17 March only
                // the rates from 12 and 14 March come first, and the 14 March one (0.93) is newer.
                Assert.Equal(0.92m, bus.getCambioValido(3, giorno));
                Assert.Equal(0.93m, bus.getCambioValido(3, giorno.AddDays(-3)));
                // Thirty days later no rate falls in the preceding week, so the lookup throws, and
                // its message includes the currency code.
                var ex = Assert.Throws<Exception>(() => bus.getCambioValido(3, giorno.AddDays(30)));
                Assert.Contains("3", ex.Message);
                // The same currency code gives ID 2 when the flag is true and throws when it is
                // false.
                Assert.Equal(2, bus.getIDValuta("GBP", true));
                Assert.Throws<Exception>(() => bus.getIDValuta("GBP", false));
            }
        }

        [Fact]
        public void EsisteOrdine_EDocumento_CercanoNelGestionale()
        {
            using (var cnn = Db.Staging())
            using (var erp = Db.Erp())
            {
                var bus = new BusinessManager(Properties.Settings.Default.cnnBusiness, new ManagerIva(cnn));
                // The reference is removed from both ERP tables, so both checks begin false.
                Db.Exec(erp, "DELETE FROM testord WHERE td_riferimpa = 'ESISTE-1'");
                Db.Exec(erp, "DELETE FROM testmag WHERE tm_riferimpa = 'ESISTE-1'");
                Assert.False(bus.EsisteOrdine("ESISTE-1", "S", "R", 2026));
                Assert.False(bus.EsisteDocumento("ESISTE-1", "UK"));

                // Both rows use the configured Ditta as codditt: an order of type R, series S,
                // year 2026, and a document of type A, series UK.
                Db.Exec(erp, "INSERT INTO testord (codditt, td_tipork, td_anno, td_serie, td_numord, td_riferimpa) VALUES (@p0, 'R', 2026, 'S', 901, 'ESISTE-1')", Properties.Settings.Default.Ditta);
                Db.Exec(erp, "INSERT INTO testmag (codditt, tm_tipork, tm_anno, tm_serie, tm_numdoc, tm_riferimpa) VALUES (@p0, 'A', 2026, 'UK', 901, 'ESISTE-1')", Properties.Settings.Default.Ditta);
                Assert.True(bus.EsisteOrdine("ESISTE-1", "S", "R", 2026));
                // EsisteOrdine matches on year, so 2025 doesn't find the 2026 order.
                // EsisteDocumento matches on series, so EC doesn't find the UK document.
                Assert.False(bus.EsisteOrdine("ESISTE-1", "S", "R", 2025));
                Assert.True(bus.EsisteDocumento("ESISTE-1", "UK"));
                Assert.False(bus.EsisteDocumento("ESISTE-1", "EC"));
            }
        }
    }
}
