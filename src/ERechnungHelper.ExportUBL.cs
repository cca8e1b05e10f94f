using System.Linq;
using valmetra.Standard.Base;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.Stammdaten;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;

namespace XInvoice
{
    public static partial class ERechnungHelper
    {
        /// <summary>
        /// This function convert a Invoice object into a ERechnungUBL.InvoiceType
        /// </summary>
        /// <param name="rechnung">Rechnung from which the Invoice object is derived</param>
        private static ERechnungUBL.InvoiceType ConvertInvoice2InvoiceUBL(Invoice invoice, Rechnung rechnung, IRequestInfos requestInfos)
        {
            // The result starts empty and is filled section by section. A property that is never
            // assigned stays null, so an optional group with no source data is simply absent from
            // the returned object. CustomizationID and ProfileID just below are fixed literals.
            // Invoice number, issue date, due date, type code, currency and buyer reference are
            // read without null checks, so the model must carry all of them. The issue date and
            // due date go through DateTime.Parse, which throws on text it cannot read.
            ERechnungUBL.InvoiceType invoiceUBL = new ERechnungUBL.InvoiceType();

            #region 1. Header & Informationsabschnitt

            // BT-24 Customization ID {1}
            invoiceUBL.CustomizationID = new ERechnungUBL.CustomizationIDType { Value = "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0" };
            // BT-23 Profile ID {1}
            invoiceUBL.ProfileID = new ERechnungUBL.ProfileIDType { Value = "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0" };
            // BT-1 Rechnungsnummer {1}
            invoiceUBL.ID = new ERechnungUBL.IDType { Value = invoice.Invoice_number.Value };

            // BT-2 Rechnungsdatum {1}
            invoiceUBL.IssueDate = new ERechnungUBL.IssueDateType { Value = System.DateTime.Parse(invoice.Invoice_issue_date.Value) };
            //  BT-9 Fälligkeitsdatum {01}
            invoiceUBL.DueDate = new ERechnungUBL.DueDateType { Value = System.DateTime.Parse(invoice.Payment_due_date.Value) };

            // BT-3 Rechnungsart {1}
            invoiceUBL.InvoiceTypeCode = new ERechnungUBL.InvoiceTypeCodeType { Value = invoice.Invoice_type_code.Value };
            // BT-5 Währung der Rechnung {1}
            invoiceUBL.DocumentCurrencyCode = new ERechnungUBL.DocumentCurrencyCodeType { Value = invoice.Invoice_currency_code.Value };

            // BT-10 Referenz des Leitweg-ID des Käufers auf Rechnungsebene {0..1}
            invoiceUBL.BuyerReference = new ERechnungUBL.BuyerReferenceType { Value = invoice.Buyer_reference.Value };


            #region BG-1 Rechnungshinweis {0..n}

            // A null collection and an empty collection are treated alike, and in both cases Note
            // stays null. Each entry becomes one NoteType that holds only the note text.
            if (invoice.INVOICE_NOTE != null && invoice.INVOICE_NOTE.Any())
            {
                // The notes are collected in a list first because the UBL Note property is an
                // array and its final length is known only after the loop.
                System.Collections.Generic.List<ERechnungUBL.NoteType> notes = new System.Collections.Generic.List<ERechnungUBL.NoteType>();
                foreach (var item in invoice.INVOICE_NOTE)
                {
                    // BT-22 Rechnungshinweis {0..1}
                    // BT-21 Rechnungshinweis Thema Code {0..1}
                    notes.Add(new ERechnungUBL.NoteType { Value = item.Invoice_note.Value });
                }
                // The array is assigned only inside the check, so an invoice without notes ends up
                // with a null Note, not an empty array.
                invoiceUBL.Note = notes.ToArray();
            }
            #endregion


            // BT-73 Zeitraum der Leistungserbringung Startdatum{0..1}
            // BT-74 Zeitraum der Leistungserbringung Enddatum{0..1}
            if (invoice?.INVOICING_PERIOD?.Invoicing_period_start_date != null &&
                invoice?.INVOICING_PERIOD?.Invoicing_period_end_date != null)
            {
                // Both dates must be present and must parse. If either TryParse fails, the whole
                // InvoicePeriod is skipped without an error. This differs from the header dates,
                // which use Parse and throw on bad input.
                if (System.DateTime.TryParse(invoice.INVOICING_PERIOD.Invoicing_period_start_date.Value, out System.DateTime start) && System.DateTime.TryParse(invoice.INVOICING_PERIOD.Invoicing_period_end_date.Value, out System.DateTime end))
                {
                    // The UBL period property is an array, but at most one period is produced from
                    // the single start and end pair.
                    invoiceUBL.InvoicePeriod = new ERechnungUBL.PeriodType[]
                    {
                        new ERechnungUBL.PeriodType
                        {
                            StartDate = new ERechnungUBL.StartDateType { Value = start },
                            EndDate = new ERechnungUBL.EndDateType { Value = end }
                        }
                    };
                }
            }

            // Every optional reference below follows the same pattern. The value is read with
            // null-conditional access and ?? "", so a missing element, a null Value and an empty
            // string all count as absent and produce no output.
            string purchase_order_reference_Value = invoice?.Purchase_order_reference?.Value ?? "";
            if (purchase_order_reference_Value != "")
            {
                // OrderReference is created here only when a purchase order number exists. The
                // sales-order step below checks for this object and adds to it.
                invoiceUBL.OrderReference = new ERechnungUBL.OrderReferenceType();
                // BT-13 Bestellnummer {0..1}
                invoiceUBL.OrderReference.ID = new ERechnungUBL.IDType { Value = invoice?.Purchase_order_reference?.Value ?? "" };
            }

            string order_reference = invoice?.Sales_order_reference?.Value ?? "";
            if (order_reference != "")
            {
                // A fresh object serves only when no purchase order reference was set. Otherwise
                // the existing OrderReference is taken over, so both numbers end up in one
                // element. For example, with purchase order "A" and sales order "B", the result is
                // one OrderReference with ID "A" and SalesOrderID "B".
                ERechnungUBL.OrderReferenceType orderReferenceType = new ERechnungUBL.OrderReferenceType();
                if (invoiceUBL.OrderReference != null)
                {
                    orderReferenceType = invoiceUBL.OrderReference;
                }
                // BT-14 Verkaufsauftragsnummer 	{0..1}
                orderReferenceType.SalesOrderID = new ERechnungUBL.SalesOrderIDType { Value = invoice?.Sales_order_reference?.Value ?? "" };
                // When the existing object was reused, this assignment writes back the same
                // instance. When only a sales order number exists, this line is what attaches the
                // new OrderReference with only SalesOrderID set.
                invoiceUBL.OrderReference = orderReferenceType;
            }


            // The despatch advice reference becomes a one-element DespatchDocumentReference array
            // holding only the ID.
            string despatch_advice_reference_value = invoice?.Despatch_advice_reference?.Value ?? "";

            if (despatch_advice_reference_value != "")
            {
                // The list always holds exactly one entry here. It is converted to an array
                // because the UBL property is typed as an array.
                System.Collections.Generic.List<ERechnungUBL.DocumentReferenceType> doc_ref_list = new System.Collections.Generic.List<ERechnungUBL.DocumentReferenceType>();
                // BT-16 Nummer Lieferschein	{0..1}
                doc_ref_list.Add(new ERechnungUBL.DocumentReferenceType { ID = new ERechnungUBL.IDType { Value = invoice?.Despatch_advice_reference?.Value ?? "" } });
                invoiceUBL.DespatchDocumentReference = doc_ref_list.ToArray();
            }

            // The tender or lot reference is mapped the same way, into
            // OriginatorDocumentReference, and is omitted when empty.
            string tender_or_lot_reference = invoice?.Tender_or_lot_reference?.Value ?? "";
            if (tender_or_lot_reference != "")
            {
                // An array initializer with one DocumentReferenceType that carries only the ID.
                invoiceUBL.OriginatorDocumentReference = new ERechnungUBL.DocumentReferenceType[]{ new ERechnungUBL.DocumentReferenceType
                {
                    // BT-17	Nummer der entsprechenden Ausschreibung oder des entsprechenden Loses	{0..1}
                    ID = new ERechnungUBL.IDType { Value = invoice?.Tender_or_lot_reference?.Value ?? "" }
                } };
            }

            // The receiving advice reference goes to ReceiptDocumentReference and is written only
            // when it is non-empty.
            string receiving_advice_reference = invoice?.Receiving_advice_reference?.Value ?? "";
            if (receiving_advice_reference != "")
            {
                // One entry holding only the ID. Its other DocumentReference fields stay null.
                invoiceUBL.ReceiptDocumentReference = new ERechnungUBL.DocumentReferenceType[]
                {
                    new ERechnungUBL.DocumentReferenceType
                    {
                        // BT-15 Wareneingangsbezug	{0..1}
                        ID = new ERechnungUBL.IDType { Value = invoice?.Receiving_advice_reference?.Value ?? "" }
                    }
                };
            }

            // The contract reference goes to ContractDocumentReference. Like the other references,
            // it is skipped for a null or empty value.
            string contract_reference = invoice?.Contract_reference?.Value ?? "";
            if (contract_reference != "")
            {
                // A one-entry list is built and turned into an array, giving the same shape as the
                // despatch reference above.
                System.Collections.Generic.List<ERechnungUBL.DocumentReferenceType> conRefList = new System.Collections.Generic.List<ERechnungUBL.DocumentReferenceType>();
                conRefList.Add(new ERechnungUBL.DocumentReferenceType
                {
                    // BT-12 Vertragsreferenz	{0..1}
                    ID = new ERechnungUBL.IDType { Value = invoice?.Contract_reference?.Value ?? "" }
                });
                // The array is assigned only inside the check, so the property stays null when
                // there is no contract reference.
                invoiceUBL.ContractDocumentReference = conRefList.ToArray();
            }

            // The project reference goes to ProjectReference, which is also an array, with one
            // entry.
            string project_reference = invoice?.Project_reference?.Value ?? "";

            // An empty string and a missing element both skip the block.
            if (project_reference != "")
            {
                // A single ProjectReferenceType that holds only the ID.
                invoiceUBL.ProjectReference = new ERechnungUBL.ProjectReferenceType[]
                {
                    new ERechnungUBL.ProjectReferenceType
                    {
                        // BT-11 Referenz auf ein Projekt	{0..1}
                        ID = new ERechnungUBL.IDType { Value = invoice?.Project_reference?.Value ?? "" }
                    }
                };
            }

            // The invoiced object identifier is stored as an AdditionalDocumentReference entry.
            // Supporting documents at the end of the method are appended to this same array, so
            // this step has to run before that one.
            if ((invoice.Invoiced_object_identifier?.Value ?? "") != "")
            {
                // The array is created with just this entry. If the identifier is empty,
                // AdditionalDocumentReference stays null until the supporting documents are added.
                invoiceUBL.AdditionalDocumentReference = new ERechnungUBL.DocumentReferenceType[]
                {
                    new ERechnungUBL.DocumentReferenceType
                    {
                        // The fixed type code is the only field that sets this entry apart from
                        // the supporting-document entries appended later, which carry no
                        // DocumentTypeCode.
                        DocumentTypeCode = new ERechnungUBL.DocumentTypeCodeType{ Value = "130"},
                        ID = new ERechnungUBL.IDType
                        {
                            Value = invoice.Invoiced_object_identifier?.Value ?? ""
                        }
                    }
                };
            }
#endregion

            #region BG-3 Vorausgehende Rechnung {0..n}

            // A BillingReference is produced only when at least one preceding invoice exists. The
            // reference number of that entry is required, while its issue date is optional.
            if (invoice.PRECEDING_INVOICE_REFERENCE != null && invoice.PRECEDING_INVOICE_REFERENCE.Any())
            {
                // One BillingReference wraps one InvoiceDocumentReference, which must exist before
                // ID and IssueDate can be set on it.
                ERechnungUBL.BillingReferenceType br = new ERechnungUBL.BillingReferenceType();
                br.InvoiceDocumentReference = new ERechnungUBL.DocumentReferenceType();

                // Only the first entry is mapped, and any further preceding invoices are not
                // written.
                br.InvoiceDocumentReference.ID = new ERechnungUBL.IDType { Value = invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_reference.Value };
                // TryParse is used here, so a missing or unparsable issue date drops only the date
                // and keeps the reference number.
                if (invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_issue_date != null && System.DateTime.TryParse(invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_issue_date.Value, out System.DateTime piDate))
                {
                    // The parsed date is written as the IssueDate of the referenced invoice, not
                    // of this invoice.
                    br.InvoiceDocumentReference.IssueDate = new ERechnungUBL.IssueDateType { Value = piDate };
                }
                // The one BillingReference is wrapped into the array the UBL property expects.
                invoiceUBL.BillingReference = new[] { br };
            }

            #endregion

            #region BG-4 Verkäufer {1}

            // The seller party is always created, because the seller group is required. It is
            // filled step by step below and never set to null again.
            invoiceUBL.AccountingSupplierParty = new ERechnungUBL.SupplierPartyType();
            invoiceUBL.AccountingSupplierParty.Party = new ERechnungUBL.PartyType();

            // BT-34 ELektronische Adresse des Verkäufers {1}
            if (ApplicationService.GetValueGeneralSetting(GeneralSettingsDefinition.ERechnungExportEndpointId, requestInfos.MandantenCode) == 0)
            {
                // When the general setting is 0, the endpoint uses the fixed scheme "EM" and the
                // seller's electronic address from the model. SELLER and that address are
                // dereferenced directly, so both must be present in this mode.
                invoiceUBL.AccountingSupplierParty.Party.EndpointID = new ERechnungUBL.EndpointIDType { schemeID = "EM", Value = invoice.SELLER.Seller_electronic_address.Value };
            }
            else
            {
                // With any other setting value, the endpoint value is whatever GetVatId returns
                // for the Rechnung, and the scheme is chosen from that value by
                // GetSchemeIdByVatId. The model's electronic address is ignored in this mode.
                string endpointID = GetVatId(rechnung, requestInfos);
                invoiceUBL.AccountingSupplierParty.Party.EndpointID = new ERechnungUBL.EndpointIDType { schemeID = GetSchemeIdByVatId(endpointID), Value = endpointID };
            }

            // The seller identification depends on the payment instructions. Without direct debit,
            // the first seller identifier is used. With direct debit, the bank-assigned creditor
            // identifier with scheme "SEPA" is written instead, and the seller identifiers are not
            // used. PAYMENT_INSTRUCTIONS itself is dereferenced here, so it must be present.
            if (invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT == null)
            {
                // BT-29 Bezeichner des Verkäufers {0..n}
                if ((invoice.SELLER.Seller_identifier?.FirstOrDefault()?.Value ?? "") != "")
                {
                    // Only the first seller identifier is written, even when the model holds
                    // several.
                    invoiceUBL.AccountingSupplierParty.Party.PartyIdentification = new ERechnungUBL.PartyIdentificationType[]
                    {
                        new ERechnungUBL.PartyIdentificationType { ID = new ERechnungUBL.IDType { Value = invoice.SELLER.Seller_identifier.First().Value } }
                    };
                }
            }
            else
            {
                // Inside the direct-debit branch, Bank_assigned_creditor_identifier is
                // dereferenced directly, so it must be present whenever DIRECT_DEBIT is present.
                // An empty Value leaves PartyIdentification null.
                if ((invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Bank_assigned_creditor_identifier.Value ?? "") != "")
                {
                    // The creditor identifier is the only identification entry and carries the
                    // schemeID "SEPA".
                    invoiceUBL.AccountingSupplierParty.Party.PartyIdentification = new ERechnungUBL.PartyIdentificationType[]
                    {
                        new ERechnungUBL.PartyIdentificationType { ID = new ERechnungUBL.IDType { Value = invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Bank_assigned_creditor_identifier.Value, schemeID ="SEPA" } }
                    };
                }
            }


            // The trading name becomes a one-element PartyName array and is omitted when it is
            // empty.
            if ((invoice.SELLER?.Seller_trading_name?.Value ?? "") != "")
            {
                // BT-28 Handelsname des Verkäufers	{0..1}
                invoiceUBL.AccountingSupplierParty.Party.PartyName = new ERechnungUBL.PartyNameType[] { new ERechnungUBL.PartyNameType { Name = new ERechnungUBL.NameType1 { Value = invoice.SELLER?.Seller_trading_name?.Value ?? "" } } };
            }

            // The postal address object is created before any checks. The seller therefore always
            // has a PostalAddress, even when every address field below is empty.
            invoiceUBL.AccountingSupplierParty.Party.PostalAddress = new ERechnungUBL.AddressType();

            if ((invoice?.SELLER.SELLER_POSTAL_ADDRESS?.Seller_address_line_1?.Value ?? "") != "")
            {
                // BT-35 Adresszeile 1 des Verkäufers	{0..1}
                invoiceUBL.AccountingSupplierParty.Party.PostalAddress.StreetName = new ERechnungUBL.StreetNameType { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_1.Value };
            }
            // The second address line goes to AdditionalStreetName and is skipped when it is
            // empty.
            if ((invoice?.SELLER.SELLER_POSTAL_ADDRESS?.Seller_address_line_2?.Value ?? "") != "")
            {
                // BT-36 Adresszeile 2 des Verkäufers	{0..1}
                invoiceUBL.AccountingSupplierParty.Party.PostalAddress.AdditionalStreetName = new ERechnungUBL.AdditionalStreetNameType { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_2.Value };
            }
            // The city goes to CityName and is skipped when it is empty.
            if ((invoice?.SELLER.SELLER_POSTAL_ADDRESS?.Seller_city?.Value ?? "") != "")
            {
                // BT-37 Ort des Verkäufers	{0..1}
                invoiceUBL.AccountingSupplierParty.Party.PostalAddress.CityName = new ERechnungUBL.CityNameType { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_city.Value };
            }
            // The postal code goes to PostalZone and is skipped when it is empty.
            if ((invoice.SELLER?.SELLER_POSTAL_ADDRESS?.Seller_post_code?.Value ?? "") != "")
            {
                // BT-38 Postleitzahl des Verkäufers	{0..1}
                invoiceUBL.AccountingSupplierParty.Party.PostalAddress.PostalZone = new ERechnungUBL.PostalZoneType { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_post_code.Value };
            }
            if ((invoice.SELLER?.SELLER_POSTAL_ADDRESS?.Seller_address_line_3?.Value ?? "") != "")
            {
                // BT-162 Adresszeile 3 des Verkäufers	{0..1}
                invoiceUBL.AccountingSupplierParty.Party.PostalAddress.AddressLine = new ERechnungUBL.AddressLineType[] { new ERechnungUBL.AddressLineType { Line = new ERechnungUBL.LineType { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_3.Value } } };
            }
            // The country code is written only when it is present, so a seller without a country
            // code gets an address without a Country element.
            if ((invoice.SELLER?.SELLER_POSTAL_ADDRESS?.Seller_country_code?.Value ?? "") != "")
            {
                // BT-40 Ländercode des Verkäufers {1}
                invoiceUBL.AccountingSupplierParty.Party.PostalAddress.Country = new ERechnungUBL.CountryType { IdentificationCode = new ERechnungUBL.IdentificationCodeType { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_country_code.Value } };
            }

            // The seller's tax schemes are collected in a list that can end up with zero, one or
            // two entries. With both a VAT identifier and a tax registration identifier set, the
            // array holds two entries, VAT first.
            System.Collections.Generic.List<ERechnungUBL.PartyTaxSchemeType> taxSchemes = new System.Collections.Generic.List<ERechnungUBL.PartyTaxSchemeType>();


            ERechnungUBL.PartyTaxSchemeType partyTaxScheme;
            // The VAT identifier entry uses the tax scheme ID "VAT".
            if ((invoice.SELLER?.Seller_VAT_identifier?.Value ?? "") != "")
            {
                partyTaxScheme = new ERechnungUBL.PartyTaxSchemeType();
                partyTaxScheme.CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.SELLER?.Seller_VAT_identifier?.Value ?? "" };
                partyTaxScheme.TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } };
                taxSchemes.Add(partyTaxScheme);
            }
            // The tax registration identifier gets its own PartyTaxSchemeType instance, so it does
            // not overwrite the VAT entry that was already added.
            if ((invoice.SELLER?.Seller_tax_registration_identifier?.Value ?? "") != "")
            {
                partyTaxScheme = new ERechnungUBL.PartyTaxSchemeType();
                partyTaxScheme.CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.SELLER?.Seller_tax_registration_identifier?.Value ?? "" };
                partyTaxScheme.TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "" } };
                taxSchemes.Add(partyTaxScheme);
            }
            // PartyTaxScheme is assigned only when the list is not empty, so it stays null rather
            // than becoming an empty array.
            if (taxSchemes.Any())
            {
                invoiceUBL.AccountingSupplierParty.Party.PartyTaxScheme = taxSchemes.ToArray();
            }

            // The legal entity object is always added, even if all three checks below fail.
            // PartyLegalEntity therefore always has exactly one element, which may be empty.
            ERechnungUBL.PartyLegalEntityType pLegalEntity = new ERechnungUBL.PartyLegalEntityType();
            if ((invoice.SELLER?.Seller_name?.Value ?? "") != "")
            {
                pLegalEntity.RegistrationName = new ERechnungUBL.RegistrationNameType { Value = invoice.SELLER?.Seller_name?.Value ?? "" };
            }

            // The legal registration identifier goes to the CompanyID of the legal entity, which
            // is separate from the CompanyID in the tax schemes above.
            if ((invoice.SELLER?.Seller_legal_registration_identifier?.Value ?? "") != "")
            {
                pLegalEntity.CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.SELLER?.Seller_legal_registration_identifier?.Value ?? "" };
            }

            // The additional legal information is written as CompanyLegalForm.
            if ((invoice.SELLER?.Seller_additional_legal_information?.Value ?? "") != "")
            {
                pLegalEntity.CompanyLegalForm = new ERechnungUBL.CompanyLegalFormType { Value = invoice.SELLER?.Seller_additional_legal_information?.Value ?? "" };
            }
            // The one legal entity is wrapped into the array. The variable is reassigned for the
            // buyer later, which does not affect this array entry.
            invoiceUBL.AccountingSupplierParty.Party.PartyLegalEntity = new ERechnungUBL.PartyLegalEntityType[] { pLegalEntity };

            // The seller contact is always created, and all three fields are always set, with
            // empty strings standing in for missing values. This differs from the buyer contact
            // further down, which is created only when present and fills only non-empty fields.
            invoiceUBL.AccountingSupplierParty.Party.Contact = new ERechnungUBL.ContactType();
            invoiceUBL.AccountingSupplierParty.Party.Contact.Name = new ERechnungUBL.NameType1 { Value = invoice.SELLER?.SELLER_CONTACT?.Seller_contact_point?.Value ?? "" };
            invoiceUBL.AccountingSupplierParty.Party.Contact.Telephone = new ERechnungUBL.TelephoneType { Value = invoice.SELLER?.SELLER_CONTACT?.Seller_contact_telephone_number?.Value ?? "" };
            invoiceUBL.AccountingSupplierParty.Party.Contact.ElectronicMail = new ERechnungUBL.ElectronicMailType { Value = invoice.SELLER?.SELLER_CONTACT?.Seller_contact_email_address?.Value ?? "" };

            #endregion


            #region BG-7 Käufer {1}

            // The buyer party is always created, mirroring the seller.
            invoiceUBL.AccountingCustomerParty = new ERechnungUBL.CustomerPartyType();
            invoiceUBL.AccountingCustomerParty.Party = new ERechnungUBL.PartyType();

            // BT-49 Elektronische Adresse des Käufers 	{1}
            if (ApplicationService.GetValueGeneralSetting(GeneralSettingsDefinition.ERechnungExportEndpointId, requestInfos.MandantenCode) == 0)
            {
                // With setting 0, the buyer endpoint uses the scheme "EM" and the buyer's
                // electronic address. BUYER and that address must be present in this mode.
                invoiceUBL.AccountingCustomerParty.Party.EndpointID = new ERechnungUBL.EndpointIDType { schemeID = "EM", Value = invoice.BUYER.Buyer_electronic_address.Value };
            }
            else
            {
                // The ?? operator takes the business partner of Nebenadresse2 when it is not null,
                // and otherwise the one of HauptAdresse. Its USTIDNR is used directly as the
                // endpoint value, and the scheme is derived from it in the same way as for the
                // seller.
                string endpointID = (rechnung.Nebenadresse2.Geschaeftspartner ?? rechnung.HauptAdresse.Geschaeftspartner).USTIDNR;
                invoiceUBL.AccountingCustomerParty.Party.EndpointID = new ERechnungUBL.EndpointIDType { schemeID = GetSchemeIdByVatId(endpointID), Value = endpointID };
            }

            // Only one buyer identifier exists in the model, and it is written only when it is
            // non-empty.
            if ((invoice.BUYER?.Buyer_identifier?.Value ?? "") != "")
            {
                // BT-46 Bezeichner des Käufers	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PartyIdentification = new ERechnungUBL.PartyIdentificationType[] { new ERechnungUBL.PartyIdentificationType { ID = new ERechnungUBL.IDType { Value = invoice.BUYER?.Buyer_identifier?.Value ?? "" } } };
            }
            // The buyer trading name is mapped like the seller's, into a one-element PartyName
            // array.
            if ((invoice.BUYER?.Buyer_trading_name?.Value ?? "") != "")
            {
                // BT-45 Handelsname des Käufers	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PartyName = new ERechnungUBL.PartyNameType[] { new ERechnungUBL.PartyNameType { Name = new ERechnungUBL.NameType1 { Value = invoice.BUYER?.Buyer_trading_name?.Value ?? "" } } };
            }
            // As with the seller, the buyer always gets a PostalAddress, even when no address
            // field is filled.
            invoiceUBL.AccountingCustomerParty.Party.PostalAddress = new ERechnungUBL.AddressType();
            // Each buyer address part below is written only when its text is non-empty, with the
            // same field mapping as for the seller.
            if ((invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_address_line_1.Value ?? "") != "")
            {
                // BT-50 Adresszeile 1 des Käufers	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PostalAddress.StreetName = new ERechnungUBL.StreetNameType { Value = invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_address_line_1.Value ?? "" };
            }
            // The second line goes to AdditionalStreetName.
            if ((invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_address_line_2?.Value ?? "") != "")
            {
                // BT-51 Adresszeile 2 des Käufers 	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PostalAddress.AdditionalStreetName = new ERechnungUBL.AdditionalStreetNameType { Value = invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_address_line_2?.Value ?? "" };
            }
            // The third line again goes into the generic AddressLine array.
            if ((invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_address_line_3?.Value ?? "") != "")
            {
                // BT-163 Adresszeile 3 des Käufers	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PostalAddress.AddressLine = new ERechnungUBL.AddressLineType[] { new ERechnungUBL.AddressLineType { Line = new ERechnungUBL.LineType { Value = invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_address_line_3?.Value ?? "" } } };
            }
            // The city goes to CityName.
            if ((invoice.BUYER.BUYER_POSTAL_ADDRESS?.Buyer_city?.Value ?? "") != "")
            {
                // BT-52 Ort des Käufers 	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PostalAddress.CityName = new ERechnungUBL.CityNameType { Value = invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_city?.Value ?? "" };
            }
            // The postal code goes to PostalZone.
            if ((invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_post_code?.Value ?? "") != "")
            {
                // BT-53 Postleitzahl des Käufers 	{0..1}
                invoiceUBL.AccountingCustomerParty.Party.PostalAddress.PostalZone = new ERechnungUBL.PostalZoneType { Value = invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_post_code?.Value ?? "" };
            }
            // The country code goes to Country.IdentificationCode.
            if ((invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_country_code?.Value ?? "") != "")
            {
                // BT-55 Ländercode des Käufers	{1}
                invoiceUBL.AccountingCustomerParty.Party.PostalAddress.Country = new ERechnungUBL.CountryType { IdentificationCode = new ERechnungUBL.IdentificationCodeType { Value = invoice.BUYER?.BUYER_POSTAL_ADDRESS?.Buyer_country_code?.Value ?? "" } };
            }
            // A fresh PartyTaxSchemeType is needed here because partyTaxScheme still points at the
            // last object added to the seller's taxSchemes list. Setting fields on the old instance
            // would change the seller's tax scheme as well.
            partyTaxScheme = new ERechnungUBL.PartyTaxSchemeType();
            // The buyer gets at most one tax scheme, for the VAT identifier only. There is no tax
            // registration entry as there is for the seller.
            if (invoice.BUYER?.Buyer_VAT_identifier != null && invoice.BUYER.Buyer_VAT_identifier.Value != "")
            {
                partyTaxScheme.TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } };
                partyTaxScheme.CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.BUYER.Buyer_VAT_identifier.Value };

                // The array is assigned only inside the check, so a buyer without a VAT identifier
                // has a null PartyTaxScheme.
                invoiceUBL.AccountingCustomerParty.Party.PartyTaxScheme = new ERechnungUBL.PartyTaxSchemeType[] { partyTaxScheme };
            }


            // The variable gets a new instance. The seller's PartyLegalEntity array still holds
            // the old object, so filling this one leaves the seller data unchanged.
            pLegalEntity = new ERechnungUBL.PartyLegalEntityType();
            // The buyer's legal entity carries a name and a registration identifier, but no
            // legal-form field.
            if ((invoice.BUYER?.Buyer_name?.Value ?? "") != "")
            {
                pLegalEntity.RegistrationName = new ERechnungUBL.RegistrationNameType { Value = invoice.BUYER.Buyer_name.Value };
            }
            if ((invoice.BUYER?.Buyer_legal_registration_identifier?.Value ?? "") != "")
            {
                pLegalEntity.CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.BUYER?.Buyer_legal_registration_identifier?.Value ?? "" };
            }
            // As for the seller, exactly one legal entity is always attached, even when it is
            // empty.
            invoiceUBL.AccountingCustomerParty.Party.PartyLegalEntity = new ERechnungUBL.PartyLegalEntityType[] { pLegalEntity };


            // The buyer contact is created only when BUYER_CONTACT exists. Its contact point,
            // telephone and e-mail elements are dereferenced directly, so all three must be
            // present, although their values may be null or empty.
            if (invoice.BUYER.BUYER_CONTACT != null)
            {
                invoiceUBL.AccountingCustomerParty.Party.Contact = new ERechnungUBL.ContactType();
                // A null or empty Value skips only that field. The Contact object itself stays in
                // place even if all three fields are skipped.
                if ((invoice.BUYER.BUYER_CONTACT.Buyer_contact_point.Value ?? "") != "")
                {
                    invoiceUBL.AccountingCustomerParty.Party.Contact.Name = new ERechnungUBL.NameType1 { Value = invoice.BUYER.BUYER_CONTACT.Buyer_contact_point.Value };
                }
                // The telephone is written only when it is non-empty.
                if ((invoice.BUYER.BUYER_CONTACT.Buyer_contact_telephone_number.Value ?? "") != "")
                {
                    invoiceUBL.AccountingCustomerParty.Party.Contact.Telephone = new ERechnungUBL.TelephoneType { Value = invoice.BUYER.BUYER_CONTACT.Buyer_contact_telephone_number.Value };
                }
                // The e-mail address is written only when it is non-empty.
                if ((invoice.BUYER.BUYER_CONTACT.Buyer_contact_email_address.Value ?? "") != "")
                {
                    invoiceUBL.AccountingCustomerParty.Party.Contact.ElectronicMail = new ERechnungUBL.ElectronicMailType { Value = invoice.BUYER.BUYER_CONTACT.Buyer_contact_email_address.Value };
                }
            }
            #endregion

            #region BG-10 Zahlungsempfänger {0..1}

            // When a payee exists, identifier, name and legal registration are always written,
            // with empty strings for missing values. A payee with only a name therefore still gets
            // an identification and a legal entity element, each with an empty value.
            if (invoice.PAYEE != null)
            {
                // PayeeParty is a full PartyType, but only three of its parts are filled here.
                invoiceUBL.PayeeParty = new ERechnungUBL.PartyType();

                // BT-60	Zahlungsempfänger - Bezeichner	0..1 BT-60
                invoiceUBL.PayeeParty.PartyIdentification = new ERechnungUBL.PartyIdentificationType[] { new ERechnungUBL.PartyIdentificationType { ID = new ERechnungUBL.IDType { Value = invoice.PAYEE?.Payee_identifier?.Value ?? "" } } };

                // BT-59	Zahlungsempfänger - Name	0..1 BT-59
                invoiceUBL.PayeeParty.PartyName = new ERechnungUBL.PartyNameType[] { new ERechnungUBL.PartyNameType { Name = new ERechnungUBL.NameType1 { Value = invoice.PAYEE?.Payee_name?.Value ?? "" } } };

                // BT-61	Zahlungsempfänger Registrierungsnummer	0..1 BT-61
                invoiceUBL.PayeeParty.PartyLegalEntity = new ERechnungUBL.PartyLegalEntityType[] { new ERechnungUBL.PartyLegalEntityType { CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.PAYEE?.Payee_legal_registration_identifier?.Value ?? "" } } };
            }

            #endregion

            #region BG-11 Vertreter des Verkäufers {0..1}

            // When a tax representative exists, every element is dereferenced directly. The name,
            // the postal address with all six of its fields, and the VAT identifier must all be
            // present. Unlike the seller address, empty values are written as they are instead of
            // being skipped.
            if (invoice.SELLER_TAX_REPRESENTATIVE_PARTY != null)
            {
                // A new PartyType for the tax representative, independent of the seller party.
                invoiceUBL.TaxRepresentativeParty = new ERechnungUBL.PartyType();

                // BT-62	Name des Steuervertreters des (Rechnungs-)Verkäufers	1 BT-62
                invoiceUBL.TaxRepresentativeParty.PartyName = new ERechnungUBL.PartyNameType[] { new ERechnungUBL.PartyNameType { Name = new ERechnungUBL.NameType1 { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.Seller_tax_representative_name.Value } } };
                // The address is created unconditionally for the representative and filled field
                // by field below.
                invoiceUBL.TaxRepresentativeParty.PostalAddress = new ERechnungUBL.AddressType();

                // BT-64	Straße des Steuervertreters des (Rechnungs-)Verkäufers	0..1 BT-64
                invoiceUBL.TaxRepresentativeParty.PostalAddress.StreetName = new ERechnungUBL.StreetNameType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_address_line_1.Value };

                // BT-65	Erweiterungszeile der Straße des Steuervertreters des (Rechnungs-)Verkäufers	0..1 BT-65
                invoiceUBL.TaxRepresentativeParty.PostalAddress.AdditionalStreetName = new ERechnungUBL.AdditionalStreetNameType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_address_line_2.Value };

                // BT-164	Zusätzliche Adressinformationen des Steuervertreters	0..1 BT-164
                invoiceUBL.TaxRepresentativeParty.PostalAddress.AddressLine = new ERechnungUBL.AddressLineType[] { new ERechnungUBL.AddressLineType { Line = new ERechnungUBL.LineType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_address_line_3.Value } } };
                // BT-66	Ort des Steuervertreters des (Rechnungs-)Verkäufers	0..1 BT-66
                invoiceUBL.TaxRepresentativeParty.PostalAddress.CityName = new ERechnungUBL.CityNameType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_city.Value };

                // BT-67	Postleitzahl des Steuervertreters des (Rechnungs-)Verkäufers	0..1 BT-67
                invoiceUBL.TaxRepresentativeParty.PostalAddress.PostalZone = new ERechnungUBL.PostalZoneType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_post_code.Value };

                // BT-69 Ländercode	1 BT-69
                invoiceUBL.TaxRepresentativeParty.PostalAddress.Country = new ERechnungUBL.CountryType { IdentificationCode = new ERechnungUBL.IdentificationCodeType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS.Tax_representative_country_code.Value } };

                // BT-63	Umsatzsteuer-Identifikationsnummer des Steuervertreters des (Rechnungs-)Verkäufers	0..1 BT-63
                ERechnungUBL.PartyTaxSchemeType partyTax = new ERechnungUBL.PartyTaxSchemeType();
                // The representative's VAT identifier is wrapped in its own tax scheme object.
                partyTax.CompanyID = new ERechnungUBL.CompanyIDType { Value = invoice.SELLER_TAX_REPRESENTATIVE_PARTY.Seller_tax_representative_VAT_identifier.Value };
                // The same "VAT" scheme ID is used as for the seller's and buyer's VAT entries.
                partyTax.TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } };
                // The representative always ends up with exactly one tax scheme entry.
                invoiceUBL.TaxRepresentativeParty.PartyTaxScheme = new ERechnungUBL.PartyTaxSchemeType[] { partyTax };
            }

            #endregion

            #region BG-13 Lieferinformationen {0..1}

            // The Delivery element is always created, along with its location, address and party
            // below. DELIVERY_INFORMATION must therefore be present, because it is dereferenced
            // without a null check.
            invoiceUBL.Delivery = new ERechnungUBL.DeliveryType();

            // BT-72 Tatsächliches Liefer- oder Leistungsdatum	0..1 BT-72
            if (invoice.DELIVERY_INFORMATION.Actual_delivery_date != null)
            {
                // The actual delivery date uses DateTime.Parse, so an unparsable value throws
                // here, while the invoicing period above is skipped on bad input.
                invoiceUBL.Delivery.ActualDeliveryDate = new ERechnungUBL.ActualDeliveryDateType { Value = System.DateTime.Parse(invoice.DELIVERY_INFORMATION.Actual_delivery_date.Value) };
            }


            // The location is always created, and its ID is always set, to an empty string when no
            // location identifier exists.
            ERechnungUBL.LocationType1 locationType = new ERechnungUBL.LocationType1();

            // BT-71	Identifikator der Lieferstelle	0..1 BT-71
            locationType.ID = new ERechnungUBL.IDType { Value = invoice.DELIVERY_INFORMATION?.Deliver_to_location_identifier?.Value ?? "" };

            // The delivery address is built separately and attached to the location after all of
            // its fields are filled.
            ERechnungUBL.AddressType addressType = new ERechnungUBL.AddressType();

            // Each deliver-to address part is written only when it is non-empty, with the same
            // field mapping as for the seller and buyer addresses.
            if ((invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_address_line_1?.Value ?? "") != "")
            {
                // BT-75 Straße 	0..1 BT-75
                addressType.StreetName = new ERechnungUBL.StreetNameType { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_address_line_1?.Value ?? "" };
            }

            // The second line goes to AdditionalStreetName.
            if ((invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_address_line_2?.Value ?? "") != "")
            {
                // BT-76 Erweiterungszeile der Straße 	0..1 BT-76
                addressType.AdditionalStreetName = new ERechnungUBL.AdditionalStreetNameType { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_address_line_2?.Value ?? "" };
            }

            // The third line goes into the AddressLine array.
            if ((invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_address_line_3?.Value ?? "") != "")
            {
                // BT-165 Zusätzliche Adressinformationen	0..1 BT-165
                addressType.AddressLine = new ERechnungUBL.AddressLineType[] { new ERechnungUBL.AddressLineType { Line = new ERechnungUBL.LineType { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_address_line_3?.Value ?? "" } } };
            }

            // The city goes to CityName.
            if ((invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_city?.Value ?? "") != "")
            {
                // BT-77 Ort 	0..1 BT-77
                addressType.CityName = new ERechnungUBL.CityNameType { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_city?.Value ?? "" };
            }

            // The postal code goes to PostalZone.
            if ((invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_post_code?.Value ?? "") != "")
            {
                // BT-78 Postleitzahl	0..1 BT-78
                addressType.PostalZone = new ERechnungUBL.PostalZoneType { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_post_code?.Value ?? "" };
            }

            // The country code goes to Country.
            if ((invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_country_code?.Value ?? "") != "")
            {
                // BT-80 Ländercode	0..1 BT-80
                addressType.Country = new ERechnungUBL.CountryType { IdentificationCode = new ERechnungUBL.IdentificationCodeType { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS?.Deliver_to_country_code?.Value ?? "" } };
            }

            // The location is attached first, and the address is then set on that same instance
            // through the Delivery property.
            invoiceUBL.Delivery.DeliveryLocation = locationType;
            // After this line the delivery always has a location with an address, even if every
            // address field stayed empty.
            invoiceUBL.Delivery.DeliveryLocation.Address = addressType;

            // The deliver-to party name is dereferenced directly, so it must be present. The party
            // is always created with one name entry.
            invoiceUBL.Delivery.DeliveryParty = new ERechnungUBL.PartyType
            {
                // BT-70	Name der Warenempfängerpartei	0..1 BT-70
                PartyName = new ERechnungUBL.PartyNameType[] { new ERechnungUBL.PartyNameType { Name = new ERechnungUBL.NameType1 { Value = invoice.DELIVERY_INFORMATION.Deliver_to_party_name.Value } } }
            };

            #endregion

            #region BG-16 Zahlungsanweisungen

            // Exactly one PaymentMeans entry is built. The payment means code is required, while
            // the text and the remittance information are optional.
            ERechnungUBL.PaymentMeansType paymentMeansType = new ERechnungUBL.PaymentMeansType();

            // BT-81	Code für Zahlungsart	1 BT-81
            paymentMeansType.PaymentMeansCode = new ERechnungUBL.PaymentMeansCodeType { Value = invoice.PAYMENT_INSTRUCTIONS.Payment_means_type_code.Value };

            // BT-82 Zahlungsartinformationen 0..1 BT-82
            if ((invoice.PAYMENT_INSTRUCTIONS?.Payment_means_text?.Value ?? "") != "")
            {
                // The payment means text becomes a one-element InstructionNote array.
                paymentMeansType.InstructionNote = new ERechnungUBL.InstructionNoteType[] { new ERechnungUBL.InstructionNoteType { Value = invoice.PAYMENT_INSTRUCTIONS?.Payment_means_text?.Value ?? "" } };
            }

            // BT-83	Verwendungszweck	0..1 BT-83
            if ((invoice.PAYMENT_INSTRUCTIONS?.Remittance_information?.Value ?? "") != "")
            {
                // The remittance information is written as PaymentID.
                paymentMeansType.PaymentID = new ERechnungUBL.PaymentIDType[] { new ERechnungUBL.PaymentIDType { Value = invoice.PAYMENT_INSTRUCTIONS?.Remittance_information?.Value ?? "" } };
            }

            // BG-17 Überweisung	0..1
            if (invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER != null && invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.Any())
            {
                // Credit transfer takes precedence over direct debit. When credit transfer data
                // exists, only the first account is written, and the direct-debit mandate is
                // skipped even if it is present. The seller identification above still uses the
                // creditor identifier in that case, because it checks DIRECT_DEBIT independently.
                paymentMeansType.PayeeFinancialAccount = new ERechnungUBL.FinancialAccountType
                {
                    // BT-84	Kontonummer	1 BT-84
                    ID = new ERechnungUBL.IDType { Value = invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.First().Payment_account_identifier.Value },

                    // BT-85	Name des Kontoinhabers	0..1 BT-85
                    Name = new ERechnungUBL.NameType1 { Value = invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.First().Payment_account_name.Value }
                };
                // The payment service provider identifier is optional and is added as
                // FinancialInstitutionBranch only when it is non-empty.
                if ((invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.First()?.Payment_service_provider_identifier?.Value ?? "") != "")
                {
                    // BT-86	BIC des Zahlungsdienstleisters des Zahlungsempfängers	0..1 BT-86
                    paymentMeansType.PayeeFinancialAccount.FinancialInstitutionBranch = new ERechnungUBL.BranchType { ID = new ERechnungUBL.IDType { Value = invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.First().Payment_service_provider_identifier.Value } };
                }
            }

            // BG-19	Lastschrift	0..1
            else if (invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT != null)
            {
                // BT-89	Mandatsreferenz-Kennung	0..1 BT-89
                paymentMeansType.PaymentMandate = new ERechnungUBL.PaymentMandateType { ID = new ERechnungUBL.IDType { Value = invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Mandate_reference_identifier.Value } };

                // For direct debit, the debited account is the payer's account and is nested under
                // the mandate, not under PayeeFinancialAccount.
                paymentMeansType.PaymentMandate.PayerFinancialAccount = new ERechnungUBL.FinancialAccountType
                {
                    // BT-91	Kontoadresse	0..1 BT-91
                    ID = new ERechnungUBL.IDType { Value = invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Debited_account_identifier.Value }
                };
            }

            // The single payment means is wrapped into the array. It is always set, even without
            // any account data.
            invoiceUBL.PaymentMeans = new ERechnungUBL.PaymentMeansType[] { paymentMeansType };

            #endregion

            #region BT-20	Zahlungsbedingungen	0..1

            // The payment terms are always written as one note, so Payment_terms must be present
            // in the model.
            invoiceUBL.PaymentTerms = new ERechnungUBL.PaymentTermsType[] { new ERechnungUBL.PaymentTermsType { Note = new ERechnungUBL.NoteType[] { new ERechnungUBL.NoteType { Value = invoice.Payment_terms.Value } } } };

            #endregion

            #region BG-23 Aufschlüsselung der Umsatzsteuer	1..n

            // TaxTotal is assigned only when VAT_BREAKDOWN is not null. A non-null but empty
            // breakdown still yields a TaxTotal with amount 0 and an empty subtotal array, since
            // Sum over no items is 0.
            ERechnungUBL.TaxTotalType taxTotal = new ERechnungUBL.TaxTotalType();

            if (invoice.VAT_BREAKDOWN != null)
            {
                // The total tax is computed by summing the parsed tax amounts of all categories
                // instead of taking a total from the model. For example, entries of 19.00 and 0.70
                // give 19.70.
                taxTotal.TaxAmount = new ERechnungUBL.TaxAmountType
                {
                    // BT-110	Umsatzsteuern insgesamt in Buchungswährung	0..1 BT-110
                    Value = invoice.VAT_BREAKDOWN.Sum(x => decimal.Parse(x.VAT_category_tax_amount.Value)),
                    // BT-111	Betrag der Umsatzsteuer in Buchungswährung	0..1 BT-111
                    currencyID = invoice?.Invoice_currency_code?.Value ?? ""
                };


                // One subtotal is produced per breakdown entry, in the order of the model.
                System.Collections.Generic.List<ERechnungUBL.TaxSubtotalType> taxSubtotals = new System.Collections.Generic.List<ERechnungUBL.TaxSubtotalType>();
                foreach (var item in invoice.VAT_BREAKDOWN)
                {
                    // The taxable amount, the tax amount and the rate are parsed with
                    // decimal.Parse, so each of them must be present and readable in the current
                    // culture.
                    ERechnungUBL.TaxSubtotalType taxSubtotalType = new ERechnungUBL.TaxSubtotalType
                    {
                        // BT-116	Umsatzsteuer-Bemessungsgrundlage	1 BT-116
                        TaxableAmount = new ERechnungUBL.TaxableAmountType
                        {
                            Value = decimal.Parse(item.VAT_category_taxable_amount.Value),
                            currencyID = invoice?.Invoice_currency_code?.Value ?? ""
                        },

                        // BT-117	Steuerbetrag	1 BT-117
                        TaxAmount = new ERechnungUBL.TaxAmountType
                        {
                            Value = decimal.Parse(item.VAT_category_tax_amount.Value),
                            currencyID = invoice?.Invoice_currency_code?.Value ?? ""
                        },

                        // BT-120	Begründung für Steuerbefreiung	0..1 BT-120
                        TaxCategory = new ERechnungUBL.TaxCategoryType
                        {
                            // BT-118	Steuerkategorie, dekodiert	1 BT-118
                            ID = new ERechnungUBL.IDType { Value = item.VAT_category_code.Value },

                            // BT-119	Steuersatz	1 BT-119
                            Percent = new ERechnungUBL.PercentType1 { Value = decimal.Parse(item.VAT_category_rate.Value) },

                            TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } }

                        }
                    };

                    // The exemption reason is added to the category only when its text is
                    // non-empty.
                    if ((item?.VAT_exemption_reason_text?.Value ?? "") != "")
                    {

                        // It becomes a one-element TaxExemptionReason array on the subtotal's tax
                        // category.
                        taxSubtotalType.TaxCategory.TaxExemptionReason = new ERechnungUBL.TaxExemptionReasonType[] {
                            new ERechnungUBL.TaxExemptionReasonType { Value = item?.VAT_exemption_reason_text?.Value ?? "" } };
                    }
                    // The subtotal is complete at this point, including any exemption reason.
                    taxSubtotals.Add(taxSubtotalType);
                }
                // The subtotals are converted to an array, in the same order as the breakdown
                // entries.
                taxTotal.TaxSubtotal = taxSubtotals.ToArray();
                // The one TaxTotal is wrapped into the array the UBL property expects.
                invoiceUBL.TaxTotal = new ERechnungUBL.TaxTotalType[] { taxTotal };
            }
            #endregion

            #region BG-20	Zuschläge und Abschläge auf Dokumentenebene	0..n

            // BG-20 BG-21 Der Datenblock "ZUSCHLÄGE UND ABSCHLÄGE AUF DOKUMENTEBENE" (BG-20 und BG-21) ist als bedingt aber wiederholbar spezifiziert, um Wiederholung zu ermöglichen. Falls diese Datenelemente nicht existieren, sind sie optional, d.h UBL XRechnungen/Rechnungen können ohne diese Abschläge und Zuschläge erstellt werden.
            System.Collections.Generic.List<ERechnungUBL.AllowanceChargeType> allowanceCharges = new System.Collections.Generic.List<ERechnungUBL.AllowanceChargeType>();

            // Document-level allowances and charges share one list. Allowances are added first
            // with ChargeIndicator false, then charges with true, and the totals further down tell
            // them apart by that flag.
            if (invoice.DOCUMENT_LEVEL_ALLOWANCES != null && invoice.DOCUMENT_LEVEL_ALLOWANCES.Any())
            {
                foreach (var item in invoice.DOCUMENT_LEVEL_ALLOWANCES)
                {

                    // Amount and rate are parsed with decimal.Parse. The reason, category code and
                    // rate elements are dereferenced directly, so every allowance must carry them.
                    ERechnungUBL.AllowanceChargeType allowanceCharge = new ERechnungUBL.AllowanceChargeType
                    {
                        // BT-98 Abschlag auf Dokumentenebene	1 UBL Invoice Line: AllowanceCharge CommonBasic-Components-2.3.xsd AllowanceIndicator Set to: FALSE
                        ChargeIndicator = new ERechnungUBL.ChargeIndicatorType { Value = false },

                        // BT-99 Betrag des Abschlags auf Dokumentenebene	1 UBL Invoice Line: AllowanceCharge CommonBasicComponents-1.3.xsd/Amount currencyId Attribute
                        Amount = new ERechnungUBL.AmountType2 { Value = decimal.Parse(item.Document_level_allowance_amount.Value), currencyID = invoice.Invoice_currency_code.Value },

                        //  BT-97 Grund des Abschlags auf Dokumentenebene	1 UBL Invoice Line: AllowanceCharge/AllowanceChargeType/AllowanceChargeReasonCode
                        AllowanceChargeReason = new ERechnungUBL.AllowanceChargeReasonType[] { new ERechnungUBL.AllowanceChargeReasonType { Value = item.Document_level_allowance_reason.Value } },

                        TaxCategory = new ERechnungUBL.TaxCategoryType[]
                        {
                            new ERechnungUBL.TaxCategoryType
                            {
                                // BT-95 MwSt-Kategoriecode	1 UBL Invoice Line: AllowanceCharge/TaxCategory
                                ID = new ERechnungUBL.IDType { Value = item.Document_level_allowance_VAT_category_code.Value },

                                // BT-96 MwSt-Satz	0..1 UBL Invoice Line: AllowanceCharge/TaxCategory/Percent
                                Percent = new ERechnungUBL.PercentType1 { Value = decimal.Parse(item.Document_level_allowance_VAT_rate.Value)},

                                TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } }
                            }
                        }
                    };
                    // Each allowance is appended in the order of the model.
                    allowanceCharges.Add(allowanceCharge);
                }
            }

            // Charges are mapped like allowances, but with ChargeIndicator true and the charge
            // fields of the model.
            if (invoice.DOCUMENT_LEVEL_CHARGES != null && invoice.DOCUMENT_LEVEL_CHARGES.Any())
            {
                foreach (var item in invoice.DOCUMENT_LEVEL_CHARGES)
                {

                    // Amount and rate are parsed the same way as for allowances, so a malformed
                    // value throws.
                    ERechnungUBL.AllowanceChargeType allowanceCharge = new ERechnungUBL.AllowanceChargeType
                    {
                        // BT-105 Zuschlag auf Dokumentenebene	1 UBL Invoice Line C:  AllowanceCharge ccommon Basic-Components-2.3.xsd ChargeIndicator Set to: TRUE
                        ChargeIndicator = new ERechnungUBL.ChargeIndicatorType { Value = true },


                        // BT-106 Betrag des Zuschlags auf Dokumentenebene	1 UBL Invoice Line: AllowanceCharge CommonBasic-Components-2.3.xsd Amount currencyID Attribute
                        Amount = new ERechnungUBL.AmountType2 { Value = decimal.Parse(item.Document_level_charge_amount.Value), currencyID = invoice.Invoice_currency_code.Value },

                        // BT-104 Grund des Zuschlags auf Dokumentenebene	1 UBL Invoice Line C:  AllowanceCharge/AllowanceChargeType/AllowanceChargeReasonCode
                        AllowanceChargeReason = new ERechnungUBL.AllowanceChargeReasonType[] { new ERechnungUBL.AllowanceChargeReasonType { Value = item.Document_level_charge_reason.Value } },

                        TaxCategory = new ERechnungUBL.TaxCategoryType[]
                        {
                            new ERechnungUBL.TaxCategoryType
                            {
                                // BT-102 MwSt-Kategoriecode	1 UBL Invoice Line C:  AllowanceCharge/TaxCategory
                                ID = new ERechnungUBL.IDType { Value = item.Document_level_charge_VAT_category_code.Value },

                                // BT-103 MwSt-Satz	0..1 UBL Invoice Line: AllowanceCharge/TaxCategory/Percent
                                Percent = new ERechnungUBL.PercentType1 { Value = decimal.Parse(item.Document_level_charge_VAT_rate.Value)},

                                TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } }
                            }
                        }
                    };
                    // The charges follow the allowances in the list.
                    allowanceCharges.Add(allowanceCharge);
                }
            }

            // AllowanceCharge is assigned only when the list is not empty. Otherwise it stays
            // null, and the totals treat null as zero.
            if (allowanceCharges.Any())
            {
                invoiceUBL.AllowanceCharge = allowanceCharges.ToArray();
            }

            #endregion

            #region BG-22 Dokumentensumme	1

            // LegalMonetaryTotal is written only when DOCUMENT_TOTALS exists. The net line sum and
            // the totals without and with VAT are required and parsed directly.
            if (invoice.DOCUMENT_TOTALS != null)
            {
                // The prepaid and payable amounts fall back to "0" when their elements are
                // missing. The allowance and charge totals are derived from the AllowanceCharge
                // array built above, filtered by ChargeIndicator. For example, allowances of 10
                // and 5 and one charge of 3 give AllowanceTotalAmount 15 and ChargeTotalAmount 3,
                // and with no entries both are 0.
                invoiceUBL.LegalMonetaryTotal = new ERechnungUBL.MonetaryTotalType
                {

                    // BT-106 Summe der Nettobeträge aller Rechnungspositionen	1 BR-CO-10 LegalMonetaryTotal/LineExtensionAmount = Sum(Invoice line net amount)
                    LineExtensionAmount = new ERechnungUBL.LineExtensionAmountType { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Sum_of_Invoice_line_net_amount.Value), currencyID = invoice.Invoice_currency_code.Value },

                    // BT-109 Rechnungsgesamtbetrag ohne Umsatzsteuer	1 BR-CO-13 LegalMonetaryTotal/TaxExclusiveAmount = Invoice total amount without VAT
                    TaxExclusiveAmount = new ERechnungUBL.TaxExclusiveAmountType { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Invoice_total_amount_without_VAT.Value), currencyID = invoice.Invoice_currency_code.Value },
                    // BT-112 Gesamtbetrag der Rechnung mit Steuern	1 BR-CO-15 LegalMonetaryTotal/TaxInclusiveAmount = Invoice total amount with VAT
                    TaxInclusiveAmount = new ERechnungUBL.TaxInclusiveAmountType { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Invoice_total_amount_with_VAT.Value), currencyID = invoice.Invoice_currency_code.Value },

                    // BT-113 Bereits gezahlter Betrag	0..1 LegalMonetaryTotal/PrepaidAmount
                    PrepaidAmount = new ERechnungUBL.PrepaidAmountType { Value = decimal.Parse((invoice.DOCUMENT_TOTALS?.Paid_amount == null) ? "0" : invoice.DOCUMENT_TOTALS?.Paid_amount.Value), currencyID = invoice.Invoice_currency_code.Value },

                    // BT-115 Zu zahlender Betrag	1 BR-CO-16 LegalMonetaryTotal/PayableAmount = Gesamtbetrag der Rechnung mit Steuern (BT-112) – bereits gezahlter Betrag (BT-113) + Rundungsbetrag (BT-114)
                    PayableAmount = new ERechnungUBL.PayableAmountType { Value = decimal.Parse((invoice.DOCUMENT_TOTALS?.Amount_due_for_payment == null) ? "0" : invoice.DOCUMENT_TOTALS?.Amount_due_for_payment.Value), currencyID = invoice.Invoice_currency_code.Value },

                    // BT-107 Summe der Abschläge auf Dokumentenebene	0..1 BR-CO-11 LegalMonetaryTotal/AllowanceTotalAmount = Sum(document level allowance amounts) (BG-20)
                    AllowanceTotalAmount = new ERechnungUBL.AllowanceTotalAmountType { Value = (invoiceUBL.AllowanceCharge == null || !invoiceUBL.AllowanceCharge.Any()) ? decimal.Zero : invoiceUBL.AllowanceCharge.Where(x => !x.ChargeIndicator.Value).Sum(x => x.Amount.Value), currencyID = invoice.Invoice_currency_code.Value },

                    // BT-108 Summe der Zuschläge auf Dokumentenebene	0..1 BR-CO-12 LegalMonetaryTotal/ChargeTotalAmount = Sum(document level charges amounts) (BG-21)
                    ChargeTotalAmount = new ERechnungUBL.ChargeTotalAmountType { Value = (invoiceUBL.AllowanceCharge == null || !invoiceUBL.AllowanceCharge.Any()) ? decimal.Zero : invoiceUBL.AllowanceCharge.Where(x => x.ChargeIndicator.Value).Sum(x => x.Amount.Value), currencyID = invoice.Invoice_currency_code.Value }
                };
            }
            #endregion

            // The lines are collected in a list. InvoiceLine is assigned after the block in every
            // case, so a null INVOICE_LINE yields an empty array, not null.
            System.Collections.Generic.List<ERechnungUBL.InvoiceLineType> invoiceLines = new System.Collections.Generic.List<ERechnungUBL.InvoiceLineType>();

            if (invoice.INVOICE_LINE != null)
            {
                // Each model line becomes one InvoiceLineType, in the same order as the model.
                foreach (var line in invoice.INVOICE_LINE)
                {
                    // The line ID, the quantity, the unit code and the net amount are set first.
                    // The net amount is parsed from the model and is not recomputed from quantity
                    // and price. A Note entry is always written, even when the line note is empty.
                    ERechnungUBL.InvoiceLineType invoiceLineType = new ERechnungUBL.InvoiceLineType
                    {
                        // BT-126 Kennung der Rechnungsposition	1 UBL Invoice Line ccc: cac: InvoiceLine/cbc: ID
                        ID = new ERechnungUBL.IDType { Value = line.Invoice_line_identifier.Value },

                        // BT-127 Freitext zur Rechnungsposition	0..n UBL Invoice Line: cac: InvoiceLine/cbc: Note
                        Note = new ERechnungUBL.NoteType[] { new ERechnungUBL.NoteType { Value = line.Invoice_line_note.Value } },

                        // BT-129 Menge der Rechnungsposition	1 UBL Invoice Line: cac: /cbc: InvoiceLine/cbc: InvoicedQuantity
                        InvoicedQuantity = new ERechnungUBL.InvoicedQuantityType
                        {
                            Value = decimal.Parse(line.Invoiced_quantity.Value),
                            // BT-130 Maßeinheitencode der Rechnungsposition	1 UBL Invoice Line: cac: /cbc: InvoiceLine/cbc: InvoicedQuantity/ Attribute: unitCode
                            unitCode = line?.Invoiced_quantity_unit_of_measure_code?.Value ?? ""
                        },

                        // BT-131	Nettobetrag der Rechnungsposition	1 Innerhalb der Rechnungsposition, UBL Invoice Line Cac: InvoiceLine/cbc: LineExtensionAmount Attribut: currencyID= Invoice/cbc: DocumentCurr cyCode (BT-5)
                        LineExtensionAmount = new ERechnungUBL.LineExtensionAmountType { Value = decimal.Parse(line.Invoice_line_net_amount.Value), currencyID = invoice.Invoice_currency_code.Value }
                    };

                    // The buyer accounting reference is mapped to AccountingCost only when it is
                    // non-empty.
                    if ((line?.Invoice_line_Buyer_accounting_reference?.Value ?? "") != "")
                    {
                        // BT-133 Buchungsreferenz des Käufers	0..1 BT-133
                        invoiceLineType.AccountingCost = new ERechnungUBL.AccountingCostType { Value = line?.Invoice_line_Buyer_accounting_reference?.Value ?? "" };
                    }
                    // The purchase order line reference is written as a one-element
                    // OrderLineReference array.
                    if ((line?.Referenced_purchase_order_line_reference?.Value ?? "") != "")
                    {
                        // BT-132 Referenz auf Bestellung	0..1 BT-132
                        invoiceLineType.OrderLineReference = new ERechnungUBL.OrderLineReferenceType[] { new ERechnungUBL.OrderLineReferenceType { LineID = new ERechnungUBL.LineIDType { Value = line?.Referenced_purchase_order_line_reference?.Value ?? "" } } };
                    }

                    // The item is always created, so every line has an Item element, even when all
                    // the item fields below are empty.
                    invoiceLineType.Item = new ERechnungUBL.ItemType();
                    // The item description becomes a one-element Description array.
                    if ((line.ITEM_INFORMATION?.Item_description?.Value ?? "") != "")
                    {
                        // BT-154 Artikelbeschreibung	0..1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cbc: Description
                        invoiceLineType.Item.Description = new ERechnungUBL.DescriptionType[] { new ERechnungUBL.DescriptionType { Value = line.ITEM_INFORMATION?.Item_description?.Value ?? "" } };
                    }
                    // The item name is written only when it is non-empty.
                    if ((line.ITEM_INFORMATION?.Item_name?.Value ?? "") != "")
                    {
                        // BT-153 Artikelname 	1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cbc: Name
                        invoiceLineType.Item.Name = new ERechnungUBL.NameType1 { Value = line.ITEM_INFORMATION?.Item_name?.Value ?? "" };
                    }
                    // The buyer's item identifier goes to BuyersItemIdentification.
                    if ((line.ITEM_INFORMATION?.Item_Buyers_identifier?.Value ?? "") != "")
                    {
                        // BT-156 Käuferidentifikationsnummer eines Artikels	0..1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cbc: BuyersItemIdentification/ cbc: ID
                        invoiceLineType.Item.BuyersItemIdentification = new ERechnungUBL.ItemIdentificationType { ID = new ERechnungUBL.IDType { Value = line.ITEM_INFORMATION?.Item_Buyers_identifier?.Value ?? "" } };
                    }
                    // The seller's item identifier goes to SellersItemIdentification.
                    if ((line.ITEM_INFORMATION?.Item_Sellers_identifier?.Value ?? "") != "")
                    {
                        // BT-155 Verkäuferidentifikationsnummer eines Artikels 	0..1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cbc: SellersItemIdentification/ cbc: ID
                        invoiceLineType.Item.SellersItemIdentification = new ERechnungUBL.ItemIdentificationType { ID = new ERechnungUBL.IDType { Value = line.ITEM_INFORMATION?.Item_Sellers_identifier?.Value ?? "" } };
                    }
                    // The standard identifier is always tagged with the fixed schemeID literal
                    // "0197", whatever the source of the value.
                    if ((line.ITEM_INFORMATION?.Item_standard_identifier?.Value ?? "") != "")
                    {
                        // BT-157	Standardkennung eines Artikels	0..1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cbc: StandardItemIdentification/
                        invoiceLineType.Item.StandardItemIdentification = new ERechnungUBL.ItemIdentificationType { ID = new ERechnungUBL.IDType { Value = line.ITEM_INFORMATION?.Item_standard_identifier?.Value ?? "", schemeID = "0197" } };
                    }

                    if ((line?.Referenced_purchase_order_line_reference?.Value ?? "") != "")
                    {
                        // BT-132 Referenz auf Bestellung	0..1
                        invoiceLineType.OrderLineReference = new ERechnungUBL.OrderLineReferenceType[] { new ERechnungUBL.OrderLineReferenceType { LineID = new ERechnungUBL.LineIDType { Value = line?.Referenced_purchase_order_line_reference?.Value ?? "" } } };
                    }

                    // The country of origin goes to OriginCountry.IdentificationCode.
                    if ((line?.ITEM_INFORMATION?.Item_country_of_origin?.Value ?? "") != "")
                    {
                        // BT-159 Ursprungsland eines Artikels	0..1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cac: OriginCountry/ cbc: IdentificationCode
                        invoiceLineType.Item.OriginCountry = new ERechnungUBL.CountryType { IdentificationCode = new ERechnungUBL.IdentificationCodeType { Value = line?.ITEM_INFORMATION?.Item_country_of_origin?.Value ?? "" } };
                    }

                    // Only the first classification entry is written, with its id as listID. The
                    // tax category set right after always reads the first LINE_VAT_INFORMATION
                    // entry, so every line needs at least one, or First() throws.
                    if (line.ITEM_INFORMATION?.Item_classification_identifier != null && line.ITEM_INFORMATION.Item_classification_identifier.Any())
                    {
                        // BT-158 Artikelwarenkategorien	0..n Warenkategorie, aus welchem der Artikel ist. Der Artikel kann mehrfach klassifiziert werden.
                        invoiceLineType.Item.CommodityClassification = new ERechnungUBL.CommodityClassificationType[] {
                            new ERechnungUBL.CommodityClassificationType { ItemClassificationCode = new ERechnungUBL.ItemClassificationCodeType { Value = line.ITEM_INFORMATION.Item_classification_identifier.First().Value, listID = line.ITEM_INFORMATION.Item_classification_identifier.First().id } } };
                    }

                    // BT-151	Umsatzsteuerkategorie einer Rechnungsposition	1
                    invoiceLineType.Item.ClassifiedTaxCategory = new ERechnungUBL.TaxCategoryType[]
                    {
                        new ERechnungUBL.TaxCategoryType
                        {
                            // BT-151 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cac: ClassifiedTaxCategory/cbc: ID
                            ID = new ERechnungUBL.IDType { Value = line.LINE_VAT_INFORMATION.First().Invoiced_item_VAT_category_code.Value },

                            // BT-152 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cac: ClassifiedTaxCategory/cbc: Percent
                            Percent = new ERechnungUBL.PercentType1 { Value = decimal.Parse(line.LINE_VAT_INFORMATION.First().Invoiced_item_VAT_rate.Value) },

                            TaxScheme = new ERechnungUBL.TaxSchemeType { ID = new ERechnungUBL.IDType { Value = "VAT" } }
                        }
                    };

                    // Only the first item attribute is written, as a single
                    // AdditionalItemProperty. ITEM_INFORMATION is dereferenced directly here, so
                    // every line must have it.
                    if (line.ITEM_INFORMATION.ITEM_ATTRIBUTES != null && line.ITEM_INFORMATION.ITEM_ATTRIBUTES.Any())
                    {
                        // BG-32 Artikelmerkmale	0..n
                        invoiceLineType.Item.AdditionalItemProperty = new ERechnungUBL.ItemPropertyType[]
                        {
                            new ERechnungUBL.ItemPropertyType
                            {
                                // BT-160	Bezeichnung eines Artikelmerkmals	1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cac: AdditionalItemProperty/ cbc: Name
                                Name = new ERechnungUBL.NameType1 { Value = line.ITEM_INFORMATION.ITEM_ATTRIBUTES.First()?.Item_attribute_name?.Value ?? "" },

                                // BT-161	Wert eines Artikelmerkmals	1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Item/cac: AdditionalItemProperty/ cbc: Value
                                Value = new ERechnungUBL.ValueType { Value = line.ITEM_INFORMATION.ITEM_ATTRIBUTES.First()?.Item_attribute_value?.Value ?? "" }
                            }
                        };
                    }

                    // The base quantity is fixed at 1 in the line's unit, so PriceAmount is read
                    // as the price for one unit. The net price is parsed with decimal.Parse, and
                    // the unit code is dereferenced directly.
                    invoiceLineType.Price = new ERechnungUBL.PriceType
                    {
                        // BT-146	Artikelnettopreis	1 UBL Invoice Line: cac: /cbc: InvoiceLine/cac: Price/cbc: PriceAmount
                        PriceAmount = new ERechnungUBL.PriceAmountType { Value = decimal.Parse(line.PRICE_DETAILS.Item_net_price.Value), currencyID = invoice?.Invoice_currency_code?.Value ?? "" },

                        // BT-149	Basismengen des Artikelnettopreisses	0..1 UBL Invoice Line: cac /cbc InvoiceLine/cac Price / cbc BaseQuantity
                        BaseQuantity = new ERechnungUBL.BaseQuantityType { Value = decimal.One, unitCode = line.Invoiced_quantity_unit_of_measure_code.Value }
                    };

                    // Only the first line-level entry is mapped into the price's AllowanceCharge.
                    // Amount and base amount use Convert.ToDecimal instead of decimal.Parse.
                    if (line?.INVOICE_LINE_CHARGES != null && line.INVOICE_LINE_CHARGES.Any())
                    {
                        // BT-136	Betrag eines Zu- oder Abschlags auf Positionsebene	1 Wenn der Wert in Invoice line allowance amount (BT-136) negativ ist, dann handelt es sich um einen Abschlag auf Positionsebene, andernfalls ist es ein Zuschlag auf der Positionsebene.
                        invoiceLineType.Price.AllowanceCharge = new ERechnungUBL.AllowanceChargeType[]
                        {
                            new ERechnungUBL.AllowanceChargeType
                            {
                                // BT-141	Abschlag- oder Zuschlagpositions-kennzeichen	1
                                ChargeIndicator = new ERechnungUBL.ChargeIndicatorType { Value = false },

                                // BT-136	Betrag eines Zu- oder Abschlags auf Positionsebene	1 Wenn der Wert in Invoice line allowance amount (BT-136) negativ ist, dann handelt es sich um einen Abschlag auf Positionsebene, andernfalls ist es ein Zuschlag auf der Positionsebene.
                                Amount = new ERechnungUBL.AmountType2 { Value = System.Convert.ToDecimal(line.INVOICE_LINE_CHARGES.First().Invoice_line_charge_amount.Value), currencyID = invoice.Invoice_currency_code.Value },

                                // BT-137	Basisbetrag eines Zuschlags oder Abschlags auf Positionsebene	0..1
                                BaseAmount = new ERechnungUBL.BaseAmountType { Value = System.Convert.ToDecimal(line.INVOICE_LINE_CHARGES.First().Invoice_line_charge_base_amount.Value), currencyID = invoice.Invoice_currency_code.Value }
                            }
                        };
                    }
                    // The line object identifier becomes a one-element DocumentReference array on
                    // the line.
                    if ((line?.Invoice_line_object_identifier?.Value ?? "") != "")
                    {
                        // BT-128	Rechnungspositionsbezogene Objektkennung	0..1
                        invoiceLineType.DocumentReference = new ERechnungUBL.DocumentReferenceType[]
                        {
                            new ERechnungUBL.DocumentReferenceType
                            {
                                // Only the ID is set on this reference. Its other fields stay
                                // null.
                                ID = new ERechnungUBL.IDType { Value = line.Invoice_line_object_identifier.Value }
                            }
                        };
                    }

                    // The finished line is added after all its optional parts are set.
                    invoiceLines.Add(invoiceLineType);
                }
            }
            // An empty list gives an empty array, so InvoiceLine is never null after this point.
            invoiceUBL.InvoiceLine = invoiceLines.ToArray();

            // BG-24	Zusatzdokumente	0..n
            if (invoice.ADDITIONAL_SUPPORTING_DOCUMENTS != null && invoice.ADDITIONAL_SUPPORTING_DOCUMENTS.Any())
            {
                // Any entry set earlier from the invoiced object identifier is copied into the
                // list, so it stays first, and the supporting documents are appended after it. For
                // example, an object identifier plus two supporting documents give an array of
                // three.
                System.Collections.Generic.List<ERechnungUBL.DocumentReferenceType> docRef = invoiceUBL.AdditionalDocumentReference != null && invoiceUBL.AdditionalDocumentReference.Any() ? invoiceUBL.AdditionalDocumentReference.ToList() : new System.Collections.Generic.List<ERechnungUBL.DocumentReferenceType>();
                foreach (var item in invoice.ADDITIONAL_SUPPORTING_DOCUMENTS)
                {
                    // Each supporting document carries its reference ID and an embedded
                    // attachment. The attachment object is always created from Attached_document,
                    // whose value, file name and MIME code are copied directly, so
                    // Attached_document must be present.
                    ERechnungUBL.DocumentReferenceType docType = new ERechnungUBL.DocumentReferenceType
                    {
                        // BT-122	Kennung eines Zusatzdokumentes	1 UBL C 1..n/  cac: AdditionalDocumentReference/cbc: ID
                        ID = new ERechnungUBL.IDType { Value = item.Supporting_document_reference.Value },

                        // BT-125	Anhang	0..1 UBL Invoice: AdditionalDocumentReference/Attachment
                        Attachment = new ERechnungUBL.AttachmentType
                        {
                            EmbeddedDocumentBinaryObject = new ERechnungUBL.EmbeddedDocumentBinaryObjectType { Value = item.Attached_document.Value, filename = item.Attached_document.filename, mimeCode = item.Attached_document.mime_code }
                        }
                    };
                    // The supporting documents keep the order of the model.
                    docRef.Add(docType);
                }
                // This array replaces the earlier AdditionalDocumentReference. Since the old
                // entries were copied into the list, nothing is lost.
                invoiceUBL.AdditionalDocumentReference = docRef.ToArray();
            }

            // The returned object holds every section built above. Empty optional groups stay
            // null, while the always-created groups are present even when empty.
            return invoiceUBL;
        }
    }
}
