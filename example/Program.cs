/*
 * Runs one tenant's invoice round trip from the console: it seeds shared static lookups under
 * tenant code 1, reads and books a received e-invoice, then writes one outgoing invoice in every
 * format. Seeding must come first, because every helper call receives the same request context,
 * whose tenant code is the key those entries sit under. The received file is checked, imported and
 * printed, then turned into an incoming invoice twice: once with condensed bookings and once with
 * bookings per line. The exit code is 2 for a wrong argument count, 1 if reading or booking fails,
 * and 0 after the export.
 */
using System;
using System.IO;
using System.Linq;
using valmetra.Standard.Base;
using valmetra.Standard.Base.Enums;
using valmetra.Standard.Global.Caching;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.ERP;
using valmetra.Standard.Global.Entities.Sonstige;
using valmetra.Standard.Global.Entities.Stammdaten;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;
using XInvoice.Tests;

namespace XInvoice.Example
{
    /// <summary>
    /// Does the ERP's part for one tenant: reads a received e-invoice, books it both ways and
    /// exports one outgoing invoice in every format. Run: dotnet run --project example -- FILE
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Fixed request context: tenant code 1 and user code 7 for every call.
        /// </summary>
        private class RequestInfos : IRequestInfos
        {
            public int MandantenCode => 1;

            public int BenutzerCode => 7;
        }

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Aufruf: dotnet run --project example -- DATEI");
                return 2;
            }

            RequestInfos requestInfos = new RequestInfos();
            // The indexers below are keyed by the same tenant code that the helpers receive
            // through requestInfos.
            ApplicationService.Mandanten[requestInfos.MandantenCode] = new Mandant { UstID = "DE123456789" };
            // Currency code 1 is the lead currency, which is EUR in the list below.
            ApplicationService.GeneralSettings[(requestInfos.MandantenCode, GeneralSettingsDefinition.ErpLeitwährungCode)] = 1;
            CacheService.Währungen[requestInfos.MandantenCode].AddRange(new[]
                { new Waehrung { Code = 1, Name = "EUR" }, new Waehrung { Code = 2, Name = "USD" } });
            // A rate is stored only for currency code 2, USD.
            CacheService.Kurse[requestInfos.MandantenCode].Add(
                new Waehrungskurs { WaehrungCode = 2, KursDatum = new DateTime(2024, 3, 1), Kurs = 1.0856 });
            // Maps tax key 9 to 19 % and tax key 8 to 7 %, both flagged for creditors.
            CacheService.Steuerschlüssel[requestInfos.MandantenCode].AddRange(new[]
            {
                new Steuerschluessel { SteuerschluesselValue = 9, Mwst = 19, Kreditor = true },
                new Steuerschluessel { SteuerschluesselValue = 8, Mwst = 7, Kreditor = true }
            });

            try
            {
                // Prints the syntax check result without stopping on it, so import runs either
                // way.
                Console.WriteLine($"Syntax: {ERechnungHelper.CheckXML(args[0])}");
                Invoice invoice = ERechnungHelper.Import_ERechnung(args[0]);
                // Fields read with ?. print empty when missing; Invoice_number has no ?. and
                // throws instead, which the catch turns into exit code 1.
                Console.WriteLine($"Rechnung {invoice.Invoice_number.Value} vom {invoice.Invoice_issue_date?.Value}, {invoice.Invoice_currency_code.Value}");
                Console.WriteLine($"Verkäufer: {invoice.SELLER.Seller_name?.Value}; Käufer: {invoice.BUYER.Buyer_name?.Value}");
                foreach (INVOICE_LINEType line in invoice.INVOICE_LINE)
                {
                    // First() throws on a line without VAT information, which also ends in exit
                    // code 1.
                    Console.WriteLine($"  Position {line.Invoice_line_identifier.Value}: {line.Invoiced_quantity.Value} {line.Invoiced_quantity_unit_of_measure_code.Value} {line.ITEM_INFORMATION.Item_name?.Value} = {line.Invoice_line_net_amount.Value} ({line.LINE_VAT_INFORMATION.First().Invoiced_item_VAT_rate?.Value} %)");
                }

                Console.WriteLine($"Netto {invoice.DOCUMENT_TOTALS?.Invoice_total_amount_without_VAT?.Value}, brutto {invoice.DOCUMENT_TOTALS?.Invoice_total_amount_with_VAT?.Value}, zu zahlen {invoice.DOCUMENT_TOTALS?.Amount_due_for_payment?.Value}");

                // Books the same imported invoice twice, condensed first, so both results can be
                // compared.
                foreach (bool buchungenVerdichten in new[] { true, false })
                {
                    Eingangsrechnung eingangsrechnung =
                        ERechnungHelper.GetEingangsrechnungFromInvoice(invoice, buchungenVerdichten, requestInfos);
                    Console.WriteLine(buchungenVerdichten ? "Buchungen verdichtet:" : "Buchungen je Position:");
                    foreach (RESachkontenSplit buchung in eingangsrechnung.Buchungen)
                    {
                        Console.WriteLine($"  {buchung.AnteilDM,10:0.00} brutto, {buchung.MwstBetrag,8:0.00} MwSt zu {buchung.Mwst} %, Steuerschlüssel {buchung.Steuerschluessel}");
                    }

                    Console.WriteLine($"  Summe {eingangsrechnung.RBetrag:0.00}, MwSt {eingangsrechnung.RMwst:0.00}, Währung {eingangsrechnung.WaehrungCode} zum Kurs {eingangsrechnung.Kurs}, Skonto {eingangsrechnung.SkontoProzent} % in {eingangsrechnung.SkontoTg} Tagen, fällig {eingangsrechnung.FälligDatum:d}");
                }
            }
            catch (Exception e)
            {
                // Prints the inner message as well, since the outer one alone may hide the cause.
                Console.Error.WriteLine(e.Message);
                if (e.InnerException != null)
                {
                    Console.Error.WriteLine(e.InnerException.Message);
                }

                return 1;
            }

            // Runs only after a successful import; exceptions from here on are outside the try
            // block.
            Invoice outgoing = OutgoingInvoice.Create();
            foreach (ERechnungFormat format in Enum.GetValues<ERechnungFormat>())
            {
                // The file name is number plus format name, written to the working directory, and
                // WriteAllText overwrites an existing file.
                string file = $"{outgoing.Invoice_number.Value}-{format}.xml";
                File.WriteAllText(file,
                    ERechnungHelper.Export_ERechnung(outgoing, OutgoingInvoice.Rechnung(), format, requestInfos));
                Console.WriteLine($"Export {format}: {file}");
            }

            return 0;
        }
    }
}
