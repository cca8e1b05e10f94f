/*
 * Maps a parsed cross-industry invoice object tree into the Invoice model in a single pass,
 * reading header data, line items, references, parties, delivery, payment, tax, allowances, totals
 * and periods in that order and writing each into one new Invoice. Dates, numbers and codes become
 * strings wrapped in small value objects. Most absent optional source elements fall back to an
 * empty string or "0", while some output blocks are left null when their source is missing. Some
 * source elements are dereferenced without null checks, so the input must carry them. No state is
 * shared between calls: each call reads only its argument and returns a fresh object.
 */
using System;
using ERechnungCII;
using System.Collections.Generic;
using System.Linq;
using XInvoice;

namespace XInvoice
{
    public static partial class ERechnungHelper
    {

        /// <summary>
        /// Builds the result field by field from the source tree and never modifies the source. The
        /// document ID, type code, issue date, line item collection, item names, seller name, buyer
        /// party, currency code and header settlement are read without null checks, so a source
        /// missing any of them makes the call throw instead of returning a partial Invoice.
        /// </summary>
        public static Invoice ConvertInvoiceCII2Invoice(CrossIndustryInvoiceType invoice)
        {

            // Every output value is stored as a string in a wrapper type such as identifier, code,
            // text, amount or date. Numeric source values are turned into text with ToString in
            // the current culture unless a format is given.
            var invoice_x = new Invoice();
            invoice_x.Invoice_number = new identifier { Value = invoice.ExchangedDocument.ID.Value };
            invoice_x.Invoice_type_code = new code { Value = invoice.ExchangedDocument.TypeCode.Value };
            // The issue date must be exactly four year digits, two month digits and two day
            // digits, parsed in the invariant culture. It is written back with ToShortDateString,
            // which follows the current culture, so the output text depends on the machine's
            // settings.
            invoice_x.Invoice_issue_date = new date { Value = DateTime.ParseExact(invoice.ExchangedDocument.IssueDateTime.Item.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToShortDateString() };


            // INVOICE_NOTE is assigned only when at least one note exists; with no notes it stays
            // null.
            if (invoice.ExchangedDocument?.IncludedNote != null && invoice.ExchangedDocument.IncludedNote.Any())
            {
                var notes = new List<INVOICE_NOTEType>();
                foreach (var x in invoice.ExchangedDocument.IncludedNote)
                {
                    var note = new INVOICE_NOTEType();
                    // A note is kept only when it has content. A subject code without content is
                    // dropped, so if no note has content the result is an empty array rather than
                    // null.
                    if (x?.SubjectCode?.Value != null)
                    { note.Invoice_note_subject_code = new code { Value = x?.SubjectCode?.Value }; }
                    if (x?.Content?.Value != null)
                    { note.Invoice_note = new text { Value = x?.Content?.Value }; }
                    if (x?.Content?.Value != null)
                    { notes.Add(note); }
                }
                invoice_x.INVOICE_NOTE = notes.ToArray();
            }

            // Every source line item yields exactly one output line, kept in source order.
            var li = new List<INVOICE_LINEType>();

            // The line item collection is iterated without a null check, so the source must
            // provide it, even if it is empty.
            foreach (var l in invoice.SupplyChainTradeTransaction.IncludedSupplyChainTradeLineItem)
            {
                // Optional item identifiers and the description fall back to "". Gross price,
                // quantity and the other numeric values fall back to "0" through the ?? 0 before
                // ToString. The product and its Name are dereferenced directly and are therefore
                // required.
                var il = new INVOICE_LINEType
                {
                    Invoice_line_identifier = new identifier { Value = l?.AssociatedDocumentLineDocument?.LineID?.Value ?? "" },
                    ITEM_INFORMATION = new ITEM_INFORMATIONType
                    {
                        Item_Sellers_identifier = new identifier { Value = l.SpecifiedTradeProduct.SellerAssignedID?.Value ?? "" },
                        Item_Buyers_identifier = new identifier { Value = l.SpecifiedTradeProduct.BuyerAssignedID?.Value ?? "" },
                        Item_name = new text { Value = l.SpecifiedTradeProduct.Name.Value },
                        Item_description = new text { Value = l.SpecifiedTradeProduct.Description?.Value ?? "" },
                    },
                    PRICE_DETAILS = new PRICE_DETAILSType
                    {
                        Item_gross_price = new unit_price_amount { Value = (l?.SpecifiedLineTradeAgreement?.GrossPriceProductTradePrice?.ChargeAmount?.Value ?? 0).ToString() }
                    },
                    Invoiced_quantity = new quantity { Value = (l?.SpecifiedLineTradeDelivery?.BilledQuantity?.Value ?? 0).ToString() },
                    Invoiced_quantity_unit_of_measure_code = new code { Value = (l?.SpecifiedLineTradeDelivery?.BilledQuantity?.unitCode) ?? "" },
                };
                // The net price is added after the initializer and uses the same "0" fallback as
                // the gross price.
                il.PRICE_DETAILS.Item_net_price = new unit_price_amount { Value = (l?.SpecifiedLineTradeAgreement?.NetPriceProductTradePrice?.ChargeAmount?.Value ?? 0).ToString() };
                // Only the first tax entry of the line is read. Any further entries on the same
                // line are ignored, which is why the VAT information array below always has
                // exactly one element.
                var vatInformation = new LINE_VAT_INFORMATIONType
                {
                    Invoiced_item_VAT_category_code = new code { Value = (l?.SpecifiedLineTradeSettlement?.ApplicableTradeTax?.First()?.CategoryCode.Value) ?? "" },
                    Invoiced_item_VAT_rate = new percentage { Value = (l?.SpecifiedLineTradeSettlement?.ApplicableTradeTax?.First()?.RateApplicablePercent?.Value ?? 0).ToString() },
                };
                il.LINE_VAT_INFORMATION = new LINE_VAT_INFORMATIONType[1] { vatInformation };

                // The allowance and charge arrays are both set, possibly empty, whenever the
                // collection exists. When it is null both stay null.
                if (l.SpecifiedLineTradeSettlement.SpecifiedTradeAllowanceCharge != null)
                {
                    var liac = new List<INVOICE_LINE_ALLOWANCESType>();
                    // Entries whose ChargeIndicator is false are allowances. The second loop takes
                    // the entries where it is true, so every entry lands in exactly one of the two
                    // arrays and keeps its relative order.
                    foreach (var x in l.SpecifiedLineTradeSettlement.SpecifiedTradeAllowanceCharge.Where(x => !x.ChargeIndicator.Item))
                    {
                        INVOICE_LINE_ALLOWANCESType lia = new INVOICE_LINE_ALLOWANCESType
                        {
                            Invoice_line_allowance_percentage = new percentage { Value = (x?.CalculationPercent?.Value ?? 0).ToString() },
                            Invoice_line_allowance_base_amount = new amount { Value = (x?.BasisAmount?.Value ?? 0).ToString() },
                            Invoice_line_allowance_amount = new amount { Value = (x?.ActualAmount?.Value ?? 0).ToString() },
                            Invoice_line_allowance_reason = new text { Value = x?.Reason?.Value ?? "" },
                        };
                        liac.Add(lia);
                    }
                    il.INVOICE_LINE_ALLOWANCES = liac.ToArray();
                    
                    var lcac = new List<INVOICE_LINE_CHARGESType>();
                    // This is the complementary pass over the same collection and picks up only
                    // the charges. Percentage, base amount and actual amount fall back to "0", and
                    // the reason falls back to "".
                    foreach (var x in l.SpecifiedLineTradeSettlement.SpecifiedTradeAllowanceCharge.Where(x => x.ChargeIndicator.Item))
                    {
                        INVOICE_LINE_CHARGESType lca = new INVOICE_LINE_CHARGESType
                        {
                            Invoice_line_charge_percentage = new percentage { Value = (x?.CalculationPercent?.Value ?? 0).ToString() },
                            Invoice_line_charge_base_amount = new amount { Value = (x?.BasisAmount?.Value ?? 0).ToString() },
                            Invoice_line_charge_amount = new amount { Value = (x?.ActualAmount?.Value ?? 0).ToString() },
                            Invoice_line_charge_reason = new text { Value = x?.Reason?.Value ?? "" },
                        };
                        lcac.Add(lca);
                    }
                    il.INVOICE_LINE_CHARGES = lcac.ToArray();
                }

                // The line net amount comes from the line's monetary summation and becomes "0"
                // when the summation or its total is absent.
                il.Invoice_line_net_amount = new amount { Value = (l?.SpecifiedLineTradeSettlement?.SpecifiedTradeSettlementLineMonetarySummation?.LineTotalAmount?.Value ?? 0).ToString() };
                li.Add(il);
            }
            // INVOICE_LINE is always assigned, even as an empty array, unlike several optional
            // blocks further down.
            invoice_x.INVOICE_LINE = li.ToArray();

            // Each of the following document references is copied only when its source element
            // exists and its value is non-empty. Otherwise the output property stays null instead
            // of holding "".
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SpecifiedProcuringProject != null)
            {
                if ((invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SpecifiedProcuringProject?.Name.Value ?? "") != "")
                {
                    invoice_x.Project_reference = new document_reference { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SpecifiedProcuringProject.Name.Value };
                }
            }
            // Contract reference follows the same rule: it is set only for a non-empty
            // issuer-assigned ID.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.ContractReferencedDocument != null)
            {
                if ((invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.ContractReferencedDocument?.IssuerAssignedID.Value ?? "") != "")
                {
                    invoice_x.Contract_reference = new document_reference { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.ContractReferencedDocument.IssuerAssignedID.Value };
                }
            }
            // Purchase order reference comes from the buyer order document and is set only for a
            // non-empty ID.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerOrderReferencedDocument != null)
            {
                if ((invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerOrderReferencedDocument?.IssuerAssignedID.Value ?? "") != "")
                {
                    invoice_x.Purchase_order_reference = new document_reference { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerOrderReferencedDocument.IssuerAssignedID.Value };
                }
            }
            // Sales order reference comes from the seller order document under the same non-empty
            // rule.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SellerOrderReferencedDocument != null)
            {
                if ((invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SellerOrderReferencedDocument?.IssuerAssignedID.Value ?? "") != "")
                {
                    invoice_x.Sales_order_reference = new document_reference { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SellerOrderReferencedDocument.IssuerAssignedID.Value };
                }
            }
            // Receiving advice reference is read from the header trade delivery, not the
            // agreement, and is set only when non-empty.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ReceivingAdviceReferencedDocument != null)
            {
                if ((invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ReceivingAdviceReferencedDocument?.IssuerAssignedID.Value ?? "") != "")
                {
                    invoice_x.Receiving_advice_reference = new document_reference { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ReceivingAdviceReferencedDocument.IssuerAssignedID.Value };
                }
            }
            // Despatch advice reference is also taken from the header trade delivery under the
            // same non-empty rule.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.DespatchAdviceReferencedDocument != null)
            {
                if ((invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.DespatchAdviceReferencedDocument?.IssuerAssignedID.Value ?? "") != "")
                {
                    invoice_x.Despatch_advice_reference = new document_reference { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery.DespatchAdviceReferencedDocument.IssuerAssignedID.Value };
                }
            }
            // Additional documents are sorted by type code. Code "50" fills the tender or lot
            // reference and code "130" fills the invoiced object identifier; any other code is
            // ignored. If several documents share a code, the last one in source order wins
            // because each match overwrites the field.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.AdditionalReferencedDocument != null
                && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.AdditionalReferencedDocument.Any())
            {
                foreach (var x in invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.AdditionalReferencedDocument)
                {
                    if (x.TypeCode.Value == "50")
                    {
                        invoice_x.Tender_or_lot_reference = new document_reference { Value = x.IssuerAssignedID?.Value ?? "" };
                    }
                    else if (x.TypeCode.Value == "130")
                    {
                        invoice_x.Invoiced_object_identifier = new identifier { Value = x.IssuerAssignedID?.Value ?? "" };
                    }
                }
            }
            // Buyer reference is set only when it is non-empty, so an empty reference leaves the
            // field null.
            if ((invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement?.BuyerReference?.Value ?? "") != "")
            {
                invoice_x.Buyer_reference = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement?.BuyerReference?.Value ?? "" };
            }

