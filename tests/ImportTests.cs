/*
 * Checks that the e-invoice import maps a CII test file and a UBL test file onto the same Invoice
 * model. Two tests compare the mapped fields of the unedited files. Three edit the XML first
 * through Variant, then check how missing, repeated or unusual elements are handled, and one feeds
 * in a file that is not XML. Model values come back as strings, so Dec and Date from TestData turn
 * them into decimal and DateTime before comparing. The shared document-level checks sit in
 * AssertDocumentAllowanceAndCharge, so both files must carry one allowance and one charge with the
 * same numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Xunit;
using static XInvoice.Tests.TestData;

namespace XInvoice.Tests
{
    /// <summary>
    /// Each test imports or builds its own Invoice, so no state is carried between tests and they
    /// can run in any order.
    /// </summary>
    public class ImportTests
    {
        [Fact]
        public void ImportCii_GivesTheFilesValues()
        {
            // The edited-variant tests below start from this same CII file, so changing its
            // content also changes what those tests start from.
            Invoice invoice = Import("invoice-cii.xml");

            Assert.Equal("RE-2024-001", invoice.Invoice_number.Value);
            Assert.Equal("380", invoice.Invoice_type_code.Value);
            Assert.Equal(new DateTime(2024, 1, 15), Date(invoice.Invoice_issue_date.Value));
            Assert.Equal("EUR", invoice.Invoice_currency_code.Value);
            Assert.Equal("AAI", invoice.INVOICE_NOTE.Single().Invoice_note_subject_code.Value);
            Assert.Equal("Lieferung gemäß Auftrag 4711.", invoice.INVOICE_NOTE.Single().Invoice_note.Value);

            // The lines are read by index before the count is asserted, so a file with fewer than
            // two lines fails here with an index error rather than at the length check.
            INVOICE_LINEType first = invoice.INVOICE_LINE[0], second = invoice.INVOICE_LINE[1];
            Assert.Equal(2, invoice.INVOICE_LINE.Length);
            Assert.Equal("Beratung", first.ITEM_INFORMATION.Item_name.Value);
            Assert.Equal("BER-01", first.ITEM_INFORMATION.Item_Sellers_identifier.Value);
            Assert.Equal(10m, Dec(first.Invoiced_quantity.Value));
            Assert.Equal("HUR", first.Invoiced_quantity_unit_of_measure_code.Value);
            Assert.Equal(100m, Dec(first.PRICE_DETAILS.Item_net_price.Value));
            // The 1020 equals 10 hours at 100 plus the line charge of 20 asserted below, so the
            // line net amount already includes the line's own charge.
            Assert.Equal(1020m, Dec(first.Invoice_line_net_amount.Value));
            Assert.Equal(19m, Dec(first.LINE_VAT_INFORMATION.Single().Invoiced_item_VAT_rate.Value));
            // The line's allowances and charges are split by their indicator.
            Assert.Empty(first.INVOICE_LINE_ALLOWANCES);
            Assert.Equal("Anfahrt", first.INVOICE_LINE_CHARGES.Single().Invoice_line_charge_reason.Value);
            Assert.Equal(20m, Dec(first.INVOICE_LINE_CHARGES.Single().Invoice_line_charge_amount.Value));
            // The second line carries only an allowance of 5, so an indicator mix-up would move it
            // into the charges and fail both this check and the empty check after it.
            Assert.Equal(5m, Dec(second.INVOICE_LINE_ALLOWANCES.Single().Invoice_line_allowance_amount.Value));
            Assert.Empty(second.INVOICE_LINE_CHARGES);
            // The unit is the billed quantity's, even where the gross price has no base quantity.
            Assert.Equal("H87", second.Invoiced_quantity_unit_of_measure_code.Value);
            Assert.Equal(7m, Dec(second.LINE_VAT_INFORMATION.Single().Invoiced_item_VAT_rate.Value));

            Assert.Equal("Muster GmbH", invoice.SELLER.Seller_name.Value);
            Assert.Equal("DE123456789", invoice.SELLER.Seller_VAT_identifier.Value);
            Assert.Equal("max@muster.de", invoice.SELLER.SELLER_CONTACT.Seller_contact_email_address.Value);
            Assert.Equal("Berlin", invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_city.Value);
            Assert.Equal("K-4711", invoice.BUYER.Buyer_identifier.Value);
            Assert.Equal("DE987654321", invoice.BUYER.Buyer_VAT_identifier.Value);
            Assert.Equal("Erika Beispiel", invoice.BUYER.BUYER_CONTACT.Buyer_contact_point.Value);
            Assert.Equal("80331", invoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_post_code.Value);
            Assert.Equal("LAGER-1", invoice.DELIVERY_INFORMATION.Deliver_to_location_identifier.Value);
            Assert.Equal(new DateTime(2024, 1, 10), Date(invoice.DELIVERY_INFORMATION.Actual_delivery_date.Value));
            Assert.Equal("DE02120300000000202051",
                invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Single().Payment_account_identifier.Value);
            Assert.Equal("BYLADEM1001",
                invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Single().Payment_service_provider_identifier.Value);
            // The terms are compared as one string, so the import must pass the hash-delimited
            // text through unchanged rather than splitting it.
            Assert.Equal("#SKONTO#TAGE=14#PROZENT=2.00#", invoice.Payment_terms.Value);
            Assert.Equal(new DateTime(2024, 2, 14), Date(invoice.Payment_due_date.Value));

            // Sequences are compared element by element, so the breakdown must keep file order
            // with 19 % first. Worked example: 1010 is the 19 % line's 1020 less the document
            // allowance of 10, and 1010 × 0.19 = 191.90. Likewise 50 is the 7 % line's 45 plus the
            // document charge of 5, and 50 × 0.07 = 3.50.
            Assert.Equal(new[] { 191.90m, 3.50m }, invoice.VAT_BREAKDOWN.Select(x => Dec(x.VAT_category_tax_amount.Value)));
            Assert.Equal(new[] { 1010m, 50m }, invoice.VAT_BREAKDOWN.Select(x => Dec(x.VAT_category_taxable_amount.Value)));
            // The document's allowances and charges are split by their indicator too.
            AssertDocumentAllowanceAndCharge(invoice);

            DOCUMENT_TOTALSType totals = invoice.DOCUMENT_TOTALS;
            // Worked example: 1065 − 10 + 5 = 1060 without VAT, and 1060 + 191.90 + 3.50 =
            // 1255.40. The amount due matches the total with VAT.
            Assert.Equal(new[] { 1065m, 10m, 5m, 1060m, 1255.40m, 1255.40m },
                new[] { totals.Sum_of_Invoice_line_net_amount, totals.Sum_of_allowances_on_document_level,
                    totals.Sum_of_charges_on_document_level, totals.Invoice_total_amount_without_VAT,
                    totals.Invoice_total_amount_with_VAT, totals.Amount_due_for_payment }.Select(x => Dec(x.Value)));
            Assert.Equal("RE-2023-099", invoice.PRECEDING_INVOICE_REFERENCE.Single().Preceding_Invoice_reference.Value);
            Assert.Equal(new DateTime(2023, 12, 20),
                Date(invoice.PRECEDING_INVOICE_REFERENCE.Single().Preceding_Invoice_issue_date.Value));
            Assert.Equal(new DateTime(2024, 1, 1), Date(invoice.INVOICING_PERIOD.Invoicing_period_start_date.Value));
            Assert.Equal(new DateTime(2024, 1, 31), Date(invoice.INVOICING_PERIOD.Invoicing_period_end_date.Value));
        }

        [Fact]
        public void ImportUbl_GivesTheFilesValues()
        {
            Invoice invoice = Import("invoice-ubl.xml");

            // The UBL file holds the same invoice as the CII file, so matching values here show
            // that both syntaxes land in the same fields.
            Assert.Equal("RE-2024-001", invoice.Invoice_number.Value);
            Assert.Equal(new DateTime(2024, 1, 15), Date(invoice.Invoice_issue_date.Value));
            Assert.Equal(new DateTime(2024, 2, 14), Date(invoice.Payment_due_date.Value));
            Assert.Equal("04011000-12345-34", invoice.Buyer_reference.Value);
            Assert.Equal("Lieferung gemäß Auftrag 4711.", invoice.INVOICE_NOTE.Single().Invoice_note.Value);

            INVOICE_LINEType first = invoice.INVOICE_LINE[0], second = invoice.INVOICE_LINE[1];
            Assert.Equal(2, invoice.INVOICE_LINE.Length);
            // Tuples compare several fields in one assertion, and a failure shows every part, not
            // only the first mismatch.
            Assert.Equal(("Beratung", "Beratung vor Ort", "BER-01"), (first.ITEM_INFORMATION.Item_name.Value,
                first.ITEM_INFORMATION.Item_description.Value, first.ITEM_INFORMATION.Item_Sellers_identifier.Value));
            Assert.Equal((10m, "HUR", 1020m, 100m), (Dec(first.Invoiced_quantity.Value),
                first.Invoiced_quantity_unit_of_measure_code.Value, Dec(first.Invoice_line_net_amount.Value),
                Dec(first.PRICE_DETAILS.Item_net_price.Value)));
            Assert.Equal(("S", 19m), (first.LINE_VAT_INFORMATION.Single().Invoiced_item_VAT_category_code.Value,
                Dec(first.LINE_VAT_INFORMATION.Single().Invoiced_item_VAT_rate.Value)));
            Assert.Equal(7m, Dec(second.LINE_VAT_INFORMATION.Single().Invoiced_item_VAT_rate.Value));
            // Item attributes are asserted only on the second line, which is the one that has them
            // in this file.
            Assert.Equal(("Auflage", "3"), (second.ITEM_INFORMATION.ITEM_ATTRIBUTES.Single().Item_attribute_name.Value,
                second.ITEM_INFORMATION.ITEM_ATTRIBUTES.Single().Item_attribute_value.Value));

            // The legal entity's name is the seller's name, the party name its trading name.
            Assert.Equal(("Muster GmbH", "Muster"), (invoice.SELLER.Seller_name.Value, invoice.SELLER.Seller_trading_name.Value));
            Assert.Equal("DE123456789", invoice.SELLER.Seller_VAT_identifier.Value);
            Assert.Equal("rechnung@muster.de", invoice.SELLER.Seller_electronic_address.Value);
            Assert.Equal("+49 30 123456", invoice.SELLER.SELLER_CONTACT.Seller_contact_telephone_number.Value);
            Assert.Equal("Hauptstraße 1", invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_1.Value);
            Assert.Equal(("Käufer AG", "K-4711", "DE987654321"), (invoice.BUYER.Buyer_name.Value,
                invoice.BUYER.Buyer_identifier.Value, invoice.BUYER.Buyer_VAT_identifier.Value));
            Assert.Equal("erika@kaeufer.de", invoice.BUYER.BUYER_CONTACT.Buyer_contact_email_address.Value);
            Assert.Equal("München", invoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_city.Value);
            Assert.Equal(("LAGER-1", "Käufer AG Lager", "Lagerstraße 9"),
                (invoice.DELIVERY_INFORMATION.Deliver_to_location_identifier.Value,
                    invoice.DELIVERY_INFORMATION.Deliver_to_party_name.Value,
                    invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_address_line_1.Value));
            Assert.Equal(new DateTime(2024, 1, 10), Date(invoice.DELIVERY_INFORMATION.Actual_delivery_date.Value));
            Assert.Equal(("58", "RE-2024-001"), (invoice.PAYMENT_INSTRUCTIONS.Payment_means_type_code.Value,
                invoice.PAYMENT_INSTRUCTIONS.Remittance_information.Value));
            Assert.Equal(("DE02120300000000202051", "BYLADEM1001"),
                (invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Single().Payment_account_identifier.Value,
                    invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Single().Payment_service_provider_identifier.Value));
            Assert.Equal("#SKONTO#TAGE=14#PROZENT=2.00#", invoice.Payment_terms.Value);

            // Each breakdown entry is checked as category, rate, taxable amount and tax, again in
            // file order.
            Assert.Equal(new[] { ("S", 19m, 1010m, 191.90m), ("S", 7m, 50m, 3.50m) }, invoice.VAT_BREAKDOWN.Select(x =>
                (x.VAT_category_code.Value, Dec(x.VAT_category_rate.Value), Dec(x.VAT_category_taxable_amount.Value),
                    Dec(x.VAT_category_tax_amount.Value))));
            AssertDocumentAllowanceAndCharge(invoice);

            DOCUMENT_TOTALSType totals = invoice.DOCUMENT_TOTALS;
            // The document-level sums are not listed here because the helper above checks each
            // allowance and charge. A paid amount of 0 leaves the amount due equal to the total
            // with VAT.
            Assert.Equal(new[] { 1065m, 1060m, 1255.40m, 0m, 1255.40m },
                new[] { totals.Sum_of_Invoice_line_net_amount, totals.Invoice_total_amount_without_VAT,
                    totals.Invoice_total_amount_with_VAT, totals.Paid_amount, totals.Amount_due_for_payment }
                    .Select(x => Dec(x.Value)));
            Assert.Equal("RE-2023-099", invoice.PRECEDING_INVOICE_REFERENCE.Single().Preceding_Invoice_reference.Value);
            Assert.Equal(new DateTime(2023, 12, 20),
                Date(invoice.PRECEDING_INVOICE_REFERENCE.Single().Preceding_Invoice_issue_date.Value));
            Assert.Equal(new DateTime(2024, 1, 1), Date(invoice.INVOICING_PERIOD.Invoicing_period_start_date.Value));
            Assert.Equal(new DateTime(2024, 1, 31), Date(invoice.INVOICING_PERIOD.Invoicing_period_end_date.Value));
        }

        [Fact]
        public void ImportCii_DropsNotesWithoutContent_MapsReferencesByTypeCode_AndSkipsDatesNotEightLong()
        {
            // The edits take away the note's content and insert three referenced documents with
            // type codes 50, 130 and 916. They also write the due date in a ten-character dashed
            // form and shorten the period end to six characters.
            Invoice invoice = ERechnungHelper.Import_ERechnung(Variant("invoice-cii.xml", doc =>
            {
                doc.Descendants(Ram + "IncludedNote").Single().Element(Ram + "Content").Remove();
                // AddAfterSelf with several arguments inserts them in the given order, directly
                // after the buyer party.
                doc.Descendants(Ram + "BuyerTradeParty").Single().AddAfterSelf(
                    Reference("LOS-3", "50"), Reference("OBJ-9", "130"), Reference("ANDERES", "916"));
                doc.Descendants(Ram + "DueDateDateTime").Single().Element(Udt + "DateTimeString").Value = "2024-02-14";
                doc.Descendants(Ram + "EndDateTime").Single().Element(Udt + "DateTimeString").Value = "202401";
            }));

            // Assert.Empty throws on null, so a note without content must leave an empty array
            // rather than no array.
            Assert.Empty(invoice.INVOICE_NOTE);
            // Type code 50 fills the tender or lot reference and 130 the invoiced object
            // identifier. The 916 reference must overwrite neither of them.
            Assert.Equal("LOS-3", invoice.Tender_or_lot_reference.Value);
            Assert.Equal("OBJ-9", invoice.Invoiced_object_identifier.Value);
            // Neither date is eight characters long, so both are skipped rather than parsed. Only
            // the end date is broken, yet the whole invoicing period is null, so one skipped date
            // drops its group.
            Assert.Null(invoice.Payment_due_date);
            Assert.Null(invoice.INVOICING_PERIOD);
        }

        [Fact]
        public void ImportUbl_TellsVatFromOtherTaxSchemes_AndLeavesMissingGroupsOut()
        {
            Invoice invoice = ERechnungHelper.Import_ERechnung(Variant("invoice-ubl.xml", doc =>
            {
                // A second tax scheme with ID "FC" is added after the seller's VAT scheme, so the
                // import must tell the two apart by scheme ID, not by position.
                XElement seller = doc.Descendants(Cac + "AccountingSupplierParty").Single();
                XElement taxScheme = seller.Descendants(Cac + "PartyTaxScheme").Single();
                taxScheme.AddAfterSelf(new XElement(Cac + "PartyTaxScheme", new XElement(Cbc + "CompanyID", "12/345/67890"),
                    new XElement(Cac + "TaxScheme", new XElement(Cbc + "ID", "FC"))));
                // Whole groups are removed: the buyer's postal address, the last line's price and
                // the monetary total.
                doc.Descendants(Cac + "AccountingCustomerParty").Single().Descendants(Cac + "PostalAddress").Remove();
                doc.Descendants(Cac + "InvoiceLine").Last().Element(Cac + "Price").Remove();
                doc.Descendants(Cac + "LegalMonetaryTotal").Remove();
            }));

            // The VAT identifier still comes from the first scheme, while the other scheme's
            // CompanyID goes to the tax registration identifier, so neither overwrites the other.
            Assert.Equal("DE123456789", invoice.SELLER.Seller_VAT_identifier.Value);
            Assert.Equal("12/345/67890", invoice.SELLER.Seller_tax_registration_identifier.Value);
            Assert.Null(invoice.BUYER.BUYER_POSTAL_ADDRESS);
            // Reading Item_net_price through PRICE_DETAILS would throw if PRICE_DETAILS were null,
            // so the price group must still exist with only its net price missing.
            Assert.Null(invoice.INVOICE_LINE[1].PRICE_DETAILS.Item_net_price);
            Assert.Null(invoice.DOCUMENT_TOTALS);
        }

        [Fact]
        public void Import_KeepsEveryDocumentAllowanceAndCharge_AndEveryCiiPaymentAccount()
        {
            Invoice cii = ERechnungHelper.Import_ERechnung(Variant("invoice-cii.xml", doc =>
            {
                // Elements on the header settlement picks only its direct children, so the
                // line-level allowances and charges are not copied. Each copy gets an amount of
                // 1.00, and each payment means gets a second copy holding another IBAN.
                AddCopies(doc.Descendants(Ram + "ApplicableHeaderTradeSettlement").Single().Elements(Ram + "SpecifiedTradeAllowanceCharge"),
                    Ram + "ActualAmount", "1.00");
                AddCopies(doc.Descendants(Ram + "SpecifiedTradeSettlementPaymentMeans"), Ram + "IBANID", "DE89370400440532013000");
            }));
            Invoice ubl = ERechnungHelper.Import_ERechnung(Variant("invoice-ubl.xml", doc =>
                AddCopies(doc.Root.Elements(Cac + "AllowanceCharge"), Cbc + "Amount", "1.00")));

            foreach (Invoice invoice in new[] { cii, ubl })
            {
                // Each copy sits right after its original, so the expected order is original then
                // copy: 10 then 1, and 5 then 1.
                Assert.Equal(new[] { 10m, 1m }, invoice.DOCUMENT_LEVEL_ALLOWANCES.Select(x => Dec(x.Document_level_allowance_amount.Value)));
                Assert.Equal(new[] { 5m, 1m }, invoice.DOCUMENT_LEVEL_CHARGES.Select(x => Dec(x.Document_level_charge_amount.Value)));
            }
            // Only CII is checked for a second account, because only the CII variant had its
            // payment means copied.
            Assert.Equal(new[] { "DE02120300000000202051", "DE89370400440532013000" },
                cii.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Select(x => x.Payment_account_identifier.Value));
        }

        [Fact]
        public void Import_OfAFileThatIsNotXml_FailsWithTheCheckMessage()
        {
            // Assert.Throws matches the exact type, so the import must wrap the XmlException in a
            // plain Exception carrying this fixed message, not throw a subclass.
            Exception e = Assert.Throws<Exception>(() => ERechnungHelper.Import_ERechnung(File("not-xml.txt")));

            Assert.Equal("Fehler beim Prüfen der Datei.", e.Message);
            Assert.IsType<XmlException>(e.InnerException);
        }

        /// <summary>
        /// Both test files hold the same allowance and charge, which each syntax keeps apart by
        /// their indicator.
        /// </summary>
        private static void AssertDocumentAllowanceAndCharge(Invoice invoice)
        {
            // Single fails when there is more than one entry, so this helper suits only the
            // unedited files, not the variant with copied allowances.
            DOCUMENT_LEVEL_ALLOWANCESType allowance = invoice.DOCUMENT_LEVEL_ALLOWANCES.Single();
            // The allowance's base is 1020 at 19 %, the amount of the first line in both files.
            Assert.Equal((10m, 1020m, 19m, "Treuerabatt"), (Dec(allowance.Document_level_allowance_amount.Value),
                Dec(allowance.Document_level_allowance_base_amount.Value),
                Dec(allowance.Document_level_allowance_VAT_rate.Value), allowance.Document_level_allowance_reason.Value));
            DOCUMENT_LEVEL_CHARGESType charge = invoice.DOCUMENT_LEVEL_CHARGES.Single();
            Assert.Equal((5m, 0m, 7m, "Versand"), (Dec(charge.Document_level_charge_amount.Value),
                Dec(charge.Document_level_charge_base_amount.Value), Dec(charge.Document_level_charge_VAT_rate.Value),
                charge.Document_level_charge_reason.Value));
        }

        /// <summary>
        /// Adds after each element a copy of it whose descendant of the given name holds the value.
        /// </summary>
        private static void AddCopies(IEnumerable<XElement> elements, XName name, string value)
        {
            // ToList takes the elements before any insertion, so the copies added as siblings are
            // not visited and copied again while the lazy enumeration runs.
            foreach (XElement element in elements.ToList())
            {
                // The XElement copy constructor copies the whole subtree, so editing the copy
                // leaves the original's values alone.
                XElement copy = new XElement(element);
                // Single throws unless the copied element holds exactly one descendant with this
                // name, so the name must pick out one element per copy.
                copy.Descendants(name).Single().Value = value;
                element.AddAfterSelf(copy);
            }
        }

        /// <summary>
        /// Builds a referenced document carrying only an ID and a type code, so any field the
        /// import fills from it depends on the type code alone.
        /// </summary>
        private static XElement Reference(string id, string typeCode)
        {
            return new XElement(Ram + "AdditionalReferencedDocument", new XElement(Ram + "IssuerAssignedID", id),
                new XElement(Ram + "TypeCode", typeCode));
        }
    }
}
