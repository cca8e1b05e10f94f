/*
 * Converts a deserialized UBL invoice into a new XInvoice.Invoice in one pass. The source is read
 * in a fixed sequence: header fields, references, seller, buyer, payee, tax representative,
 * delivery, payment, lines, VAT breakdown, allowances and charges, totals, period and preceding
 * invoice. Most missing optional values become empty strings, and missing numeric values become
 * zero. Where the source holds a list but the target holds one value, only the first element is
 * taken. Some target groups are always created even when the source has no data for them, so
 * callers may see objects whose fields are empty.
 */
using System.Collections.Generic;
using System.Linq;
using ERechnungUBL;

namespace XInvoice
{
    public static partial class ERechnungHelper
    {
        /// <summary>
        /// Konvertierung einer von der UBL of der eRechnung des Bundes erzeugten Rechnung in ein ZUGFeRD Invoice 
        /// </summary>
        public static XInvoice.Invoice ConvertInvoiceUBL2Invoice(ERechnungUBL.InvoiceType invoice)
        {

            // Konvertierung nach ZUGFeRD
            XInvoice.Invoice convertedInvoice = new XInvoice.Invoice();

            // A missing ID yields an empty identifier rather than a null one, so Invoice_number is
            // always set.
            convertedInvoice.Invoice_number = new identifier { Value = invoice.ID?.Value ?? "" };

            // Both dates are optional and are only assigned when present, so an absent date leaves
            // the target field null instead of an empty date. The text comes from the value's own
            // ToString.
            if (invoice.IssueDate != null) convertedInvoice.Invoice_issue_date = new date { Value = invoice.IssueDate.Value.ToString() };
            if (invoice.DueDate != null) convertedInvoice.Payment_due_date = new date { Value = invoice.DueDate.Value.ToString() };

            // InvoiceTypeCode is read without a null-conditional, so the input must carry a type
            // code for the conversion to proceed.
            convertedInvoice.Invoice_type_code = new code { Value = invoice.InvoiceTypeCode.Value };
            convertedInvoice.Invoice_currency_code = new code { Value = invoice.DocumentCurrencyCode?.Value ?? "" };

            convertedInvoice.Buyer_reference = new text { Value = invoice.BuyerReference?.Value ?? "" };

            // A null or empty note list leaves INVOICE_NOTE unset. Otherwise every source note
            // becomes one target note, in the same order.
            if ((invoice.Note != null) && (invoice.Note.Any()))
            {
                var notes = new List<INVOICE_NOTEType>();
                foreach (var invoiceNote in invoice.Note)
                {
                    notes.Add(new INVOICE_NOTEType { Invoice_note = new text { Value = invoiceNote.Value } });
                }
                convertedInvoice.INVOICE_NOTE = notes.ToArray();
            }

            // Both order references share the same OrderReference node. A missing node turns each
            // of them into an empty reference, not a null one.
            convertedInvoice.Purchase_order_reference = new document_reference { Value = invoice?.OrderReference?.ID?.Value ?? "" };
            convertedInvoice.Sales_order_reference = new document_reference { Value = invoice?.OrderReference?.SalesOrderID?.Value ?? "" };
            // For each of the following reference lists, only the first element is converted, and
            // an empty or null list leaves the target field untouched.
            if ((invoice.DespatchDocumentReference != null) && (invoice.DespatchDocumentReference.Any()))
            {
                convertedInvoice.Despatch_advice_reference = new document_reference { Value = invoice.DespatchDocumentReference.First()?.ID?.Value ?? "" };
            }
            if ((invoice.ContractDocumentReference != null) && (invoice.ContractDocumentReference.Any()))
            {
                convertedInvoice.Contract_reference = new document_reference { Value = invoice.ContractDocumentReference.First()?.ID?.Value ?? "" };
            }
            if ((invoice.ProjectReference != null) && (invoice.ProjectReference.Any()))
            {
                convertedInvoice.Project_reference = new document_reference { Value = invoice.ProjectReference.First()?.ID?.Value ?? "" };
            }
            if ((invoice.OriginatorDocumentReference != null) && (invoice.OriginatorDocumentReference.Any()))
            {
                convertedInvoice.Tender_or_lot_reference = new document_reference { Value = invoice.OriginatorDocumentReference?.First()?.ID?.Value ?? "" };
            }
            if ((invoice.ReceiptDocumentReference != null) && (invoice.ReceiptDocumentReference.Any()))
            {
                convertedInvoice.Receiving_advice_reference = new document_reference { Value = invoice.ReceiptDocumentReference?.First()?.ID?.Value ?? "" };
            }
            // The first additional document reference is mapped to the invoiced object identifier.
            // Any further additional references are not carried over.
            if ((invoice?.AdditionalDocumentReference != null) && (invoice.AdditionalDocumentReference.Any()))
            {
                convertedInvoice.Invoiced_object_identifier = new identifier { Value = invoice.AdditionalDocumentReference.First().ID?.Value ?? "" };
            }

            // SELLER is always created. AccountingSupplierParty itself is dereferenced directly,
            // so a supplier party must be present.
            convertedInvoice.SELLER = new SELLERType();
            convertedInvoice.SELLER.Seller_electronic_address = new identifier { Value = invoice.AccountingSupplierParty.Party?.EndpointID?.Value ?? "" };
            // Seller_identifier is always a one-element array, holding an empty value when the
            // first party identification has no ID.
            convertedInvoice.SELLER.Seller_identifier = new identifier[] { new identifier { Value = invoice.AccountingSupplierParty.Party?.PartyIdentification?.First()?.ID?.Value ?? "" } };
            // The trading name is taken from the first PartyName only.
            if ((invoice.AccountingSupplierParty.Party.PartyName != null) && (invoice.AccountingSupplierParty.Party.PartyName.Any()))
            {
                convertedInvoice.SELLER.Seller_trading_name = new text { Value = invoice.AccountingSupplierParty.Party.PartyName.First().Name.Value };
            }
            // The seller postal address object is always created. Each field falls back to an
            // empty string when PostalAddress or the specific element is missing.
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS = new SELLER_POSTAL_ADDRESSType();
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_1 = new text { Value = invoice.AccountingSupplierParty.Party.PostalAddress?.StreetName?.Value ?? "" };
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_2 = new text { Value = invoice.AccountingSupplierParty.Party.PostalAddress?.AdditionalStreetName?.Value ?? "" };
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_3 = new text { Value = invoice.AccountingSupplierParty.Party.PostalAddress?.AddressLine?.First()?.Line?.Value ?? "" };
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_city = new text { Value = invoice.AccountingSupplierParty.Party.PostalAddress?.CityName?.Value ?? "" };
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_post_code = new text { Value = invoice.AccountingSupplierParty.Party.PostalAddress?.PostalZone?.Value ?? "" };
            convertedInvoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_country_code = new code { Value = invoice.AccountingSupplierParty.Party.PostalAddress?.Country?.IdentificationCode?.Value ?? "" };

            // Each tax scheme is routed by its scheme ID. A scheme whose ID equals "VAT" fills the
            // VAT identifier, and any other ID fills the tax registration identifier. The loop
            // overwrites rather than accumulates, so with two non-VAT schemes the second one's
            // CompanyID wins. The collection, TaxScheme and CompanyID are dereferenced without
            // null checks.
            foreach (var taxScheme in invoice.AccountingSupplierParty.Party.PartyTaxScheme)
            {
                if (taxScheme.TaxScheme.ID.Value == "VAT")
                    convertedInvoice.SELLER.Seller_VAT_identifier = new identifier { Value = taxScheme.CompanyID.Value };
                else
                    convertedInvoice.SELLER.Seller_tax_registration_identifier = new identifier { Value = taxScheme.CompanyID.Value };
            }

            // Registration name and legal registration identifier both come from the first legal
            // entity. They are only set when at least one entity exists.
            if ((invoice.AccountingSupplierParty.Party.PartyLegalEntity != null) && (invoice.AccountingSupplierParty.Party.PartyLegalEntity.Any()))
            {
                convertedInvoice.SELLER.Seller_name = new text { Value = invoice.AccountingSupplierParty.Party.PartyLegalEntity?.First()?.RegistrationName?.Value ?? "" };
                convertedInvoice.SELLER.Seller_legal_registration_identifier = new identifier { Value = invoice.AccountingSupplierParty.Party.PartyLegalEntity?.First()?.CompanyID?.Value ?? "" }; ;
            }

            // SELLER_CONTACT is only created when the source has a Contact. Its three fields then
            // default to empty strings individually.
            if (invoice.AccountingSupplierParty.Party.Contact != null)
            {
                convertedInvoice.SELLER.SELLER_CONTACT = new SELLER_CONTACTType();
                convertedInvoice.SELLER.SELLER_CONTACT.Seller_contact_point = new text { Value = invoice.AccountingSupplierParty.Party.Contact?.Name?.Value ?? "" };
                convertedInvoice.SELLER.SELLER_CONTACT.Seller_contact_telephone_number = new text { Value = invoice.AccountingSupplierParty.Party.Contact?.Telephone?.Value ?? "" };
                convertedInvoice.SELLER.SELLER_CONTACT.Seller_contact_email_address = new text { Value = invoice.AccountingSupplierParty.Party.Contact?.ElectronicMail?.Value ?? "" };
            }

            // BUYER is always created. The electronic address uses a fully null-conditional chain,
            // but the following blocks access AccountingCustomerParty.Party directly.
            convertedInvoice.BUYER = new BUYERType();
            convertedInvoice.BUYER.Buyer_electronic_address = new identifier { Value = invoice?.AccountingCustomerParty?.Party?.EndpointID?.Value ?? "" };
            if ((invoice.AccountingCustomerParty.Party.PartyIdentification != null) && (invoice.AccountingCustomerParty.Party.PartyIdentification.Any()))
            {
                // Unlike the seller, the buyer identifier is a single identifier rather than an
                // array.
                convertedInvoice.BUYER.Buyer_identifier = new identifier { Value = invoice.AccountingCustomerParty.Party.PartyIdentification?.First()?.ID?.Value ?? "" };
            }

            if ((invoice.AccountingCustomerParty.Party.PartyName != null) && (invoice.AccountingCustomerParty.Party.PartyName.Any()))
            {
                convertedInvoice.BUYER.Buyer_trading_name = new text { Value = invoice.AccountingCustomerParty.Party.PartyName?.First()?.Name?.Value ?? "" };
            }
            if (invoice.AccountingCustomerParty.Party.PostalAddress != null)
            {
                convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS = new BUYER_POSTAL_ADDRESSType();
                convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_address_line_1 = new text { Value = invoice.AccountingCustomerParty.Party.PostalAddress.StreetName?.Value ?? "" };
                convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_address_line_2 = new text { Value = invoice.AccountingCustomerParty.Party.PostalAddress.AdditionalStreetName?.Value ?? "" };
                if ((invoice.AccountingCustomerParty.Party.PostalAddress.AddressLine != null) && (invoice.AccountingCustomerParty.Party.PostalAddress.AddressLine.Any()))
                {
                    convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_address_line_3 = new text { Value = invoice.AccountingCustomerParty.Party.PostalAddress.AddressLine.First().Line?.Value ?? "" };
                }
                convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_city = new text { Value = invoice.AccountingCustomerParty.Party.PostalAddress.CityName?.Value ?? "" };
                convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_post_code = new text { Value = invoice.AccountingCustomerParty.Party.PostalAddress.PostalZone?.Value ?? "" };
                convertedInvoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_country_code = new code { Value = invoice.AccountingCustomerParty.Party.PostalAddress.Country.IdentificationCode?.Value ?? "" };
            }

            // The buyer VAT identifier is the CompanyID of the first tax scheme, whatever that
            // scheme's ID is. The seller, by contrast, is routed by scheme ID.
            if ((invoice.AccountingCustomerParty.Party.PartyTaxScheme != null) && (invoice.AccountingCustomerParty.Party.PartyTaxScheme.Any()))
            {
                convertedInvoice.BUYER.Buyer_VAT_identifier = new identifier { Value = invoice.AccountingCustomerParty.Party.PartyTaxScheme?.First()?.CompanyID?.Value ?? "" };
            }

            if ((invoice.AccountingCustomerParty.Party.PartyLegalEntity != null) && (invoice.AccountingCustomerParty.Party.PartyLegalEntity.Any()))
            {
                convertedInvoice.BUYER.Buyer_name = new text { Value = invoice.AccountingCustomerParty.Party.PartyLegalEntity?.First()?.RegistrationName?.Value ?? "" };
                convertedInvoice.BUYER.Buyer_legal_registration_identifier = new identifier { Value = invoice.AccountingCustomerParty.Party.PartyLegalEntity?.First()?.CompanyID?.Value ?? "" };
            }

            // The buyer contact follows the same pattern as the seller contact: the object exists
            // only when the source contact does.
            if (invoice.AccountingCustomerParty.Party.Contact != null)
            {
                convertedInvoice.BUYER.BUYER_CONTACT = new BUYER_CONTACTType();
                convertedInvoice.BUYER.BUYER_CONTACT.Buyer_contact_point = new text { Value = invoice.AccountingCustomerParty.Party?.Contact?.Name?.Value ?? "" };
                convertedInvoice.BUYER.BUYER_CONTACT.Buyer_contact_telephone_number = new text { Value = invoice.AccountingCustomerParty.Party?.Contact?.Telephone?.Value ?? "" };
                convertedInvoice.BUYER.BUYER_CONTACT.Buyer_contact_email_address = new text { Value = invoice.AccountingCustomerParty.Party?.Contact?.ElectronicMail?.Value ?? "" };
            }

            // PAYEE is created only for a present PayeeParty. Each of its three fields comes from
            // the first element of its list and stays unset when that list is null or empty.
            if (invoice.PayeeParty != null)
            {
                convertedInvoice.PAYEE = new PAYEEType();
                if ((invoice.PayeeParty.PartyIdentification != null) && (invoice.PayeeParty.PartyIdentification.Any()))
                {
                    convertedInvoice.PAYEE.Payee_identifier = new identifier { Value = invoice.PayeeParty.PartyIdentification?.First()?.ID?.Value ?? "" };
                }
                if ((invoice.PayeeParty.PartyName != null) && (invoice.PayeeParty.PartyName.Any()))
                {
                    convertedInvoice.PAYEE.Payee_name = new text { Value = invoice.PayeeParty.PartyName?.First()?.Name?.Value ?? "" };
                }
                if ((invoice.PayeeParty.PartyLegalEntity != null) && (invoice.PayeeParty.PartyLegalEntity.Any()))
                {
                    convertedInvoice.PAYEE.Payee_legal_registration_identifier = new identifier { Value = invoice.PayeeParty.PartyLegalEntity?.First()?.CompanyID?.Value ?? "" };
                }
            }

            // SELLER_TAX_REPRESENTATIVE_PARTY is created unconditionally, so an invoice without a
            // tax representative still produces an empty representative object.
            convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY = new SELLER_TAX_REPRESENTATIVE_PARTYType();
            if ((invoice.TaxRepresentativeParty != null) && (invoice.TaxRepresentativeParty.PartyName != null) && (invoice.TaxRepresentativeParty.PartyName.Any()))
            {
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.Seller_tax_representative_name = new text { Value = invoice.TaxRepresentativeParty.PartyName?.First()?.Name?.Value ?? "" };
            }
            if (invoice.TaxRepresentativeParty != null)
            {
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS = new SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSType();
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_address_line_1 = new text { Value = invoice.TaxRepresentativeParty.PostalAddress?.StreetName?.Value ?? "" };
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_address_line_2 = new text { Value = invoice.TaxRepresentativeParty.PostalAddress?.AdditionalStreetName?.Value ?? "" };
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_address_line_3 = new text { Value = (invoice.TaxRepresentativeParty.PostalAddress.AddressLine != null) && (invoice.TaxRepresentativeParty.PostalAddress.AddressLine.Any()) ? invoice.TaxRepresentativeParty.PostalAddress.AddressLine?.First()?.Line?.Value ?? "" : "" };
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_city = new text { Value = invoice.TaxRepresentativeParty.PostalAddress?.CityName?.Value ?? "" };
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_post_code = new text { Value = invoice.TaxRepresentativeParty.PostalAddress?.PostalZone?.Value ?? "" };
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_country_code = new code { Value = invoice.TaxRepresentativeParty.PostalAddress?.Country?.IdentificationCode?.Value ?? "" };
            }
            // The representative VAT identifier is the first tax scheme's CompanyID. It is set
            // only when the representative has at least one tax scheme.
            if ((invoice.TaxRepresentativeParty != null) && (invoice.TaxRepresentativeParty.PartyTaxScheme != null) && (invoice.TaxRepresentativeParty.PartyTaxScheme.Any()))
            {
                convertedInvoice.SELLER_TAX_REPRESENTATIVE_PARTY.Seller_tax_representative_VAT_identifier = new identifier { Value = invoice.TaxRepresentativeParty.PartyTaxScheme?.First()?.CompanyID?.Value ?? "" };
            }

            // DELIVERY_INFORMATION and its DELIVER_TO_ADDRESS are always created. Without a
            // Delivery element, the date and location identifier become empty strings and the
            // address fields stay null.
            convertedInvoice.DELIVERY_INFORMATION = new DELIVERY_INFORMATIONType();
            convertedInvoice.DELIVERY_INFORMATION.Actual_delivery_date = new date { Value = invoice.Delivery?.ActualDeliveryDate?.Value.ToString() ?? "" };
            convertedInvoice.DELIVERY_INFORMATION.Deliver_to_location_identifier = new identifier { Value = invoice.Delivery?.DeliveryLocation?.ID?.Value ?? "" };
            convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS = new DELIVER_TO_ADDRESSType();
            if (invoice.Delivery != null)
            {
                convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_address_line_1 = new text { Value = invoice.Delivery.DeliveryLocation?.Address?.StreetName?.Value ?? "" };
                convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_address_line_2 = new text { Value = invoice.Delivery.DeliveryLocation?.Address?.AdditionalStreetName?.Value ?? "" };
                convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_address_line_3 = new text { Value = (invoice.Delivery.DeliveryLocation?.Address?.AddressLine != null) && invoice.Delivery.DeliveryLocation.Address.AddressLine.Any() ? invoice.Delivery.DeliveryLocation?.Address?.AddressLine?.First()?.Line?.Value ?? "" : "" };
                convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_city = new text { Value = invoice.Delivery.DeliveryLocation?.Address?.CityName?.Value ?? "" };
                convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_post_code = new text { Value = invoice.Delivery.DeliveryLocation?.Address?.PostalZone?.Value ?? "" };
                convertedInvoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_country_code = new code { Value = invoice.Delivery.DeliveryLocation?.Address?.Country?.IdentificationCode?.Value ?? "" };

                // The deliver-to party name is only set when a DeliveryParty with at least one
                // PartyName exists, and only the first name is used.
                if (invoice.Delivery.DeliveryParty != null)
                    if (invoice.Delivery.DeliveryParty.PartyName != null && invoice.Delivery.DeliveryParty.PartyName.Any())
                        convertedInvoice.DELIVERY_INFORMATION.Deliver_to_party_name = new text { Value = invoice.Delivery.DeliveryParty.PartyName.First()?.Name?.Value ?? "" };
            }

            // PAYMENT_INSTRUCTIONS is always created, even when no payment means are present. In
            // that case CREDIT_TRANSFER stays unset.
            convertedInvoice.PAYMENT_INSTRUCTIONS = new PAYMENT_INSTRUCTIONSType();
            var payments = new List<CREDIT_TRANSFERType>();
            if ((invoice.PaymentMeans != null) && (invoice.PaymentMeans.Any()))
            {
                // Each payment means adds one credit transfer, but the three shared instruction
                // fields are overwritten on every pass. With two means coded "58" and "30", the
                // result has two CREDIT_TRANSFER entries and Payment_means_type_code "30".
                foreach (var payment in invoice.PaymentMeans)
                {
                    CREDIT_TRANSFERType creditTransfer = new CREDIT_TRANSFERType();

                    convertedInvoice.PAYMENT_INSTRUCTIONS.Payment_means_type_code = new code { Value = payment?.PaymentMeansCode?.Value ?? "" };
                    // Only the first instruction note and the first payment ID of each payment
                    // means are considered.
                    convertedInvoice.PAYMENT_INSTRUCTIONS.Payment_means_text = new text { Value = payment?.InstructionNote?.First()?.Value ?? "" };
                    convertedInvoice.PAYMENT_INSTRUCTIONS.Remittance_information = new text { Value = payment?.PaymentID?.First()?.Value ?? "" };

                    // Account identifier, account name and provider identifier come from
                    // PayeeFinancialAccount. Each defaults to an empty string when the account or
                    // branch is absent.
                    creditTransfer.Payment_account_identifier = new identifier { Value = payment.PayeeFinancialAccount?.ID?.Value ?? "" };
                    creditTransfer.Payment_account_name = new text { Value = payment.PayeeFinancialAccount?.Name?.Value ?? "" };
                    creditTransfer.Payment_service_provider_identifier = new identifier { Value = payment.PayeeFinancialAccount?.FinancialInstitutionBranch?.ID?.Value ?? "" };
                    payments.Add(creditTransfer);
                }
                convertedInvoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER = payments.ToArray();
            }
            // Payment terms are taken from the first note of the first PaymentTerms entry. All
            // four guards are needed because both lists can be null or empty.
            if ((invoice.PaymentTerms != null) && (invoice.PaymentTerms.Any()) && (invoice.PaymentTerms.First().Note != null) && (invoice.PaymentTerms.First().Note.Any()))
            {
                convertedInvoice.Payment_terms = new text { Value = invoice.PaymentTerms.First().Note.First()?.Value ?? "" };
            }

            // Produkte
            var lines = new List<INVOICE_LINEType>();

            // InvoiceLine is enumerated without a null check. Each source line yields exactly one
            // target line, in source order.
            foreach (var invoiceLine in invoice.InvoiceLine)
            {
                INVOICE_LINEType line = new INVOICE_LINEType();
                line.Invoice_line_identifier = new identifier { Value = invoiceLine?.ID?.Value ?? "" };
                if ((invoiceLine.Note != null) && (invoiceLine.Note.Any()))
                {
                    // The inner null test repeats the outer guard. The result is the first note's
                    // value, or an empty string if that value is null.
                    line.Invoice_line_note = new text { Value = (invoiceLine != null ? invoiceLine.Note.First()?.Value : "") ?? "" };
                }
                // A missing quantity is written as "0", while the unit code falls back to an empty
                // string. A quantity of 2.500m is written as "2.500", because decimal.ToString
                // keeps the scale.
                line.Invoiced_quantity = new quantity { Value = (invoiceLine.InvoicedQuantity?.Value ?? decimal.Zero).ToString() };
                line.Invoiced_quantity_unit_of_measure_code = new code { Value = invoiceLine.InvoicedQuantity?.unitCode ?? "" };
                // Here a missing LineExtensionAmount yields an empty string instead of "0", unlike
                // the quantity above.
                line.Invoice_line_net_amount = new amount { Value = invoiceLine.LineExtensionAmount?.Value.ToString() ?? "" };
                line.Invoice_line_Buyer_accounting_reference = new text { Value = invoiceLine.AccountingCost?.Value ?? "" };
                if ((invoiceLine.OrderLineReference != null) && invoiceLine.OrderLineReference.Any())
                {
                    // Only the first order line reference's LineID is kept. Likewise, only the
                    // first document reference's ID becomes the line object identifier.
                    line.Referenced_purchase_order_line_reference = new document_reference { Value = invoiceLine.OrderLineReference?.First()?.LineID?.Value ?? "" };
                }
                if ((invoiceLine.DocumentReference != null) && invoiceLine.DocumentReference.Any())
                {
                    line.Invoice_line_object_identifier = new identifier { Value = invoiceLine.DocumentReference?.First()?.ID?.Value ?? "" };
                }

                // ITEM_INFORMATION is always created. Its fields are only filled when the line has
                // an Item.
                line.ITEM_INFORMATION = new ITEM_INFORMATIONType();
                if (invoiceLine.Item != null)
                {
                    if ((invoiceLine.Item.Description != null) && (invoiceLine.Item.Description.Any()))
                    {
                        line.ITEM_INFORMATION.Item_description = new text { Value = invoiceLine.Item.Description?.First()?.Value ?? "" };
                    }
                    line.ITEM_INFORMATION.Item_name = new text { Value = invoiceLine.Item?.Name?.Value ?? "" };
                    line.ITEM_INFORMATION.Item_Buyers_identifier = new identifier { Value = invoiceLine.Item.BuyersItemIdentification?.ID?.Value ?? "" };
                    line.ITEM_INFORMATION.Item_Sellers_identifier = new identifier { Value = invoiceLine.Item.SellersItemIdentification?.ID?.Value ?? "" };
                    line.ITEM_INFORMATION.Item_standard_identifier = new identifier { Value = invoiceLine.Item.StandardItemIdentification?.ID?.Value ?? "" };
                    line.ITEM_INFORMATION.Item_country_of_origin = new code { Value = invoiceLine.Item.OriginCountry?.IdentificationCode?.Value ?? "" };
                    if (invoiceLine.Item.CommodityClassification != null)
                    {
                        // Only the first commodity classification is converted. Its listID is
                        // carried in the identifier's id attribute next to the code value.
                        line.ITEM_INFORMATION.Item_classification_identifier = new identifier[] { new identifier { Value = invoiceLine.Item.CommodityClassification?.First()?.ItemClassificationCode?.Value ?? "", id = invoiceLine.Item.CommodityClassification?.First()?.ItemClassificationCode?.listID ?? "" } };
                    }

                }

                // Every line gets exactly one VAT information entry. When the item has no
                // classified tax category, that entry has no code or rate set. A missing percent
                // is written as "0".
                var vatInformation = new LINE_VAT_INFORMATIONType();

                // Item is dereferenced here and below without the null test used above, so these
                // steps assume every line carries an Item.
                if ((invoiceLine.Item.ClassifiedTaxCategory != null) && (invoiceLine.Item.ClassifiedTaxCategory.Any()))
                {
                    vatInformation.Invoiced_item_VAT_category_code = new code { Value = invoiceLine.Item.ClassifiedTaxCategory?.First()?.ID?.Value ?? "" };
                    vatInformation.Invoiced_item_VAT_rate = new percentage { Value = (invoiceLine.Item.ClassifiedTaxCategory?.First()?.Percent?.Value ?? decimal.Zero).ToString() };
                }

                line.LINE_VAT_INFORMATION = new LINE_VAT_INFORMATIONType[] { vatInformation };

                var attributes = new ITEM_ATTRIBUTESType();

                // Only the first additional item property becomes an attribute. The resulting
                // ITEM_ATTRIBUTES array always holds one entry when the property list is non-null.
                if (invoiceLine.Item.AdditionalItemProperty != null)
                {
                    attributes.Item_attribute_name = new text { Value = invoiceLine.Item.AdditionalItemProperty?.First()?.Name?.Value ?? "" };
                    attributes.Item_attribute_value = new text { Value = invoiceLine.Item.AdditionalItemProperty?.First()?.Value?.Value ?? "" };
                    line.ITEM_INFORMATION.ITEM_ATTRIBUTES = new ITEM_ATTRIBUTESType[] { attributes };
                }

                // PRICE_DETAILS is always created. The net price is set only when a Price exists,
                // with a missing PriceAmount written as "0".
                line.PRICE_DETAILS = new PRICE_DETAILSType();
                if (invoiceLine?.Price != null)
                    line.PRICE_DETAILS.Item_net_price = new unit_price_amount { Value = (invoiceLine.Price.PriceAmount?.Value ?? decimal.Zero).ToString() };

                lines.Add(line);

            }
            // INVOICE_LINE is assigned even when the list is empty, producing a zero-length array
            // rather than null.
            convertedInvoice.INVOICE_LINE = lines.ToArray();

            // The VAT breakdown flattens all subtotals of all TaxTotal entries into one list in
            // source order. Two TaxTotal entries with two and one subtotals give three breakdown
            // entries.
            if (invoice.TaxTotal != null)
            {
                List<VAT_BREAKDOWNType> vatlines = new List<VAT_BREAKDOWNType>();
                foreach (var vatItem in invoice.TaxTotal)
                {
                    foreach (var taxSubtotal in vatItem.TaxSubtotal)
                    {
                        VAT_BREAKDOWNType vat = new VAT_BREAKDOWNType();

                        // Taxable and tax amounts default to "0" when missing. They are set even
                        // when TaxCategory is absent.
                        vat.VAT_category_taxable_amount = new amount { Value = (taxSubtotal.TaxableAmount?.Value ?? decimal.Zero).ToString() };
                        vat.VAT_category_tax_amount = new amount { Value = (taxSubtotal.TaxAmount?.Value ?? decimal.Zero).ToString() };
                        if (taxSubtotal.TaxCategory != null)
                        {
                            // The category ID is dereferenced directly, so a present TaxCategory
                            // must have an ID.
                            vat.VAT_category_code = new code { Value = taxSubtotal.TaxCategory.ID.Value.ToString() };
                            vat.VAT_category_rate = new percentage { Value = (taxSubtotal.TaxCategory?.Percent?.Value ?? decimal.Zero).ToString() };
                            if ((taxSubtotal.TaxCategory?.TaxExemptionReason != null) && taxSubtotal.TaxCategory.TaxExemptionReason.Any())
                            {
                                // The exemption reason text is the first reason only. The
                                // exemption code is assigned for every present category, becoming
                                // an empty string when absent.
                                vat.VAT_exemption_reason_text = new text { Value = (taxSubtotal.TaxCategory.TaxExemptionReason != null ? taxSubtotal.TaxCategory.TaxExemptionReason.First()?.Value : "") ?? "" };
                            }
                            vat.VAT_exemption_reason_code = new code { Value = taxSubtotal.TaxCategory?.TaxExemptionReasonCode?.Value ?? "" };
                        }
                        vatlines.Add(vat);
                    }
                }
                convertedInvoice.VAT_BREAKDOWN = vatlines.ToArray();
            }

            if (invoice?.AllowanceCharge != null)
            {

                foreach (var allowanceCharge in invoice.AllowanceCharge)
                {
                    // ChargeIndicator false marks an allowance, and any other value is treated as
                    // a charge. ChargeIndicator itself is read without a null check.
                    if (allowanceCharge.ChargeIndicator.Value == false)
                    {
                        // The array grows by one element per entry: Append copies the existing
                        // entries, ToArray produces the new array, and index ^1 addresses the
                        // entry just added. The first pass starts from an empty array because the
                        // property begins as null.
                        convertedInvoice.DOCUMENT_LEVEL_ALLOWANCES = (convertedInvoice.DOCUMENT_LEVEL_ALLOWANCES ?? new DOCUMENT_LEVEL_ALLOWANCESType[0]).Append(new DOCUMENT_LEVEL_ALLOWANCESType()).ToArray();

                        // Amounts and rates here use the "0.00" format, so 12.5 becomes "12.50"
                        // and a missing value becomes "0.00". This differs from the unformatted
                        // ToString used elsewhere, and the decimal separator follows the current
                        // culture.
                        convertedInvoice.DOCUMENT_LEVEL_ALLOWANCES[^1].Document_level_allowance_base_amount = new amount { Value = (allowanceCharge.BaseAmount?.Value ?? decimal.Zero).ToString("0.00") };
                        convertedInvoice.DOCUMENT_LEVEL_ALLOWANCES[^1].Document_level_allowance_amount = new amount { Value = (allowanceCharge.Amount?.Value ?? decimal.Zero).ToString("0.00") };
                        // The VAT rate and the reason come from the first tax category and the
                        // first reason text.
                        convertedInvoice.DOCUMENT_LEVEL_ALLOWANCES[^1].Document_level_allowance_VAT_rate = new percentage { Value = (allowanceCharge?.TaxCategory?.First()?.Percent?.Value ?? decimal.Zero).ToString("0.00") };
                        convertedInvoice.DOCUMENT_LEVEL_ALLOWANCES[^1].Document_level_allowance_reason = new text { Value = allowanceCharge?.AllowanceChargeReason?.First()?.Value ?? "" };
                    }
                    else
                    {
                        // Charges follow the same grow-and-fill pattern as allowances, in their
                        // own array. Allowance and charge order within each array matches the
                        // source order.
                        convertedInvoice.DOCUMENT_LEVEL_CHARGES = (convertedInvoice.DOCUMENT_LEVEL_CHARGES ?? new DOCUMENT_LEVEL_CHARGESType[0]).Append(new DOCUMENT_LEVEL_CHARGESType()).ToArray();

                        convertedInvoice.DOCUMENT_LEVEL_CHARGES[^1].Document_level_charge_base_amount = new amount { Value = (allowanceCharge?.BaseAmount?.Value ?? decimal.Zero).ToString("0.00") };
                        convertedInvoice.DOCUMENT_LEVEL_CHARGES[^1].Document_level_charge_amount = new amount { Value = (allowanceCharge?.Amount?.Value ?? decimal.Zero).ToString("0.00") };
                        convertedInvoice.DOCUMENT_LEVEL_CHARGES[^1].Document_level_charge_VAT_rate = new percentage { Value = (allowanceCharge?.TaxCategory?.First()?.Percent?.Value ?? decimal.Zero).ToString("0.00") };
                        convertedInvoice.DOCUMENT_LEVEL_CHARGES[^1].Document_level_charge_reason = new text { Value = allowanceCharge?.AllowanceChargeReason?.First()?.Value ?? "" };

                    }
                }
            }
                

            // DOCUMENT_TOTALS is only set when LegalMonetaryTotal exists. Each of its five amounts
            // then defaults to "0" individually.
            if (invoice?.LegalMonetaryTotal != null)
            {
              var total = new DOCUMENT_TOTALSType();

              total.Sum_of_Invoice_line_net_amount = new amount {Value = (invoice.LegalMonetaryTotal?.LineExtensionAmount?.Value ?? decimal.Zero).ToString()};
              total.Invoice_total_amount_without_VAT = new amount {Value = (invoice.LegalMonetaryTotal?.TaxExclusiveAmount?.Value ?? decimal.Zero).ToString()};
              total.Invoice_total_amount_with_VAT = new amount {Value = (invoice.LegalMonetaryTotal?.TaxInclusiveAmount?.Value ?? decimal.Zero).ToString()};
              total.Paid_amount = new amount {Value = (invoice.LegalMonetaryTotal?.PrepaidAmount?.Value ?? decimal.Zero).ToString()};
              total.Amount_due_for_payment = new amount {Value = (invoice.LegalMonetaryTotal?.PayableAmount?.Value ?? decimal.Zero).ToString()};

              convertedInvoice.DOCUMENT_TOTALS = total;
            }

            // Only the first invoice period is used. A missing start or end date leaves that Value
            // null rather than empty.
            if (invoice?.InvoicePeriod != null)
            {
                convertedInvoice.INVOICING_PERIOD = new INVOICING_PERIODType();
                convertedInvoice.INVOICING_PERIOD.Invoicing_period_start_date = new date {Value = invoice.InvoicePeriod?.First().StartDate?.Value.ToString()};
                convertedInvoice.INVOICING_PERIOD.Invoicing_period_end_date = new date {Value = invoice.InvoicePeriod?.First().EndDate?.Value.ToString()};
            }
            // Only the first billing reference is converted. Its InvoiceDocumentReference and ID
            // are read without null checks, so a present reference must carry them.
            if (invoice.BillingReference != null)
            {
                PRECEDING_INVOICE_REFERENCEType reference = new PRECEDING_INVOICE_REFERENCEType();
                reference.Preceding_Invoice_reference = new document_reference { Value = invoice.BillingReference.First().InvoiceDocumentReference.ID.Value };
                // The preceding invoice date uses ToShortDateString, which follows the current
                // culture's short date pattern. This differs from the ToString form used for the
                // issue date above.
                if (invoice.BillingReference.First().InvoiceDocumentReference.IssueDate != null) reference.Preceding_Invoice_issue_date = new date { Value = invoice.BillingReference.First().InvoiceDocumentReference.IssueDate.Value.ToShortDateString() };
                convertedInvoice.PRECEDING_INVOICE_REFERENCE = new PRECEDING_INVOICE_REFERENCEType[] { reference };
            }

            // The returned invoice is a fresh object with no link back to the source, so later
            // changes to the input do not affect it.
            return convertedInvoice;
        }
    }
}
