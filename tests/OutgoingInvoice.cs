/*
 * Builds one fully filled Invoice as export input and, separately, the ERP Rechnung that goes with
 * it. The amounts are consistent with each other: lines of 1000 at 19 % and 18 at 7 %, a document
 * allowance of 10 at 19 % and a charge of 5 at 7 %. Numbers and dates are turned into strings with
 * the current culture through the small helpers at the end, so the same object reads differently
 * under different cultures.
 */
using System;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.Stammdaten;

namespace XInvoice.Tests
{
    /// <summary>
    /// One outgoing invoice as the ERP hands it over to the export: every field the converters
    /// read is filled, numbers and dates written in the current culture. The example uses it too.
    /// </summary>
    public static class OutgoingInvoice
    {
        /// <summary>
        /// The VAT breakdown and totals are fixed values, not computed from the lines, so changing
        /// a line, allowance or charge means updating them by hand.
        /// </summary>
        public static Invoice Create()
        {
            return new Invoice
            {
                Invoice_number = Id("AR-2024-0815"),
                Invoice_issue_date = Date(2024, 3, 1),
                Invoice_type_code = Code("380"),
                Invoice_currency_code = Code("EUR"),
                Payment_due_date = Date(2024, 3, 31),
                Buyer_reference = Text("04011000-12345-34"),
                Project_reference = Reference("PRJ-7"),
                Contract_reference = Reference("V-2023-12"),
                Purchase_order_reference = Reference("B-4711"),
                Sales_order_reference = Reference("A-1001"),
                Receiving_advice_reference = Reference("WE-55"),
                Despatch_advice_reference = Reference("LS-77"),
                Tender_or_lot_reference = Reference("LOS-3"),
                Invoiced_object_identifier = Id("OBJ-9"),
                Payment_terms = Text("#SKONTO#TAGE=10#PROZENT=2.00#"),
                INVOICE_NOTE = new[] { new INVOICE_NOTEType { Invoice_note_subject_code = Code("AAI"), Invoice_note = Text("Danke für Ihren Auftrag.") } },
                PRECEDING_INVOICE_REFERENCE = new[]
                {
                    new PRECEDING_INVOICE_REFERENCEType { Preceding_Invoice_reference = Reference("AR-2024-0700"), Preceding_Invoice_issue_date = Date(2024, 2, 1) }
                },
                SELLER = new SELLERType
                {
                    Seller_name = Text("Muster GmbH"),
                    Seller_trading_name = Text("Muster"),
                    Seller_identifier = new[] { Id("LIEF-100") },
                    Seller_legal_registration_identifier = Id("HRB 12345"),
                    Seller_VAT_identifier = Id("DE123456789"),
                    Seller_tax_registration_identifier = Id("30/123/45678"),
                    Seller_additional_legal_information = Text("Amtsgericht Berlin"),
                    Seller_electronic_address = Id("rechnung@muster.de"),
                    SELLER_POSTAL_ADDRESS = new SELLER_POSTAL_ADDRESSType
                    {
                        Seller_address_line_1 = Text("Hauptstraße 1"), Seller_address_line_2 = Text("Aufgang B"),
                        Seller_address_line_3 = Text("3. Stock"), Seller_city = Text("Berlin"),
                        Seller_post_code = Text("10115"), Seller_country_code = Code("DE")
                    },
                    SELLER_CONTACT = new SELLER_CONTACTType
                    {
                        Seller_contact_point = Text("Max Mustermann"), Seller_contact_telephone_number = Text("+49 30 123456"),
                        Seller_contact_email_address = Text("max@muster.de")
                    }
                },
                BUYER = new BUYERType
                {
                    Buyer_name = Text("Käufer AG"),
                    Buyer_trading_name = Text("Käufer"),
                    Buyer_identifier = Id("K-4711"),
                    Buyer_legal_registration_identifier = Id("HRB 98765"),
                    Buyer_VAT_identifier = Id("DE987654321"),
                    Buyer_electronic_address = Id("einkauf@kaeufer.de"),
                    BUYER_POSTAL_ADDRESS = new BUYER_POSTAL_ADDRESSType
                    {
                        Buyer_address_line_1 = Text("Kundenweg 5"), Buyer_address_line_2 = Text("Haus 2"),
                        Buyer_address_line_3 = Text("Einkauf"), Buyer_city = Text("München"),
                        Buyer_post_code = Text("80331"), Buyer_country_code = Code("DE")
                    },
                    BUYER_CONTACT = new BUYER_CONTACTType
                    {
                        Buyer_contact_point = Text("Erika Beispiel"), Buyer_contact_telephone_number = Text("+49 89 654321"),
                        Buyer_contact_email_address = Text("erika@kaeufer.de")
                    }
                },
                PAYEE = new PAYEEType
                {
                    Payee_name = Text("Muster Factoring GmbH"), Payee_identifier = Id("PAY-1"),
                    Payee_legal_registration_identifier = Id("HRB 55555")
                },
                SELLER_TAX_REPRESENTATIVE_PARTY = new SELLER_TAX_REPRESENTATIVE_PARTYType
                {
                    Seller_tax_representative_name = Text("Steuer Vertretung GmbH"),
                    Seller_tax_representative_VAT_identifier = Id("DE111222333"),
                    SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS = new SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSType
                    {
                        Tax_representative_address_line_1 = Text("Steuerweg 2"), Tax_representative_address_line_2 = Text("Hof"),
                        Tax_representative_address_line_3 = Text("Büro 4"), Tax_representative_city = Text("Hamburg"),
                        Tax_representative_post_code = Text("20095"), Tax_representative_country_code = Code("DE")
                    }
                },
                DELIVERY_INFORMATION = new DELIVERY_INFORMATIONType
                {
                    Deliver_to_party_name = Text("Käufer AG Lager"),
                    Deliver_to_location_identifier = Id("LAGER-1"),
                    Actual_delivery_date = Date(2024, 2, 28),
                    DELIVER_TO_ADDRESS = new DELIVER_TO_ADDRESSType
                    {
                        Deliver_to_address_line_1 = Text("Lagerstraße 9"), Deliver_to_address_line_2 = Text("Tor 3"),
                        Deliver_to_address_line_3 = Text("Rampe 1"), Deliver_to_city = Text("München"),
                        Deliver_to_post_code = Text("80333"), Deliver_to_country_code = Code("DE")
                    }
                },
                INVOICING_PERIOD = new INVOICING_PERIODType
                {
                    Invoicing_period_start_date = Date(2024, 2, 1), Invoicing_period_end_date = Date(2024, 2, 29)
                },
                PAYMENT_INSTRUCTIONS = new PAYMENT_INSTRUCTIONSType
                {
                    Payment_means_type_code = Code("58"),
                    Payment_means_text = Text("SEPA-Überweisung"),
                    Remittance_information = Text("AR-2024-0815"),
                    CREDIT_TRANSFER = new[]
                    {
                        new CREDIT_TRANSFERType
                        {
                            // There is exactly one credit transfer account, next to the payment
                            // means code and remittance text set above.
                            Payment_account_identifier = Id("DE02120300000000202051"), Payment_account_name = Text("Muster GmbH"),
                            Payment_service_provider_identifier = Id("BYLADEM1001")
                        }
                    }
                },
                DOCUMENT_LEVEL_ALLOWANCES = new[]
                {
                    new DOCUMENT_LEVEL_ALLOWANCESType
                    {
                        // This allowance of 10 at 19 % lowers the 19 % taxable amount, while the
                        // charge of 5 at 7 % below raises the 7 % one.
                        Document_level_allowance_amount = Amount(10m), Document_level_allowance_VAT_category_code = Code("S"),
                        Document_level_allowance_VAT_rate = Percentage(19m), Document_level_allowance_reason = Text("Treuerabatt")
                    }
                },
                DOCUMENT_LEVEL_CHARGES = new[]
                {
                    new DOCUMENT_LEVEL_CHARGESType
                    {
                        Document_level_charge_amount = Amount(5m), Document_level_charge_VAT_category_code = Code("S"),
                        Document_level_charge_VAT_rate = Percentage(7m), Document_level_charge_reason = Text("Versand")
                    }
                },
                VAT_BREAKDOWN = new[]
                {
                    new VAT_BREAKDOWNType
                    {
                        // Worked example: 1000 − 10 = 990, and 990 × 0.19 = 188.10. Then 18 + 5 =
                        // 23, and 23 × 0.07 = 1.61. The totals follow: 1018 − 10 + 5 = 1013, VAT
                        // 188.10 + 1.61 = 189.71, and 1013 + 189.71 = 1202.71 due, with nothing
                        // paid.
                        VAT_category_taxable_amount = Amount(990m), VAT_category_tax_amount = Amount(188.10m),
                        VAT_category_code = Code("S"), VAT_category_rate = Percentage(19m)
                    },
                    new VAT_BREAKDOWNType
                    {
                        VAT_category_taxable_amount = Amount(23m), VAT_category_tax_amount = Amount(1.61m),
                        VAT_category_code = Code("S"), VAT_category_rate = Percentage(7m)
                    }
                },
                DOCUMENT_TOTALS = new DOCUMENT_TOTALSType
                {
                    Sum_of_Invoice_line_net_amount = Amount(1018m), Sum_of_allowances_on_document_level = Amount(10m),
                    Sum_of_charges_on_document_level = Amount(5m), Invoice_total_amount_without_VAT = Amount(1013m),
                    Invoice_total_VAT_amount = Amount(189.71m), Invoice_total_amount_with_VAT = Amount(1202.71m),
                    Paid_amount = Amount(0m), Amount_due_for_payment = Amount(1202.71m)
                },
                ADDITIONAL_SUPPORTING_DOCUMENTS = new[]
                {
                    new ADDITIONAL_SUPPORTING_DOCUMENTSType
                    {
                        // The attachment's content is the Base64 form of the text's UTF-8 bytes,
                        // stored as a string together with a file name and a MIME code.
                        Supporting_document_reference = Reference("Stundenzettel"),
                        Attached_document = new binary_object
                        {
                            Value = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("10 Stunden")),
                            filename = "stunden.txt", mime_code = "text/csv"
                        }
                    }
                },
                INVOICE_LINE = new[]
                {
                    Line("1", "Beratung", "HUR", 10m, 100m, 100m, 1000m, 19m),
                    // Gross 10.00 less a price discount of 1.00 gives the net price 9.00.
                    Line("2", "Fachbuch", "H87", 2m, 10m, 9m, 18m, 7m)
                }
            };
        }

