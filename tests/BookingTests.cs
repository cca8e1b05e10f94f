/*
 * Tests that turn an imported invoice into an Eingangsrechnung through
 * ERechnungHelper.GetEingangsrechnungFromInvoice. They check condensed and per-line bookings,
 * discount terms, the choice of currency, rate and tax key, and the dates. Each test uses its own
 * tenant code because CacheService and ApplicationService are static and shared by all tests.
 * Tenant appends to the tenant's cached lists, so filling one code twice would double its
 * currencies, rates and keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using valmetra.Standard.Global.Caching;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.ERP;
using valmetra.Standard.Global.Entities.Stammdaten;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;
using Xunit;
using static XInvoice.Tests.TestData;

namespace XInvoice.Tests
{
    public class BookingTests
    {
        /// <summary>
        /// Currency codes used both in the cached currencies and in the expected values.
        /// </summary>
        private const int Euro = 1, Dollar = 2, Franken = 3;

        /// <summary>
        /// Fills a tenant of its own for each test: its currencies, the rates of two of them and
        /// its tax keys, where 19 % has a plain key before the creditor's.
        /// </summary>
        private static RequestInfos Tenant(int mandantenCode)
        {
            // The names are mixed case, "eur" and "USD". The currency test books "usd" and expects
            // Dollar, so the tests expect the name match to ignore case.
            CacheService.Währungen[mandantenCode].AddRange(new[]
            {
                new Waehrung { Code = Euro, Name = "eur" }, new Waehrung { Code = Dollar, Name = "USD" },
                new Waehrung { Code = Franken, Name = "CHF" }
            });
            // The newest Dollar rate, 1.11 on 9 January, sits between older ones, so the expected
            // 1.11 comes from the date and not from the list position. Franken has no rate at all.
            CacheService.Kurse[mandantenCode].AddRange(new[]
            {
                new Waehrungskurs { WaehrungCode = Dollar, KursDatum = new DateTime(2024, 1, 2), Kurs = 1.09 },
                new Waehrungskurs { WaehrungCode = Dollar, KursDatum = new DateTime(2024, 1, 9), Kurs = 1.11 },
                new Waehrungskurs { WaehrungCode = Dollar, KursDatum = new DateTime(2023, 12, 1), Kurs = 1.05 },
                new Waehrungskurs { WaehrungCode = Euro, KursDatum = new DateTime(2024, 1, 1), Kurs = 1 }
            });
            // The plain key 9 comes before the creditor key 8 at the same 19 %, yet the tests
            // expect key 8. A first-match lookup by rate alone would fail them.
            CacheService.Steuerschlüssel[mandantenCode].AddRange(new[]
            {
                new Steuerschluessel { SteuerschluesselValue = 9, Mwst = 19 },
                new Steuerschluessel { SteuerschluesselValue = 8, Mwst = 19, Kreditor = true },
                new Steuerschluessel { SteuerschluesselValue = 2, Mwst = 7 }
            });
            // The leading currency is the fallback for a currency name that no cached currency
            // has.
            ApplicationService.GeneralSettings[(mandantenCode, GeneralSettingsDefinition.ErpLeitwährungCode)] = Euro;
            // The condensed test expects BenutzerCode 42 on the booking, so the user is taken from
            // the request.
            return new RequestInfos { MandantenCode = mandantenCode, BenutzerCode = 42 };
        }

        /// <summary>
        /// Amounts are rounded to cents so that the double sums compare exactly in tuples. The rate
        /// and the key are compared as they are.
        /// </summary>
        private static (double AnteilDM, double Mwst, double MwstBetrag, int Steuerschluessel)[] Bookings(
            Eingangsrechnung eingangsrechnung)
        {
            return eingangsrechnung.Buchungen
                .Select(x => (Math.Round(x.AnteilDM, 2), x.Mwst, Math.Round(x.MwstBetrag, 2), x.Steuerschluessel)).ToArray();
        }

        [Fact]
        public void Booking_Condensed_MakesOneBookingPerVatBreakdownEntry()
        {
            // Condensed gives one booking per VAT breakdown entry. AnteilDM is gross: 1010.00 net
            // + 191.90 tax = 1201.90 at 19 %, and 50.00 + 3.50 = 53.50 at 7 %.
            Eingangsrechnung er = ERechnungHelper.GetEingangsrechnungFromInvoice(Import("invoice-cii.xml"), true, Tenant(101));

            Assert.Equal(new[] { (1201.90, 19d, 191.90, 8), (53.50, 7d, 3.50, 2) }, Bookings(er));
            Assert.All(er.Buchungen, x => Assert.True(x.IsNew && x.SachkontoNummer == 0));
            // The bookings' gross sum: 1201.90 + 53.50 = 1255.40.
            Assert.Equal(1255.40, er.RBetrag, 2);
            // The tax sum: 191.90 + 3.50.
            Assert.Equal(195.40, er.RMwst, 2);
            Assert.Equal(("RE-2024-001", 42, Euro, 1d), (er.RNummerbeiLieferant, er.BenutzerCode, er.WaehrungCode, er.Kurs));
            Assert.Equal(new DateTime(2024, 1, 15), er.Datum);
            Assert.Equal(er.Datum, er.BuchungsDatum);
            Assert.Equal(new DateTime(2024, 2, 14), er.FälligDatum);
            Assert.Equal((14, 2.0), (er.SkontoTg, er.SkontoProzent));
        }

        [Fact]
        public void Booking_PerLine_BooksLinesAllowancesAndCharges()
        {
            // With per-line booking, lines, allowances and charges each become one booking. Their
            // sum, 1213.80 + 48.15 − 11.90 + 5.35 = 1255.40, matches the condensed total of the
            // same invoice.
            Eingangsrechnung er = ERechnungHelper.GetEingangsrechnungFromInvoice(Import("invoice-ubl.xml"), false, Tenant(102));

            // The allowance's tax and gross are negative; its rate stays 19, the rate of its key.
            Assert.Equal(new[] { (1213.80, 19d, 193.80, 8), (48.15, 7d, 3.15, 2), (-11.90, 19d, -1.90, 8), (5.35, 7d, 0.35, 2) },
                Bookings(er));
            Assert.Equal(1255.40, er.RBetrag, 2);
            Assert.Equal(195.40, er.RMwst, 2);
            // The UBL file gives the same invoice date as the CII one.
            Assert.Equal(new DateTime(2024, 1, 15), er.Datum);
        }

        [Fact]
        public void Booking_ReadsOneOrTwoDiscountTiers_AndIgnoresTermsOfAnotherShape()
        {
            RequestInfos requestInfos = Tenant(103);
            Invoice invoice = Import("invoice-cii.xml");
            // Each call mutates the same invoice and books it again under the same tenant.
            Func<string, Eingangsrechnung> book = terms =>
            {
                invoice.Payment_terms = terms == null ? null : new text { Value = terms };
                return ERechnungHelper.GetEingangsrechnungFromInvoice(invoice, true, requestInfos);
            };

            // Two tiers in the "#SKONTO#TAGE=..#PROZENT=..#" form fill both discount pairs in
            // order.
            Eingangsrechnung twoTiers = book("#SKONTO#TAGE=14#PROZENT=2.50#SKONTO#TAGE=30#PROZENT=1.00#");
            Assert.Equal((14, 2.5, 30, 1.0), (twoTiers.SkontoTg, twoTiers.SkontoProzent, twoTiers.Skonto2Tg, twoTiers.Skonto2));
            // Free text fills no discount field, but the due date is still taken over.
            Eingangsrechnung otherShape = book("Zahlbar innerhalb von 30 Tagen");
            Assert.Equal((0, 0d, 0, 0d), (otherShape.SkontoTg, otherShape.SkontoProzent, otherShape.Skonto2Tg, otherShape.Skonto2));
            Assert.Equal(new DateTime(2024, 2, 14), otherShape.FälligDatum);
            // Without terms, the due date is not taken over.
            Assert.Null(book(null).FälligDatum);
        }

        [Fact]
        public void Booking_FindsTheCurrencyByNameWithItsNewestRate_ElseTheLeadingCurrencyAndRateOne()
        {
            RequestInfos requestInfos = Tenant(104);
            Invoice invoice = Import("invoice-cii.xml");
            Func<string, Eingangsrechnung> book = currency =>
            {
                invoice.Invoice_currency_code = new code { Value = currency };
                return ERechnungHelper.GetEingangsrechnungFromInvoice(invoice, true, requestInfos);
            };

            // The name matches "USD" despite case, and the rate is the newest Dollar rate.
            Assert.Equal((Dollar, 1.11), (book("usd").WaehrungCode, book("usd").Kurs));
            // Franken has no cached rate, so the rate falls back to 1.
            Assert.Equal((Franken, 1d), (book("CHF").WaehrungCode, book("CHF").Kurs));
            // Switching the leading currency to Dollar shows that the fallback for an unknown name
            // also takes that currency's newest rate.
            ApplicationService.GeneralSettings[(requestInfos.MandantenCode, GeneralSettingsDefinition.ErpLeitwährungCode)] = Dollar;
            Assert.Equal((Dollar, 1.11), (book("GBP").WaehrungCode, book("GBP").Kurs));
        }

        [Fact]
        public void Booking_TakesTheCreditorsTaxKeyFirst_ThenAnyWithTheRate_Else0()
        {
            RequestInfos requestInfos = Tenant(105);
            Invoice invoice = Import("invoice-cii.xml");
            // No cached key has 5 %, so this entry gets key 0, while 19 % still picks the creditor
            // key 8.
            invoice.VAT_BREAKDOWN[1].VAT_category_rate.Value = "5";

            Eingangsrechnung er = ERechnungHelper.GetEingangsrechnungFromInvoice(invoice, true, requestInfos);

            Assert.Equal(new[] { 8, 0 }, er.Buchungen.Select(x => x.Steuerschluessel));
            // An entry without a rate is booked at 0 %, with no key.
            invoice.VAT_BREAKDOWN[1].VAT_category_rate = null;
            er = ERechnungHelper.GetEingangsrechnungFromInvoice(invoice, true, requestInfos);
            // The amounts stay those of the 7 % entry; only the rate and the key drop to 0.
            Assert.Equal((53.50, 0d, 3.50, 0), Bookings(er)[1]);
        }

        [Fact]
        public void Booking_DatesTheReceiptNow_AndTheInvoiceNowWithoutAnIssueDate()
        {
            Invoice invoice = Import("invoice-cii.xml");
            invoice.Invoice_issue_date = null;
            // Taking the time before the call and DateTime.Now after it brackets any "now" the
            // booking sets.
            DateTime before = DateTime.Now;

            Eingangsrechnung er = ERechnungHelper.GetEingangsrechnungFromInvoice(invoice, true, Tenant(106));

            Assert.InRange(er.EingangsDatum, before, DateTime.Now);
            Assert.InRange(er.Datum, before, DateTime.Now);
            // The booking date follows the invoice date even when that date is now.
            Assert.Equal(er.Datum, er.BuchungsDatum);
        }
    }
}
