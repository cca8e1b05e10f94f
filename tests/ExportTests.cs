/*
 * Tests Export_ERechnung by writing the OutgoingInvoice invoice in each format and parsing the
 * text with XDocument. The tests check guideline ids, elements that are left out, line details,
 * VAT ids as endpoints and project references. Most tests read the output back through
 * Import_ERechnung, so a value has to survive both directions. Each test takes its own tenant
 * code, because the cost centre list and the settings are static, keyed by tenant and kept for the
 * whole run.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using valmetra.Standard.Base.Enums;
using valmetra.Standard.Global.Caching;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.Sonstige;
using valmetra.Standard.Global.Entities.Stammdaten;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;
using Xunit;
using static XInvoice.Tests.TestData;

namespace XInvoice.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Gives the tenant a VAT id and cost centre 7 with its own VAT id; the endpoint test
        /// expects exactly these two as seller ids.
        /// </summary>
        private static RequestInfos Tenant(int mandantenCode)
        {
            ApplicationService.Mandanten[mandantenCode] = new Mandant { UstID = "DE123456789" };
            CacheService.Kostenstellen[mandantenCode].Add(new Kostenstelle { Code = 7, UstIdNr = "LU15027442" });
            return new RequestInfos { MandantenCode = mandantenCode };
        }

        /// <summary>
        /// The value stays in the shared dictionary after the test, so only this tenant code sees
        /// it.
        /// </summary>
        private static void Set(RequestInfos requestInfos, GeneralSettingsDefinition setting, object value)
        {
            ApplicationService.GeneralSettings[(requestInfos.MandantenCode, setting)] = value;
        }

        /// <summary>
        /// Without a Rechnung, the one from OutgoingInvoice is used.
        /// </summary>
        private static string Export(ERechnungFormat format, RequestInfos requestInfos, Rechnung rechnung = null)
        {
            return ERechnungHelper.Export_ERechnung(OutgoingInvoice.Create(), rechnung ?? OutgoingInvoice.Rechnung(), format,
                requestInfos);
        }

        [Theory]
        [InlineData(ERechnungFormat.UBL, "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0")]
        [InlineData(ERechnungFormat.CII, "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0")]
        [InlineData(ERechnungFormat.Zugferd, "urn:cen.eu:en16931:2017")]
        [InlineData(ERechnungFormat.Facturx, "urn:cen.eu:en16931:2017#conformant#urn:factur-x.eu:1p0:extended")]
        public void Export_WritesEachFormatWithItsGuideline_AndImportsBack(ERechnungFormat format, string guideline)
        {
            string xml = Export(format, Tenant(201));

            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            XDocument doc = XDocument.Parse(xml);
            // UBL carries its guideline in CustomizationID under the root. The other three formats
            // are looked up in the same CII element, and Single requires that it appears exactly
            // once.
            Assert.Equal(guideline, format == ERechnungFormat.UBL
                ? doc.Root.Element(Cbc + "CustomizationID").Value
                : doc.Descendants(Ram + "GuidelineSpecifiedDocumentContextParameter").Single().Element(Ram + "ID").Value);

            Invoice invoice = ERechnungHelper.Import_ERechnung(TempFile(xml));
            Assert.Equal(("AR-2024-0815", "Muster GmbH", "Käufer AG"),
                (invoice.Invoice_number.Value, invoice.SELLER.Seller_name.Value, invoice.BUYER.Buyer_name.Value));
            Assert.Equal(new DateTime(2024, 3, 1), Date(invoice.Invoice_issue_date.Value));
            Assert.Equal(new DateTime(2024, 3, 31), Date(invoice.Payment_due_date.Value));
            Assert.Equal("DE02120300000000202051", invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Single().Payment_account_identifier.Value);
            Assert.Equal(new[] { (1000m, 100m, 19m), (18m, 9m, 7m) }, invoice.INVOICE_LINE.Select(x =>
                (Dec(x.Invoice_line_net_amount.Value), Dec(x.PRICE_DETAILS.Item_net_price.Value),
                    Dec(x.LINE_VAT_INFORMATION.Single().Invoiced_item_VAT_rate.Value))));
            // The breakdown carries the document allowance and charge: 1000 − 10 = 990 at 19 %
            // gives 188.10, and 18 + 5 = 23 at 7 % gives 1.61.
            Assert.Equal(new[] { (990m, 188.10m), (23m, 1.61m) }, invoice.VAT_BREAKDOWN.Select(x =>
                (Dec(x.VAT_category_taxable_amount.Value), Dec(x.VAT_category_tax_amount.Value))));
            Assert.Equal((10m, 5m), (Dec(invoice.DOCUMENT_LEVEL_ALLOWANCES.Single().Document_level_allowance_amount.Value),
                Dec(invoice.DOCUMENT_LEVEL_CHARGES.Single().Document_level_charge_amount.Value)));
            // 990 + 23 = 1013 net, and 1013 + 188.10 + 1.61 = 1202.71 due.
            Assert.Equal((1013m, 1202.71m), (Dec(invoice.DOCUMENT_TOTALS.Invoice_total_amount_without_VAT.Value),
                Dec(invoice.DOCUMENT_TOTALS.Amount_due_for_payment.Value)));
            Assert.Equal(new DateTime(2024, 2, 1), Date(invoice.PRECEDING_INVOICE_REFERENCE.Single().Preceding_Invoice_issue_date.Value));
        }

        [Theory]
        [InlineData(ERechnungFormat.UBL)]
        [InlineData(ERechnungFormat.CII)]
        public void Export_LeavesOutAnEmptyPrecedingInvoiceListAndMissingSellerIds(ERechnungFormat format)
        {
            Invoice invoice = OutgoingInvoice.Create();
            invoice.PRECEDING_INVOICE_REFERENCE = new PRECEDING_INVOICE_REFERENCEType[0];
            // UBL is given a missing seller id list, CII an empty one.
            invoice.SELLER.Seller_identifier = format == ERechnungFormat.UBL ? null : new identifier[0];

            Invoice back = ERechnungHelper.Import_ERechnung(TempFile(
                ERechnungHelper.Export_ERechnung(invoice, OutgoingInvoice.Rechnung(), format, Tenant(205))));

            // An empty list is not written, so the import reads it back as null rather than as an
            // empty array.
            Assert.Null(back.PRECEDING_INVOICE_REFERENCE);
            Assert.Equal("AR-2024-0815", back.Invoice_number.Value);
        }

        [Fact]
        public void ExportCii_KeepsLineAllowancesBesideCharges_WritesItemIdsWithoutAName_AndGoesWithoutPaymentInstructions()
        {
            Invoice invoice = OutgoingInvoice.Create();
            INVOICE_LINEType line = invoice.INVOICE_LINE[0];
            // The item ids must still be written when the item has no name.
            line.ITEM_INFORMATION.Item_name = null;
            line.INVOICE_LINE_ALLOWANCES = new[]
            {
                new INVOICE_LINE_ALLOWANCESType { Invoice_line_allowance_amount = new amount { Value = "1" }, Invoice_line_allowance_reason = new text { Value = "Rabatt" } }
            };
            line.INVOICE_LINE_CHARGES = new[]
            {
                new INVOICE_LINE_CHARGESType { Invoice_line_charge_amount = new amount { Value = "2" }, Invoice_line_charge_reason = new text { Value = "Fracht" } }
            };
            invoice.PAYMENT_INSTRUCTIONS = null;

            XDocument doc = XDocument.Parse(ERechnungHelper.Export_ERechnung(invoice, OutgoingInvoice.Rechnung(), ERechnungFormat.CII, Tenant(206)));

            XElement item = doc.Descendants(Ram + "IncludedSupplyChainTradeLineItem").First();
            XElement product = item.Element(Ram + "SpecifiedTradeProduct");
            Assert.Equal(("ART-1", "KA-1"), (product.Element(Ram + "SellerAssignedID").Value, product.Element(Ram + "BuyerAssignedID").Value));
            Assert.Equal(new[] { "Rabatt", "Fracht" }, item.Element(Ram + "SpecifiedLineTradeSettlement")
                .Elements(Ram + "SpecifiedTradeAllowanceCharge").Select(x => x.Element(Ram + "Reason").Value));
            // Without payment instructions, no payment means element is written at all.
            Assert.Empty(doc.Descendants(Ram + "SpecifiedTradeSettlementPaymentMeans"));
        }

        [Fact]
        public void ExportCii_WritesTheNetPriceBesideTheGrossPrice()
        {
            // Last picks the agreement of the second line, whose gross price is 10 and net price
            // 9.
            XElement agreement = XDocument.Parse(Export(ERechnungFormat.CII, Tenant(202)))
                .Descendants(Ram + "SpecifiedLineTradeAgreement").Last();

            Assert.Equal(10m, decimal.Parse(agreement.Element(Ram + "GrossPriceProductTradePrice").Element(Ram + "ChargeAmount").Value));
            Assert.Equal(9m, decimal.Parse(agreement.Element(Ram + "NetPriceProductTradePrice").Element(Ram + "ChargeAmount").Value));
        }

        [Fact]
        public void ExportUbl_WritesVatIdsAsEndpointIds_WhenTheSettingIsOn()
        {
            RequestInfos requestInfos = Tenant(203);
            // Each call exports and parses anew, so later setting changes take effect. Each
            // endpoint becomes "schemeID value".
            Func<Rechnung, string[]> endpoints = rechnung => XDocument.Parse(Export(ERechnungFormat.UBL, requestInfos, rechnung))
                .Descendants(Cbc + "EndpointID").Select(x => x.Attribute("schemeID").Value + " " + x.Value).ToArray();

            // With the setting unset, both endpoints are the parties' e-mail addresses.
            Assert.Equal(new[] { "EM rechnung@muster.de", "EM einkauf@kaeufer.de" }, endpoints(null));

            Set(requestInfos, GeneralSettingsDefinition.ERechnungExportEndpointId, 1);
            // The seller's comes from the tenant; the buyer's from Nebenadresse2's partner.
            Assert.Equal(new[] { "9930 DE123456789", "9925 BE0123456789" }, endpoints(null));

            // The seller's from the Rechnung's cost centre; the buyer's from HauptAdresse's partner
            // when Nebenadresse2 has none.
            Set(requestInfos, GeneralSettingsDefinition.ErpKostenstelleAlsRechnungsNummernkreis, 1);
            // A fresh Rechnung is taken so that the null partner does not leak into later calls.
            // The LU id is expected because this Rechnung points at cost centre 7.
            Rechnung rechnung = OutgoingInvoice.Rechnung();
            rechnung.Nebenadresse2.Geschaeftspartner = null;
            // Both DE ids get the same scheme, so the scheme goes with the id and not with the
            // party.
            Assert.Equal(new[] { "9938 LU15027442", "9930 DE987654321" }, endpoints(rechnung));

            // A cost centre without a VAT id keeps the tenant's.
            rechnung.Kostenstelle = 8;
            // Cost centre 8 is not cached, so the seller's id falls back to the tenant's.
            Assert.Equal("9930 DE123456789", endpoints(rechnung)[0]);
        }

        [Fact]
        public void ExportCii_AddsTheProjectToEveryLine_WhenTheSettingIsOn()
        {
            RequestInfos requestInfos = Tenant(204);
            Set(requestInfos, GeneralSettingsDefinition.ERechnungProjektAnzeigen, 1);
            Set(requestInfos, GeneralSettingsDefinition.StandardTypERechnungProjekt, "AEP");

            var references = XDocument.Parse(Export(ERechnungFormat.CII, requestInfos))
                .Descendants(Ram + "SpecifiedLineTradeSettlement")
                .Select(line => line.Elements(Ram + "AdditionalReferencedDocument")
                    .Select(x => (x.Element(Ram + "IssuerAssignedID").Value, x.Element(Ram + "TypeCode").Value,
                        x.Element(Ram + "ReferenceTypeCode").Value)).ToArray()).ToArray();

            // Each line keeps its own object reference, AAA, and gets the project's name with the
            // type set for the tenant, AEP; both use type code 130.
            Assert.Equal(new[] { ("OBJ-1", "130", "AAA"), ("Neubau Halle 3", "130", "AEP") }, references[0]);
            Assert.Equal(new[] { ("OBJ-2", "130", "AAA"), ("Neubau Halle 3", "130", "AEP") }, references[1]);
        }
    }
}