        /// <summary>
        /// The ERP's own invoice behind it: its cost centre, addresses and project.
        /// </summary>
        public static Rechnung Rechnung()
        {
            // The main address's VAT ID equals the buyer's VAT identifier in Create, while the
            // second secondary address carries a different one.
            return new Rechnung
            {
                Kostenstelle = 7,
                HauptAdresse = new Adresse { Geschaeftspartner = new Geschaeftspartner { USTIDNR = "DE987654321" } },
                Nebenadresse2 = new Adresse { Geschaeftspartner = new Geschaeftspartner { USTIDNR = "BE0123456789" } },
                Projekt = new Projekt { Name = "Neubau Halle 3" }
            };
        }

        private static INVOICE_LINEType Line(string id, string name, string unit, decimal quantity, decimal grossPrice,
            decimal netPrice, decimal netAmount, decimal vatRate)
        {
            // The quantity uses decimal.ToString without a format, so 10m gives "10", while prices
            // are forced to two decimals: 9m gives "9.00" or "9,00" depending on culture.
            return new INVOICE_LINEType
            {
                Invoice_line_identifier = Id(id),
                Invoice_line_note = Text("Position " + id),
                Invoice_line_object_identifier = new identifier { Value = "OBJ-" + id, id = "AAA" },
                Invoiced_quantity = new quantity { Value = quantity.ToString() },
                Invoiced_quantity_unit_of_measure_code = Code(unit),
                Invoice_line_net_amount = Amount(netAmount),
                Referenced_purchase_order_line_reference = Reference(id),
                Invoice_line_Buyer_accounting_reference = Text("4400"),
                PRICE_DETAILS = new PRICE_DETAILSType
                {
                    Item_net_price = new unit_price_amount { Value = netPrice.ToString("0.00") },
                    Item_gross_price = new unit_price_amount { Value = grossPrice.ToString("0.00") }
                },
                LINE_VAT_INFORMATION = new[] { new LINE_VAT_INFORMATIONType { Invoiced_item_VAT_category_code = Code("S"), Invoiced_item_VAT_rate = Percentage(vatRate) } },
                ITEM_INFORMATION = new ITEM_INFORMATIONType
                {
                    Item_name = Text(name),
                    Item_description = Text(name + ", laut Angebot"),
                    Item_Sellers_identifier = Id("ART-" + id),
                    Item_Buyers_identifier = Id("KA-" + id),
                    Item_standard_identifier = Id("400638133393" + id),
                    Item_classification_identifier = new[] { new identifier { Value = "86", id = "STI" } },
                    Item_country_of_origin = Code("DE"),
                    ITEM_ATTRIBUTES = new[] { new ITEM_ATTRIBUTESType { Item_attribute_name = Text("Farbe"), Item_attribute_value = Text("blau") } }
                }
            };
        }

        /// <summary>
        /// Each wrapper stores its value as the model's string Value with nothing else set.
        /// </summary>
        private static text Text(string value) => new text { Value = value };

        private static identifier Id(string value) => new identifier { Value = value };

        private static code Code(string value) => new code { Value = value };

        private static document_reference Reference(string value) => new document_reference { Value = value };

        /// <summary>
        /// The "0.00" format rounds to two places and takes the decimal separator from the current
        /// culture, so 188.10m becomes "188,10" under a German culture and "188.10" under the
        /// invariant one.
        /// </summary>
        private static amount Amount(decimal value) => new amount { Value = value.ToString("0.00") };

        private static percentage Percentage(decimal value) => new percentage { Value = value.ToString("0.00") };

        /// <summary>
        /// ToShortDateString uses the current culture's short date pattern, so 1 March 2024 becomes
        /// "01.03.2024" under a German culture and "3/1/2024" under US English.
        /// </summary>
        private static date Date(int year, int month, int day) => new date { Value = new DateTime(year, month, day).ToShortDateString() };
    }
}