            // The seller block is always created. Contact name, telephone and email all come from
            // the first defined contact. A null contact collection yields "" for each of them,
            // since the ?. chain short-circuits before First.
            invoice_x.SELLER = new SELLERType { Seller_name = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.Name.Value } };
            invoice_x.SELLER.SELLER_CONTACT = new SELLER_CONTACTType { Seller_contact_point = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty?.DefinedTradeContact?.First()?.PersonName?.Value ?? "" } };
            invoice_x.SELLER.SELLER_CONTACT.Seller_contact_telephone_number = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty?.DefinedTradeContact?.First()?.TelephoneUniversalCommunication?.CompleteNumber?.Value ?? "" };
            invoice_x.SELLER.SELLER_CONTACT.Seller_contact_email_address = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement?.SellerTradeParty?.DefinedTradeContact?.First()?.EmailURIUniversalCommunication?.URIID?.Value ?? "" };
            // The postal address object is always present. Each missing part, such as post code,
            // line one, city or country, becomes "".
            invoice_x.SELLER.SELLER_POSTAL_ADDRESS = new SELLER_POSTAL_ADDRESSType { Seller_post_code = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.PostalTradeAddress?.PostcodeCode?.Value ?? "" } };
            invoice_x.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_1 = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.PostalTradeAddress?.LineOne?.Value ?? "" };
            invoice_x.SELLER.SELLER_POSTAL_ADDRESS.Seller_city = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.PostalTradeAddress?.CityName?.Value ?? "" };
            invoice_x.SELLER.SELLER_POSTAL_ADDRESS.Seller_country_code = new code { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.PostalTradeAddress?.CountryID?.Value ?? "" };
            // The seller VAT identifier is taken from the first tax registration and only when at
            // least one exists; otherwise it stays null. The buyer VAT identifier below is always
            // assigned, with "" as fallback.
            if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.SpecifiedTaxRegistration != null
                && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.SpecifiedTaxRegistration.Any())
            {
                invoice_x.SELLER.Seller_VAT_identifier = new identifier { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.SpecifiedTaxRegistration.First()?.ID?.Value ?? "" };
            }

            // The seller electronic address is always assigned and becomes "" when the URI element
            // is missing.
            invoice_x.SELLER.Seller_electronic_address = new identifier { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.SellerTradeParty?.URIUniversalCommunication?.URIID?.Value ?? "" };

            // The legal registration ID and, below, the additional legal information from
            // Description are set only when non-empty.
            if ((invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty?.SpecifiedLegalOrganization?.ID?.Value ?? "") != "")
            {
                invoice_x.SELLER.Seller_legal_registration_identifier = new identifier { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.SpecifiedLegalOrganization.ID.Value };
            }
            if ((invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty?.Description?.Value ?? "") != "")
            {
                invoice_x.SELLER.Seller_additional_legal_information = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty.Description.Value };
            }

            // The buyer identifier is the first entry of the party's ID list, or "" when the party
            // or list is absent.
            invoice_x.BUYER = new BUYERType { Buyer_identifier = new identifier { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerTradeParty?.ID?.First()?.Value ?? "" } };
            invoice_x.BUYER.Buyer_name = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.Name?.Value ?? "" };
            // The electronic address is set only when the URIID node exists, although its value
            // can still end up as "".
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.URIUniversalCommunication?.URIID != null)
            {
                invoice_x.BUYER.Buyer_electronic_address = new identifier { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.URIUniversalCommunication?.URIID?.Value ?? "" };
            }
            // The buyer postal address is always created. BuyerTradeParty itself is dereferenced
            // here without ?., so the source must contain a buyer party.
            invoice_x.BUYER.BUYER_POSTAL_ADDRESS = new BUYER_POSTAL_ADDRESSType { Buyer_post_code = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerTradeParty.PostalTradeAddress?.PostcodeCode?.Value ?? "" } };
            invoice_x.BUYER.BUYER_POSTAL_ADDRESS.Buyer_address_line_1 = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerTradeParty.PostalTradeAddress?.LineOne?.Value ?? "" };
            invoice_x.BUYER.BUYER_POSTAL_ADDRESS.Buyer_city = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerTradeParty.PostalTradeAddress?.CityName?.Value ?? "" };
            invoice_x.BUYER.BUYER_POSTAL_ADDRESS.Buyer_country_code = new code { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerTradeParty.PostalTradeAddress?.CountryID?.Value ?? "" };
            invoice_x.BUYER.Buyer_VAT_identifier = new identifier { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.SpecifiedTaxRegistration?.First()?.ID?.Value ?? "")  };
            // The buyer contact object is created only when a contact collection exists. Its name,
            // email and telephone all come from the first contact and fall back to "".
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.DefinedTradeContact != null)
            {
                var bc = new BUYER_CONTACTType { Buyer_contact_point = new text { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.DefinedTradeContact?.First()?.PersonName?.Value ?? "" } };
                bc.Buyer_contact_email_address = new text { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.DefinedTradeContact?.First()?.EmailURIUniversalCommunication?.URIID?.Value ?? "" };
                bc.Buyer_contact_telephone_number = new text { Value = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement?.BuyerTradeParty?.DefinedTradeContact?.First()?.TelephoneUniversalCommunication?.CompleteNumber?.Value ?? "" };
                invoice_x.BUYER.BUYER_CONTACT = bc;
            }

            // DELIVERY_INFORMATION is always created, even without a ship-to party. In that case
            // its name and address fields all hold "".
            invoice_x.DELIVERY_INFORMATION = new DELIVERY_INFORMATIONType();

            // The deliver-to location identifier is set only when the ship-to party has at least
            // one ID, and only the first ID is used.
            if (invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.ID != null && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeDelivery.ShipToTradeParty.ID.Any())
            {
                invoice_x.DELIVERY_INFORMATION.Deliver_to_location_identifier = new identifier { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.ID?.First()?.Value ?? "" };
            }
            invoice_x.DELIVERY_INFORMATION.Deliver_to_party_name = new text { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.Name?.Value ?? "" };
            invoice_x.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS = new DELIVER_TO_ADDRESSType
            {
                Deliver_to_post_code = new text { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.PostalTradeAddress?.PostcodeCode?.Value ?? "" },
                Deliver_to_address_line_1 = new text { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.PostalTradeAddress?.LineOne?.Value ?? "" },
                Deliver_to_city = new text { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.PostalTradeAddress?.CityName?.Value ?? "" },
                Deliver_to_country_code = new code { Value = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ShipToTradeParty?.PostalTradeAddress?.CountryID?.Value ?? "" }
            };
            // The delivery date is cut by position. Characters 0 to 3 give the year, 4 and 5 the
            // month, and 6 and 7 the day. The string therefore needs at least eight digits in that
            // layout, or int.Parse or Substring throws. An empty string skips the date entirely.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ActualDeliverySupplyChainEvent != null)
            {
                string dels = invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeDelivery?.ActualDeliverySupplyChainEvent.OccurrenceDateTime.Item?.Value ?? "";
                if (dels != "")
                {
                    // DateTime.ToString here includes the time part and uses the current culture,
                    // unlike the issue date, which uses ToShortDateString.
                    invoice_x.DELIVERY_INFORMATION.Actual_delivery_date = new date
                    {
                        Value = new DateTime(int.Parse(dels.Substring(0, 4)), int.Parse(dels.Substring(4, 2)), int.Parse(dels.Substring(6, 2))).ToString()
                    };
                }
            }
            // The currency code is required; the header settlement and its InvoiceCurrencyCode are
            // read without null checks.
            invoice_x.Invoice_currency_code = new code { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceCurrencyCode.Value };

            // PAYMENT_INSTRUCTIONS is always created, but CREDIT_TRANSFER is filled only when at
            // least one payment means exists.
            invoice_x.PAYMENT_INSTRUCTIONS = new PAYMENT_INSTRUCTIONSType();
            var ctl = new List<CREDIT_TRANSFERType>();

            if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradeSettlementPaymentMeans != null
                && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradeSettlementPaymentMeans.Any())
            {
                
                // Each payment means becomes one credit transfer holding IBAN, account name and
                // BIC. Every field falls back to "", so a means without account data still
                // produces an entry.
                foreach (var x in invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradeSettlementPaymentMeans)
                {
                    CREDIT_TRANSFERType ct = new();
                    ct.Payment_account_identifier = new identifier { Value = x?.PayeePartyCreditorFinancialAccount?.IBANID?.Value ?? "" };
                    ct.Payment_account_name = new text { Value = x?.PayeePartyCreditorFinancialAccount?.AccountName?.Value ?? "" };
                    ct.Payment_service_provider_identifier = new identifier { Value = x?.PayeeSpecifiedCreditorFinancialInstitution?.BICID?.Value ?? "" };
                    ctl.Add(ct);

                }
                invoice_x.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER = ctl.ToArray();
            }

            // One VAT breakdown entry is produced per header tax entry. Amounts and rate fall back
            // to "0", while CategoryCode must be present on every entry.
            if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement != null
                && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.ApplicableTradeTax != null)
            {
                var vbl = new List<VAT_BREAKDOWNType>();
                foreach (var x in invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.ApplicableTradeTax)
                {
                    VAT_BREAKDOWNType vb = new()
                    {
                        VAT_category_tax_amount = new amount { Value = (x.CalculatedAmount?.Value ?? 0M).ToString() },
                        VAT_category_taxable_amount = new amount { Value = (x.BasisAmount?.Value ?? 0M).ToString() },
                        VAT_category_code = new code { Value = x.CategoryCode.Value },
                        VAT_category_rate = new percentage { Value = (x.RateApplicablePercent?.Value ?? 0M).ToString() },
                    };
                    vbl.Add(vb);
                }
                invoice_x.VAT_BREAKDOWN = vbl.ToArray();
            }

            // Only the first payment terms entry is used. Its Description can be absent, in which
            // case Payment_terms holds a text with a null Value.
            if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms != null
                && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms.Length > 0
                )
                {
                invoice_x.Payment_terms = new text { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms[0].Description?.Value };
                // The due date is converted only when its string is exactly eight characters long.
                // It is then split into year, month and day like the delivery date above.
                if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement?.SpecifiedTradePaymentTerms[0]?.DueDateDateTime != null
                    && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms[0].DueDateDateTime.Item != null
                    && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms[0].DueDateDateTime.Item.Value.Length == 8
                    )
                {
                    string dd = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms[0].DueDateDateTime.Item.Value;
                    invoice_x.Payment_due_date = new date { Value = new DateTime(int.Parse(dd.Substring(0, 4)), int.Parse(dd.Substring(4, 2)), int.Parse(dd.Substring(6, 2)) ).ToString() };
                }
            }

            // Document-level allowances and charges are split by ChargeIndicator, false for
            // allowance and true for charge. Each match is appended with Concat, starting from an
            // empty array when the field is still null. For the sequence allowance, charge,
            // allowance this gives two allowances and one charge, each in source order.
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeAllowanceCharge != null
                )
            {
                foreach (var x in invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradeAllowanceCharge)
                {
                    if (x.ChargeIndicator.Item == false)
                    {
                        invoice_x.DOCUMENT_LEVEL_ALLOWANCES =
                            (invoice_x.DOCUMENT_LEVEL_ALLOWANCES ?? new DOCUMENT_LEVEL_ALLOWANCESType[0]).Concat(new DOCUMENT_LEVEL_ALLOWANCESType[1]
                            {
                                    new DOCUMENT_LEVEL_ALLOWANCESType
                                    {
                                        // Amount and VAT rate are formatted with "0.00", so 12.5
                                        // becomes "12.50". A missing base amount becomes "0"
                                        // without decimals. ActualAmount, CategoryTradeTax with
                                        // its rate, and Reason are read directly and must exist.
                                        Document_level_allowance_amount = new amount{ Value = x.ActualAmount.Value.ToString("0.00") },
                                        Document_level_allowance_base_amount = new amount{Value = x.BasisAmount?.Value.ToString("0.00") ?? "0" },
                                        Document_level_allowance_VAT_rate = new percentage{ Value = x.CategoryTradeTax.RateApplicablePercent.Value.ToString("0.00") },
                                        Document_level_allowance_reason = new text { Value = x.Reason.Value }
                                    }
                            }).ToArray();
                    }
                    else
                    {
                        invoice_x.DOCUMENT_LEVEL_CHARGES =
                            (invoice_x.DOCUMENT_LEVEL_CHARGES ?? new DOCUMENT_LEVEL_CHARGESType[0]).Concat(new DOCUMENT_LEVEL_CHARGESType[1]
                            {
                                    new DOCUMENT_LEVEL_CHARGESType
                                    {
                                        // Charges use the same formatting and required elements as
                                        // the allowances above.
                                        Document_level_charge_amount = new amount{ Value = x.ActualAmount.Value.ToString("0.00") },
                                        Document_level_charge_base_amount = new amount {Value = x.BasisAmount?.Value.ToString("0.00") ?? "0" },
                                        Document_level_charge_VAT_rate = new percentage{ Value = x.CategoryTradeTax.RateApplicablePercent.Value.ToString("0.00") },
                                        Document_level_charge_reason = new text { Value = x.Reason.Value },
                                    }
                            }).ToArray();
                    }
                }
            }

            // DOCUMENT_TOTALS is created only when the header monetary summation exists. Inside
            // it, every missing total becomes "0".
            if (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation != null)
            {
                invoice_x.DOCUMENT_TOTALS = new DOCUMENT_TOTALSType
                {
                    Sum_of_Invoice_line_net_amount = new amount { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation?.LineTotalAmount?.Value ?? 0).ToString() },
                    Sum_of_charges_on_document_level = new amount { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation?.ChargeTotalAmount?.Value ?? 0).ToString() },
                    Sum_of_allowances_on_document_level = new amount { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation?.AllowanceTotalAmount?.Value ?? 0).ToString() },
                    Invoice_total_amount_with_VAT = new amount { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation?.GrandTotalAmount?.Value ?? 0).ToString() },
                    Amount_due_for_payment = new amount { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation?.DuePayableAmount?.Value ?? 0).ToString() },
                    Invoice_total_amount_without_VAT = new amount { Value = (invoice?.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.SpecifiedTradeSettlementHeaderMonetarySummation?.TaxBasisTotalAmount?.Value ?? 0).ToString() },
                };
            }

            
            // Only the first referenced preceding invoice is used, and it is wrapped in a
            // one-element array.
            if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceReferencedDocument != null
                && invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceReferencedDocument.Any())
            {
                PRECEDING_INVOICE_REFERENCEType precedingInvoice = new();
                precedingInvoice.Preceding_Invoice_reference = new document_reference { Value = invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceReferencedDocument.First().IssuerAssignedID.Value };
                // The date is read as yyyyMMdd (format 102) in the invariant culture. If parsing
                // fails, the issue date is simply left out rather than throwing.
                if (invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceReferencedDocument.First().FormattedIssueDateTime != null
                    && DateTime.TryParseExact(invoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceReferencedDocument.First().FormattedIssueDateTime.DateTimeString.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dt) )
                {
                    // A successfully parsed preceding invoice date is written with
                    // ToShortDateString and so follows the current culture.
                    precedingInvoice.Preceding_Invoice_issue_date = new date { Value = dt.ToShortDateString() };
                }
                invoice_x.PRECEDING_INVOICE_REFERENCE = new PRECEDING_INVOICE_REFERENCEType[1] { precedingInvoice };
            }

            // Both the start and end strings must be exactly eight characters long for
            // INVOICING_PERIOD to be set; otherwise it stays null. Their Item elements are
            // dereferenced directly once a billing period exists.
            if (invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.BillingSpecifiedPeriod != null)
            {
                string bstartraw = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.BillingSpecifiedPeriod.StartDateTime.Item.Value;
                string bendraw = invoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeSettlement?.BillingSpecifiedPeriod.EndDateTime.Item.Value;

                if (bstartraw.Length == 8 && bendraw.Length == 8)
                {
                    // Both dates are parsed as yyyyMMdd in the invariant culture and written with
                    // ToString, which includes the time part.
                    invoice_x.INVOICING_PERIOD = new INVOICING_PERIODType
                    {
                        Invoicing_period_start_date = new date { Value = DateTime.ParseExact(bstartraw, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString() },
                        Invoicing_period_end_date = new date { Value = DateTime.ParseExact(bendraw, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString() }
                    };
                }
            }
            // The finished Invoice is returned. Blocks whose sources were absent remain null,
            // while always-created blocks may hold only "" or "0" values.
            return invoice_x;

        }
    }

}
