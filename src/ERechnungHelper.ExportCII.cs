/*
 * Builds a CII CrossIndustryInvoice object tree from an already filled Invoice model, for the
 * Zugferd, Facturx and XRechnung formats. A single private method works top to bottom. It sets the
 * document context and header document, then adds one trade line item per invoice line. After that
 * it fills the header agreement, delivery and settlement blocks, and it finishes with totals and
 * optional header references. Amounts, quantities and rates arrive as strings and go through
 * decimal.Parse. Required dates go through DateTime.Parse, so bad input there throws, while
 * optional dates use TryParse and are skipped when unreadable. Apart from the Invoice, it reads
 * two general settings for the request's MandantenCode and the Rechnung's project name, and uses
 * them to add a project reference to every line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using valmetra.Standard.Base.Enums;
using valmetra.Standard.Global.Entities;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.Stammdaten;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;

namespace XInvoice
{
  public static partial class ERechnungHelper
  {
    /// <summary>
    /// Returns a new CrossIndustryInvoiceType and only reads from the Invoice. The two flags are
    /// independent. format alone picks the guideline parameter, and isZugferd alone decides whether
    /// gross prices carry an applied allowance/charge list. rechnung is cast to BzObject only to
    /// read its project name, and requestInfos only supplies the MandantenCode for the settings
    /// lookups.
    /// </summary>
    private static ERechnungCII.CrossIndustryInvoiceType
      ConvertInvoice2InvoiceCII(Invoice invoice, bool isZugferd,
        Rechnung rechnung, ERechnungFormat format,
        valmetra.Standard.Base.IRequestInfos requestInfos)
    {
      ERechnungCII.CrossIndustryInvoiceType crossIndustryInvoice = new ERechnungCII.CrossIndustryInvoiceType();
      // The context object has to exist before the branches below assign a guideline parameter to
      // it.
      crossIndustryInvoice.ExchangedDocumentContext = new ERechnungCII.ExchangedDocumentContextType();
      // The guideline ID chosen here marks the profile the invoice claims to follow. Any format
      // other than Zugferd or Facturx falls through to the XRechnung branch, which is also the
      // only one that sets a business process parameter.
      if (format == ERechnungFormat.Zugferd)
      {
        crossIndustryInvoice.ExchangedDocumentContext.GuidelineSpecifiedDocumentContextParameter =
          new ERechnungCII.DocumentContextParameterType()
          {
            ID = new ERechnungCII.IDType() { Value = "urn:cen.eu:en16931:2017" }
          };
      }
      else if (format == ERechnungFormat.Facturx)
      {
        crossIndustryInvoice.ExchangedDocumentContext.GuidelineSpecifiedDocumentContextParameter =
          new ERechnungCII.DocumentContextParameterType()
          {
            ID = new ERechnungCII.IDType()
            {
              Value = "urn:cen.eu:en16931:2017#conformant#urn:factur-x.eu:1p0:extended"
            }
          };
      }
      else
      {
        crossIndustryInvoice.ExchangedDocumentContext.GuidelineSpecifiedDocumentContextParameter =
          new ERechnungCII.DocumentContextParameterType()
          {
            ID = new ERechnungCII.IDType()
            {
              Value = "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0"
            }
          };
        crossIndustryInvoice.ExchangedDocumentContext.BusinessProcessSpecifiedDocumentContextParameter =
          new ERechnungCII.DocumentContextParameterType()
          {
            ID = new ERechnungCII.IDType() { Value = "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0" }
          };
      }

      crossIndustryInvoice.ExchangedDocument = new ERechnungCII.ExchangedDocumentType();
      // Invoice number, type code and issue date are treated as required. Their Value is read
      // without a null check, so a missing field throws instead of leaving the element out.
      crossIndustryInvoice.ExchangedDocument.ID = new ERechnungCII.IDType() { Value = invoice.Invoice_number.Value };
      crossIndustryInvoice.ExchangedDocument.TypeCode = new ERechnungCII.DocumentCodeType()
        { Value = invoice.Invoice_type_code.Value };
      // The issue date string is parsed in the current culture and written back as four-digit
      // year, month and day with no separators. Every date string this method writes uses that
      // same yyyyMMdd pattern and carries the format attribute "102". An unparseable issue date
      // throws here.
      crossIndustryInvoice.ExchangedDocument.IssueDateTime = new ERechnungCII.DateTimeType()
      {
        Item = new ERechnungCII.DateTimeTypeDateTimeString()
        {
          Value = DateTime.Parse(invoice.Invoice_issue_date.Value).ToString("yyyyMMdd"), format = "102"
        }
      };
      // Notes are written only when the list is non-null and non-empty, so otherwise IncludedNote
      // stays null. Every note must have both a subject code and a text, because both are
      // dereferenced.
      if (invoice.INVOICE_NOTE != null && invoice.INVOICE_NOTE.Any())
      {
        List<ERechnungCII.NoteType> notes = new List<ERechnungCII.NoteType>();
        foreach (INVOICE_NOTEType noteType in invoice.INVOICE_NOTE)
        {
          notes.Add(new ERechnungCII.NoteType()
          {
            SubjectCode = new ERechnungCII.CodeType() { Value = noteType.Invoice_note_subject_code.Value },
            Content = new ERechnungCII.TextType() { Value = noteType.Invoice_note.Value }
          });
        }

        crossIndustryInvoice.ExchangedDocument.IncludedNote = notes.ToArray();
      }

      // Collects one line item per INVOICE_LINE entry, in input order. INVOICE_LINE itself must be
      // non-null for the foreach to run.
      List<ERechnungCII.SupplyChainTradeLineItemType> tradeLineItems =
        new List<ERechnungCII.SupplyChainTradeLineItemType>();
      foreach (INVOICE_LINEType invoiceLine in invoice.INVOICE_LINE)
      {
        ERechnungCII.SupplyChainTradeLineItemType lineItem = new ERechnungCII.SupplyChainTradeLineItemType();
        lineItem.AssociatedDocumentLineDocument = new ERechnungCII.DocumentLineDocumentType()
          { LineID = new ERechnungCII.IDType() { Value = invoiceLine.Invoice_line_identifier.Value } };
        // A trade product is created when the item has a non-empty name, and the description is
        // added only inside that case. A seller or buyer identifier creates it too, without a name.
        if ((invoiceLine.ITEM_INFORMATION.Item_name?.Value ?? "") != "")
        {
          // The product starts out with just the name. A description without a name is never
          // written, because the description check sits inside this block.
          ERechnungCII.TradeProductType tradeProduct = new ERechnungCII.TradeProductType()
          {
            Name = new ERechnungCII.TextType() { Value = invoiceLine.ITEM_INFORMATION.Item_name.Value }
          };
          if ((invoiceLine.ITEM_INFORMATION.Item_description?.Value ?? "") != "")
          {
            tradeProduct.Description = new ERechnungCII.TextType()
              { Value = invoiceLine.ITEM_INFORMATION.Item_description.Value };
          }

          lineItem.SpecifiedTradeProduct = tradeProduct;
        }

        if ((invoiceLine.ITEM_INFORMATION?.Item_Sellers_identifier?.Value ?? "") != "")
        {
          (lineItem.SpecifiedTradeProduct ??= new ERechnungCII.TradeProductType()).SellerAssignedID = new ERechnungCII.IDType()
            { Value = invoiceLine.ITEM_INFORMATION.Item_Sellers_identifier.Value };
        }

        // Seller and buyer IDs land on the same product object. A line that has only a buyer ID
        // therefore gets a product that holds nothing but BuyerAssignedID.
        if ((invoiceLine.ITEM_INFORMATION?.Item_Buyers_identifier?.Value ?? "") != "")
        {
          (lineItem.SpecifiedTradeProduct ??= new ERechnungCII.TradeProductType()).BuyerAssignedID = new ERechnungCII.IDType()
            { Value = invoiceLine.ITEM_INFORMATION.Item_Buyers_identifier.Value };
        }

        lineItem.SpecifiedLineTradeAgreement = new ERechnungCII.LineTradeAgreementType();
        lineItem.SpecifiedLineTradeAgreement.GrossPriceProductTradePrice = new ERechnungCII.TradePriceType();
        // Like every decimal.Parse in this method, this uses the current culture, so the decimal
        // separator in the string has to match that culture.
        lineItem.SpecifiedLineTradeAgreement.GrossPriceProductTradePrice.ChargeAmount = new ERechnungCII.AmountType()
          { Value = decimal.Parse(invoiceLine.PRICE_DETAILS.Item_gross_price.Value) };
        // The gross price is stated per single unit of the line's unit code: BasisQuantity is
        // fixed at 1. A gross price of 10.00 thus means 10.00 per unit, whatever the invoiced
        // quantity.
        lineItem.SpecifiedLineTradeAgreement.GrossPriceProductTradePrice.BasisQuantity = new ERechnungCII.QuantityType()
          { Value = 1m, unitCode = invoiceLine.Invoiced_quantity_unit_of_measure_code.Value };

        // The applied allowance/charge list on the gross price is written only for non-Zugferd
        // output. With line charges, it gets one entry per charge. Without any, it gets a single
        // zero-amount placeholder, so the array never ends up empty.
        if (!isZugferd)
        {
          List<ERechnungCII.TradeAllowanceChargeType> tacts = new List<ERechnungCII.TradeAllowanceChargeType>();
          if (invoiceLine.INVOICE_LINE_CHARGES != null && invoiceLine.INVOICE_LINE_CHARGES.Any())
          {
            foreach (var charge in invoiceLine.INVOICE_LINE_CHARGES)
            {
              ERechnungCII.TradeAllowanceChargeType tact = new ERechnungCII.TradeAllowanceChargeType();
              tact.ChargeIndicator = new ERechnungCII.IndicatorType() { Item = false };
              // Here the charge amount is taken per unit exactly as parsed, without being
              // multiplied by the quantity. The settlement-level entries built further down do
              // multiply by quantity.
              tact.ActualAmount = new ERechnungCII.AmountType()
                { Value = decimal.Parse(charge.Invoice_line_charge_amount.Value) };
              tacts.Add(tact);
            }
          }
          else
          {
            // The placeholder has ChargeIndicator false and ActualAmount 0, and it carries no
            // reason or basis.
            tacts.Add(new ERechnungCII.TradeAllowanceChargeType()
            {
              ChargeIndicator = new ERechnungCII.IndicatorType() { Item = false },
              ActualAmount = new ERechnungCII.AmountType() { Value = 0m }
            });
          }

          lineItem.SpecifiedLineTradeAgreement.GrossPriceProductTradePrice.AppliedTradeAllowanceCharge =
            tacts.ToArray();
        }

        // Only the purchase order line ID is written. The reference gets no IssuerAssignedID of
        // its own at line level.
        if ((invoiceLine.Referenced_purchase_order_line_reference?.Value ?? "") != "")
        {
          lineItem.SpecifiedLineTradeAgreement.BuyerOrderReferencedDocument = new ERechnungCII.ReferencedDocumentType()
          {
            LineID = new ERechnungCII.IDType() { Value = invoiceLine.Referenced_purchase_order_line_reference.Value }
          };
        }

        // The net price (BT-146) is read from the item's net price, as the UBL export writes it.
        lineItem.SpecifiedLineTradeAgreement.NetPriceProductTradePrice = new ERechnungCII.TradePriceType();
        lineItem.SpecifiedLineTradeAgreement.NetPriceProductTradePrice.ChargeAmount = new ERechnungCII.AmountType()
          { Value = decimal.Parse(invoiceLine.PRICE_DETAILS.Item_net_price.Value) };
        // The net price uses the same unit code and a basis of 1, so gross and net price compare
        // per unit.
        lineItem.SpecifiedLineTradeAgreement.NetPriceProductTradePrice.BasisQuantity = new ERechnungCII.QuantityType()
          { Value = 1m, unitCode = invoiceLine.Invoiced_quantity_unit_of_measure_code.Value };
        lineItem.SpecifiedLineTradeDelivery = new ERechnungCII.LineTradeDeliveryType();
        // The billed quantity is the parsed Invoiced_quantity with the same unit code used for
        // both prices above.
        lineItem.SpecifiedLineTradeDelivery.BilledQuantity = new ERechnungCII.QuantityType()
        {
          Value = decimal.Parse(invoiceLine.Invoiced_quantity.Value),
          unitCode = invoiceLine.Invoiced_quantity_unit_of_measure_code.Value
        };
        lineItem.SpecifiedLineTradeSettlement = new ERechnungCII.LineTradeSettlementType();
        // Only the first LINE_VAT_INFORMATION entry is read, and it must exist, because its
        // category code and rate are dereferenced directly. The tax type is fixed to "VAT".
        ERechnungCII.TradeTaxType tradeTax = new ERechnungCII.TradeTaxType()
        {
          TypeCode = new ERechnungCII.TaxTypeCodeType() { Value = "VAT" },
          CategoryCode = new ERechnungCII.TaxCategoryCodeType()
            { Value = invoiceLine.LINE_VAT_INFORMATION.FirstOrDefault().Invoiced_item_VAT_category_code.Value },
          RateApplicablePercent = new ERechnungCII.PercentType()
          {
            Value = decimal.Parse(invoiceLine.LINE_VAT_INFORMATION.FirstOrDefault().Invoiced_item_VAT_rate.Value)
          }
        };
        // The ternary yields "Reverse Charge" only for category code "AE", so only AE lines get an
        // ExemptionReason. Any other category produces an empty string, the test fails, and
        // ExemptionReason stays null.
        if ((invoiceLine.LINE_VAT_INFORMATION.FirstOrDefault().Invoiced_item_VAT_category_code.Value == "AE"
          ? "Reverse Charge"
          : "") != "")
        {
          tradeTax.ExemptionReason = new ERechnungCII.TextType()
          {
            Value = invoiceLine.LINE_VAT_INFORMATION.FirstOrDefault().Invoiced_item_VAT_category_code.Value == "AE"
              ? "Reverse Charge"
              : ""
          };
        }

        lineItem.SpecifiedLineTradeSettlement.ApplicableTradeTax = new ERechnungCII.TradeTaxType[] { tradeTax };
        // Line allowances go into the settlement's SpecifiedTradeAllowanceCharge. If there are
        // none, the property stays unset until the charges block below.
        if (invoiceLine.INVOICE_LINE_ALLOWANCES != null && invoiceLine.INVOICE_LINE_ALLOWANCES.Any())
        {
          List<ERechnungCII.TradeAllowanceChargeType> tacts = new List<ERechnungCII.TradeAllowanceChargeType>();
          foreach (INVOICE_LINE_ALLOWANCESType allowancesType in invoiceLine.INVOICE_LINE_ALLOWANCES)
          {
            ERechnungCII.TradeAllowanceChargeType tact = new ERechnungCII.TradeAllowanceChargeType();
            tact.ChargeIndicator = new ERechnungCII.IndicatorType() { Item = false };
            // BasisAmount is quantity times (gross price minus allowance amount), and it is not
            // rounded. For example, quantity 3, gross 10.00 and allowance 1.50 give 3 × 8.50 =
            // 25.50.
            tact.BasisAmount = new ERechnungCII.AmountType()
            {
              Value = decimal.Parse(invoiceLine.Invoiced_quantity.Value) *
                      (decimal.Parse(invoiceLine.PRICE_DETAILS.Item_gross_price.Value) -
                       decimal.Parse(allowancesType.Invoice_line_allowance_amount.Value))
            };
            // The allowance amount is rounded to two places first, through a "0.00" string that is
            // parsed back, and only then multiplied by the quantity. For example, 1.234 becomes
            // 1.23, and times 3 gives 3.69.
            tact.ActualAmount = new ERechnungCII.AmountType()
            {
              Value = decimal.Parse(invoiceLine.Invoiced_quantity.Value) *
                      decimal.Parse(decimal.Parse(allowancesType.Invoice_line_allowance_amount.Value).ToString("0.00"))
            };
            tact.Reason = new ERechnungCII.TextType() { Value = allowancesType.Invoice_line_allowance_reason.Value };
            tacts.Add(tact);
          }

          lineItem.SpecifiedLineTradeSettlement.SpecifiedTradeAllowanceCharge = tacts.ToArray();
        }

        if (invoiceLine.INVOICE_LINE_CHARGES != null && invoiceLine.INVOICE_LINE_CHARGES.Any())
        {
          // The charge list is seeded with the allowance entries already stored, so the final
          // array lists the allowances first and then the charges, and neither block overwrites
          // the other.
          List<ERechnungCII.TradeAllowanceChargeType> tacts = new List<ERechnungCII.TradeAllowanceChargeType>(
            lineItem.SpecifiedLineTradeSettlement.SpecifiedTradeAllowanceCharge ?? new ERechnungCII.TradeAllowanceChargeType[0]);
          foreach (INVOICE_LINE_CHARGESType chargesType in invoiceLine.INVOICE_LINE_CHARGES)
          {
            ERechnungCII.TradeAllowanceChargeType tact = new ERechnungCII.TradeAllowanceChargeType();
            tact.ChargeIndicator = new ERechnungCII.IndicatorType() { Item = false };
            // Unlike the allowance case, the whole product is rounded to two places afterwards.
            // For example, quantity 3, gross 10.00 and charge 1.234 give 3 × 8.766 = 26.298,
            // written as 26.30.
            tact.BasisAmount = new ERechnungCII.AmountType()
            {
              Value = decimal.Parse((decimal.Parse(invoiceLine.Invoiced_quantity.Value) *
                                     (decimal.Parse(invoiceLine.PRICE_DETAILS.Item_gross_price.Value) -
                                      decimal.Parse(chargesType.Invoice_line_charge_amount.Value))).ToString("0.00"))
            };
            // Rounding happens after multiplying here. Quantity 3 with charge 1.234 gives 3.702,
            // written as 3.70, which differs from the round-first result 3.69 of the allowance
            // branch.
            tact.ActualAmount = new ERechnungCII.AmountType()
            {
              Value = decimal.Parse((decimal.Parse(invoiceLine.Invoiced_quantity.Value) *
                                     decimal.Parse(chargesType.Invoice_line_charge_amount.Value)).ToString("0.00"))
            };
            tact.Reason = new ERechnungCII.TextType() { Value = chargesType.Invoice_line_charge_reason.Value };
            tacts.Add(tact);
          }

          lineItem.SpecifiedLineTradeSettlement.SpecifiedTradeAllowanceCharge = tacts.ToArray();
        }

        lineItem.SpecifiedLineTradeSettlement.SpecifiedTradeSettlementLineMonetarySummation =
          new ERechnungCII.TradeSettlementLineMonetarySummationType();
        // The line total is copied from Invoice_line_net_amount and not recomputed from quantity,
        // price, allowances or charges.
        lineItem.SpecifiedLineTradeSettlement.SpecifiedTradeSettlementLineMonetarySummation.LineTotalAmount =
          new ERechnungCII.AmountType()
            { Value = decimal.Parse(invoiceLine.Invoice_line_net_amount.Value) };
        // The object identifier becomes the line's first additional reference, with type code
        // "130". Its scheme attribute goes into ReferenceTypeCode and falls back to "0" when the
        // id is null or empty. So a Value with no id is written with ReferenceTypeCode "0".
        if ((invoiceLine?.Invoice_line_object_identifier?.Value ?? "") != "")
        {
          string scheme =
            (invoiceLine?.Invoice_line_object_identifier?.id ?? "") == ""
              ? "0"
              : invoiceLine?.Invoice_line_object_identifier?.id;
          lineItem.SpecifiedLineTradeSettlement.AdditionalReferencedDocument = new ERechnungCII.ReferencedDocumentType[]
          {
            new ERechnungCII.ReferencedDocumentType()
            {
              IssuerAssignedID =
                new ERechnungCII.IDType() { Value = invoiceLine.Invoice_line_object_identifier.Value },
              TypeCode = new ERechnungCII.DocumentCodeType() { Value = "130" },
              ReferenceTypeCode = new ERechnungCII.ReferenceCodeType() { Value = scheme }
            }
          };
        }

        // The project reference is added only when the ERechnungProjektAnzeigen setting for this
        // MandantenCode is non-zero and the Rechnung has a non-empty project name. The
        // null-conditional chain makes a null rechnung or project skip the block. Both settings
        // are read again for every line, because this sits inside the loop.
        if (ApplicationService.GetValueGeneralSetting(GeneralSettingsDefinition.ERechnungProjektAnzeigen,
              requestInfos.MandantenCode, null, null) != 0d
            && (((BzObject)rechnung)?.Projekt?.Name ?? "") != "")
        {
          // The text setting StandardTypERechnungProjekt is written as the ReferenceTypeCode of
          // the project reference, unchanged.
          string typ = ApplicationService.GetTextValueGeneralSetting(GeneralSettingsDefinition.StandardTypERechnungProjekt,
            requestInfos.MandantenCode, null, null);

          // If the object identifier reference already exists, the project reference is appended
          // after it, through a list copy, because arrays cannot grow. Otherwise it becomes the
          // only entry.
          if (lineItem?.SpecifiedLineTradeSettlement?.AdditionalReferencedDocument != null &&
              lineItem.SpecifiedLineTradeSettlement.AdditionalReferencedDocument.Any())
          {
            List<ERechnungCII.ReferencedDocumentType> refs =
              lineItem.SpecifiedLineTradeSettlement.AdditionalReferencedDocument.ToList();
            refs.Add(new ERechnungCII.ReferencedDocumentType()
            {
              IssuerAssignedID = new ERechnungCII.IDType() { Value = ((BzObject)rechnung).Projekt.Name },
              TypeCode = new ERechnungCII.DocumentCodeType() { Value = "130" },
              ReferenceTypeCode = new ERechnungCII.ReferenceCodeType() { Value = typ }
            });
            lineItem.SpecifiedLineTradeSettlement.AdditionalReferencedDocument = refs.ToArray();
          }
          else
          {
            lineItem.SpecifiedLineTradeSettlement.AdditionalReferencedDocument =
              new ERechnungCII.ReferencedDocumentType[]
              {
                new ERechnungCII.ReferencedDocumentType()
                {
                  IssuerAssignedID = new ERechnungCII.IDType() { Value = ((BzObject)rechnung).Projekt.Name },
                  TypeCode = new ERechnungCII.DocumentCodeType() { Value = "130" },
                  ReferenceTypeCode = new ERechnungCII.ReferenceCodeType() { Value = typ }
                }
              };
          }
        }

        tradeLineItems.Add(lineItem);
      }

      crossIndustryInvoice.SupplyChainTradeTransaction = new ERechnungCII.SupplyChainTradeTransactionType();
      // All line items are attached before any header block is built. The header sections below
      // never touch the lines again.
      crossIndustryInvoice.SupplyChainTradeTransaction.IncludedSupplyChainTradeLineItem = tradeLineItems.ToArray();
      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement =
        new ERechnungCII.HeaderTradeAgreementType();
      // The buyer reference is written only when its Value is neither null nor empty. Elsewhere in
      // the method invoice is dereferenced without such a check.
      if (invoice != null)
      {
        if (invoice.Buyer_reference?.Value != null)
        {
          if (invoice?.Buyer_reference?.Value != "")
          {
            crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerReference =
              new ERechnungCII.TextType() { Value = invoice.Buyer_reference.Value };
          }
        }
      }

      ERechnungCII.TradePartyType tradePartyType = new ERechnungCII.TradePartyType();
      // The seller name, contact, postal address and VAT identifier are all read without null
      // checks, so SELLER, SELLER_CONTACT and SELLER_POSTAL_ADDRESS must be present.
      tradePartyType.Name = new ERechnungCII.TextType() { Value = invoice.SELLER.Seller_name.Value };

      // Exactly one seller contact is always written, holding the person name, telephone number
      // and email address.
      tradePartyType.DefinedTradeContact = new ERechnungCII.TradeContactType[]
      {
        new ERechnungCII.TradeContactType()
        {
          PersonName = new ERechnungCII.TextType() { Value = invoice.SELLER.SELLER_CONTACT.Seller_contact_point.Value },
          TelephoneUniversalCommunication = new ERechnungCII.UniversalCommunicationType()
          {
            CompleteNumber = new ERechnungCII.TextType()
            {
              Value = invoice.SELLER.SELLER_CONTACT.Seller_contact_telephone_number.Value
            }
          },
          EmailURIUniversalCommunication = new ERechnungCII.UniversalCommunicationType()
          {
            URIID = new ERechnungCII.IDType() { Value = invoice.SELLER.SELLER_CONTACT.Seller_contact_email_address.Value }
          }
        }
      };
      tradePartyType.PostalTradeAddress = new ERechnungCII.TradeAddressType()
      {
        PostcodeCode = new ERechnungCII.CodeType() { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_post_code.Value },
        LineOne = new ERechnungCII.TextType()
          { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_address_line_1.Value },
        CityName = new ERechnungCII.TextType() { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_city.Value },
        CountryID = new ERechnungCII.CountryIDType()
          { Value = invoice.SELLER.SELLER_POSTAL_ADDRESS.Seller_country_code.Value }
      };
      tradePartyType.SpecifiedTaxRegistration = new ERechnungCII.TaxRegistrationType[]
      {
        new ERechnungCII.TaxRegistrationType()
        {
          // The seller VAT ID is written with schemeID "VA", the same scheme the buyer VAT ID uses
          // further down.
          ID = new ERechnungCII.IDType() { Value = invoice.SELLER.Seller_VAT_identifier.Value, schemeID = "VA" }
        }
      };
      // Only the first Seller_identifier is used. If the list holds several, the rest are ignored,
      // and an empty first value suppresses the ID entirely.
      if ((invoice.SELLER?.Seller_identifier?.FirstOrDefault()?.Value ?? "") != "")
      {
        tradePartyType.ID = new ERechnungCII.IDType[]
        {
          new ERechnungCII.IDType() { Value = invoice.SELLER.Seller_identifier.First().Value }
        };
      }

      // The electronic address is always written, as an empty string when the source is missing,
      // and always with schemeID "EM". The buyer gets the same treatment below.
      tradePartyType.URIUniversalCommunication = new ERechnungCII.UniversalCommunicationType()
      {
        URIID = new ERechnungCII.IDType()
          { Value = invoice?.SELLER?.Seller_electronic_address?.Value ?? "", schemeID = "EM" }
      };
      // The legal registration ID and the additional legal information are optional. Each is
      // written only when non-empty.
      if ((invoice.SELLER?.Seller_legal_registration_identifier?.Value ?? "") != "")
      {
        tradePartyType.SpecifiedLegalOrganization = new ERechnungCII.LegalOrganizationType()
        {
          ID = new ERechnungCII.IDType() { Value = invoice.SELLER.Seller_legal_registration_identifier.Value }
        };
      }

      if ((invoice.SELLER?.Seller_additional_legal_information?.Value ?? "") != "")
      {
        tradePartyType.Description = new ERechnungCII.TextType()
          { Value = invoice.SELLER.Seller_additional_legal_information.Value };
      }

      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerTradeParty = tradePartyType;

      ERechnungCII.TradePartyType buyerType = new ERechnungCII.TradePartyType();
      // Unlike the seller ID, the buyer ID is written unconditionally and read without a null
      // check, so Buyer_identifier must be present.
      buyerType.ID = new ERechnungCII.IDType[]
      {
        new ERechnungCII.IDType() { Value = invoice.BUYER.Buyer_identifier.Value }
      };
      buyerType.Name = new ERechnungCII.TextType() { Value = invoice.BUYER.Buyer_name.Value };

      buyerType.URIUniversalCommunication = new ERechnungCII.UniversalCommunicationType()
      {
        URIID = new ERechnungCII.IDType()
          { Value = invoice?.BUYER?.Buyer_electronic_address?.Value ?? "", schemeID = "EM" }
      };
      buyerType.PostalTradeAddress = new ERechnungCII.TradeAddressType()
      {
        PostcodeCode = new ERechnungCII.CodeType() { Value = invoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_post_code.Value },
        LineOne = new ERechnungCII.TextType()
          { Value = invoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_address_line_1.Value },
        CityName = new ERechnungCII.TextType() { Value = invoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_city.Value },
        CountryID = new ERechnungCII.CountryIDType()
          { Value = invoice.BUYER.BUYER_POSTAL_ADDRESS.Buyer_country_code.Value }
      };
      // The buyer contact is optional as a whole. Once it is present, all three of its fields are
      // dereferenced, so each of them must exist.
      if (invoice.BUYER.BUYER_CONTACT != null)
      {
        buyerType.DefinedTradeContact = new ERechnungCII.TradeContactType[]
        {
          new ERechnungCII.TradeContactType()
          {
            PersonName = new ERechnungCII.TextType()
              { Value = invoice.BUYER.BUYER_CONTACT.Buyer_contact_point.Value },
            TelephoneUniversalCommunication = new ERechnungCII.UniversalCommunicationType()
            {
              CompleteNumber = new ERechnungCII.TextType()
              {
                Value = invoice.BUYER.BUYER_CONTACT.Buyer_contact_telephone_number.Value
              }
            },
            EmailURIUniversalCommunication = new ERechnungCII.UniversalCommunicationType()
            {
              URIID = new ERechnungCII.IDType()
              {
                Value = invoice.BUYER.BUYER_CONTACT.Buyer_contact_email_address.Value
              }
            }
          }
        };
      }

      // The buyer VAT registration is written only when the identifier exists and is non-empty.
      if (invoice.BUYER?.Buyer_VAT_identifier != null && invoice.BUYER.Buyer_VAT_identifier.Value != "")
      {
        buyerType.SpecifiedTaxRegistration = new ERechnungCII.TaxRegistrationType[]
        {
          new ERechnungCII.TaxRegistrationType()
          {
            ID = new ERechnungCII.IDType() { Value = invoice.BUYER.Buyer_VAT_identifier.Value, schemeID = "VA" }
          }
        };
      }

      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerTradeParty = buyerType;
      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeDelivery =
        new ERechnungCII.HeaderTradeDeliveryType();
      // The ship-to party is always built. DELIVERY_INFORMATION, its location ID, its party name
      // and DELIVER_TO_ADDRESS must therefore all be present.
      ERechnungCII.TradePartyType shipToType = new ERechnungCII.TradePartyType();
      shipToType.ID = new ERechnungCII.IDType[]
      {
        new ERechnungCII.IDType() { Value = invoice.DELIVERY_INFORMATION.Deliver_to_location_identifier.Value }
      };
      shipToType.Name = new ERechnungCII.TextType() { Value = invoice.DELIVERY_INFORMATION.Deliver_to_party_name.Value };
      shipToType.PostalTradeAddress = new ERechnungCII.TradeAddressType()
      {
        PostcodeCode = new ERechnungCII.CodeType()
          { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_post_code.Value },
        LineOne = new ERechnungCII.TextType()
          { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_address_line_1.Value },
        CityName = new ERechnungCII.TextType()
          { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_city.Value },
        CountryID = new ERechnungCII.CountryIDType()
          { Value = invoice.DELIVERY_INFORMATION.DELIVER_TO_ADDRESS.Deliver_to_country_code.Value }
      };

      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeDelivery.ShipToTradeParty = shipToType;
      // The actual delivery date is optional. If it is missing or unparseable, no delivery event
      // is written and no error is raised.
      if (invoice?.DELIVERY_INFORMATION?.Actual_delivery_date != null)
      {
        if (DateTime.TryParse(invoice?.DELIVERY_INFORMATION?.Actual_delivery_date.Value, out DateTime dt))
        {
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeDelivery
              .ActualDeliverySupplyChainEvent =
            new ERechnungCII.SupplyChainEventType()
            {
              OccurrenceDateTime = new ERechnungCII.DateTimeType()
              {
                Item = new ERechnungCII.DateTimeTypeDateTimeString()
                  { Value = dt.ToString("yyyyMMdd"), format = "102" }
              }
            };
        }
      }

      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement =
        new ERechnungCII.HeaderTradeSettlementType();
      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.InvoiceCurrencyCode =
        new ERechnungCII.CurrencyCodeType() { Value = invoice.Invoice_currency_code.Value };
      // When both credit transfer and direct debit exist, only the credit transfer means is
      // written, because of the else-if. The direct debit mandate is still attached to the payment
      // terms further down.
      if (invoice.PAYMENT_INSTRUCTIONS != null)
      {
        if (invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER != null)
        {
          // Only the first CREDIT_TRANSFER entry supplies the IBAN and account name. Later entries
          // are ignored.
          ERechnungCII.TradeSettlementPaymentMeansType paymentMeansType =
            new ERechnungCII.TradeSettlementPaymentMeansType()
            {
              TypeCode = new ERechnungCII.PaymentMeansCodeType()
                { Value = invoice.PAYMENT_INSTRUCTIONS.Payment_means_type_code.Value },
              PayeePartyCreditorFinancialAccount = new ERechnungCII.CreditorFinancialAccountType()
              {
                IBANID = new ERechnungCII.IDType()
                {
                  Value = invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.FirstOrDefault().Payment_account_identifier.Value
                },
                AccountName = new ERechnungCII.TextType()
                  { Value = invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.FirstOrDefault().Payment_account_name.Value }
              }
            };
          // The BIC is optional. The institution block is written only when the first credit
          // transfer has a non-empty service provider identifier.
          if ((invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.FirstOrDefault()?.Payment_service_provider_identifier
                 ?.Value ?? "") != "")
          {
            paymentMeansType.PayeeSpecifiedCreditorFinancialInstitution = new ERechnungCII.CreditorFinancialInstitutionType()
            {
              BICID = new ERechnungCII.IDType()
                {
                  Value = invoice.PAYMENT_INSTRUCTIONS.CREDIT_TRANSFER.FirstOrDefault()
                      .Payment_service_provider_identifier
                      .Value
                }
            };
          }

          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement
                .SpecifiedTradeSettlementPaymentMeans
            =
              new ERechnungCII.TradeSettlementPaymentMeansType[] { paymentMeansType };
        }
        else if (invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT != null)
        {
          // For direct debit, the bank-assigned creditor ID goes into the header settlement, while
          // the debited account goes into the payment means as the payer's IBAN.
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.CreditorReferenceID =
            new ERechnungCII.IDType()
              { Value = invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Bank_assigned_creditor_identifier.Value };
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement
            .SpecifiedTradeSettlementPaymentMeans = new ERechnungCII.TradeSettlementPaymentMeansType[]
          {
            new ERechnungCII.TradeSettlementPaymentMeansType()
            {
              TypeCode = new ERechnungCII.PaymentMeansCodeType()
                { Value = invoice.PAYMENT_INSTRUCTIONS.Payment_means_type_code.Value },
              PayerPartyDebtorFinancialAccount = new ERechnungCII.DebtorFinancialAccountType()
              {
                IBANID = new ERechnungCII.IDType()
                  { Value = invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Debited_account_identifier.Value }
              }
            }
          };
        }
      }

      // Only the first preceding invoice reference is used, and only when its reference text is
      // non-empty. Its issue date is optional and is dropped if it cannot be parsed.
      if (invoice.PRECEDING_INVOICE_REFERENCE != null && invoice.PRECEDING_INVOICE_REFERENCE.Any() &&
          invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_reference.Value != "")
      {
        ERechnungCII.ReferencedDocumentType refDoc = new ERechnungCII.ReferencedDocumentType();
        refDoc.IssuerAssignedID = new ERechnungCII.IDType()
          { Value = invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_reference.Value };
        if (invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_issue_date != null &&
            DateTime.TryParse(invoice.PRECEDING_INVOICE_REFERENCE.First().Preceding_Invoice_issue_date.Value,
              out DateTime dt))
        {
          refDoc.FormattedIssueDateTime = new ERechnungCII.FormattedDateTimeType()
          {
            DateTimeString = new ERechnungCII.FormattedDateTimeTypeDateTimeString()
            {
              Value = dt.ToString("yyyyMMdd"), format = "102"
            }
          };
        }

        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement
            .InvoiceReferencedDocument =
          new ERechnungCII.ReferencedDocumentType[] { refDoc };
      }

      // The billing period is written only when both the start and end dates exist and both parse.
      // If either one fails, the whole period is left out rather than half-filled.
      if (invoice?.INVOICING_PERIOD?.Invoicing_period_start_date != null)
      {
        if (invoice?.INVOICING_PERIOD?.Invoicing_period_end_date != null)
        {
          if (DateTime.TryParse(invoice.INVOICING_PERIOD.Invoicing_period_start_date.Value, out DateTime dt1))
          {
            if (DateTime.TryParse(invoice.INVOICING_PERIOD.Invoicing_period_end_date.Value, out DateTime dt2))
            {
              crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement
                  .BillingSpecifiedPeriod =
                new ERechnungCII.SpecifiedPeriodType()
                {
                  StartDateTime = new ERechnungCII.DateTimeType()
                  {
                    Item = new ERechnungCII.DateTimeTypeDateTimeString()
                      { Value = dt1.ToString("yyyyMMdd"), format = "102" }
                  },
                  EndDateTime = new ERechnungCII.DateTimeType()
                  {
                    Item = new ERechnungCII.DateTimeTypeDateTimeString()
                      { Value = dt2.ToString("yyyyMMdd"), format = "102" }
                  }
                };
            }
          }
        }
      }

      List<ERechnungCII.TradeTaxType> tradeTaxes = new List<ERechnungCII.TradeTaxType>();
      // Each VAT breakdown entry becomes one header tax entry with amount, basis, category and
      // rate. VAT_BREAKDOWN must be non-null.
      foreach (VAT_BREAKDOWNType bType in invoice.VAT_BREAKDOWN)
      {
        tradeTaxes.Add(new ERechnungCII.TradeTaxType()
        {
          CalculatedAmount = new ERechnungCII.AmountType() { Value = decimal.Parse(bType.VAT_category_tax_amount.Value) },
          TypeCode = new ERechnungCII.TaxTypeCodeType() { Value = "VAT" },
          BasisAmount = new ERechnungCII.AmountType() { Value = decimal.Parse(bType.VAT_category_taxable_amount.Value) },
          CategoryCode = new ERechnungCII.TaxCategoryCodeType() { Value = bType.VAT_category_code.Value },
          RateApplicablePercent = new ERechnungCII.PercentType()
            { Value = decimal.Parse(bType.VAT_category_rate.Value) }
        });
        if (bType.VAT_category_code.Value == "AE")
        {
          // Last() is the entry just added in this iteration, so the reason lands on the matching
          // AE category.
          tradeTaxes.Last().ExemptionReason = new ERechnungCII.TextType() { Value = "Reverse Charge" };
        }
      }

      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.ApplicableTradeTax =
        tradeTaxes.ToArray();

      // Document-level entries are collected as charges first, with ChargeIndicator true, then
      // allowances, with ChargeIndicator false. Each carries its own VAT category and rate.
      List<ERechnungCII.TradeAllowanceChargeType> documentAllowanceCharges =
        new List<ERechnungCII.TradeAllowanceChargeType>();

      if (invoice.DOCUMENT_LEVEL_CHARGES != null && invoice.DOCUMENT_LEVEL_CHARGES.Any())
      {
        foreach (DOCUMENT_LEVEL_CHARGESType chargesType in invoice.DOCUMENT_LEVEL_CHARGES)
        {
          ERechnungCII.TradeAllowanceChargeType tact = new ERechnungCII.TradeAllowanceChargeType();
          tact.ChargeIndicator = new ERechnungCII.IndicatorType() { Item = true };
          tact.ActualAmount = new ERechnungCII.AmountType()
            { Value = decimal.Parse(chargesType.Document_level_charge_amount.Value) };
          tact.Reason = new ERechnungCII.TextType() { Value = chargesType.Document_level_charge_reason.Value };
          tact.CategoryTradeTax = new ERechnungCII.TradeTaxType()
          {
            TypeCode = new ERechnungCII.TaxTypeCodeType() { Value = "VAT" },
            CategoryCode = new ERechnungCII.TaxCategoryCodeType()
              { Value = chargesType.Document_level_charge_VAT_category_code.Value },
            RateApplicablePercent = new ERechnungCII.PercentType()
              { Value = decimal.Parse(chargesType.Document_level_charge_VAT_rate.Value) }
          };
          documentAllowanceCharges.Add(tact);
        }
      }

      if (invoice.DOCUMENT_LEVEL_ALLOWANCES != null && invoice.DOCUMENT_LEVEL_ALLOWANCES.Any())
      {
        foreach (DOCUMENT_LEVEL_ALLOWANCESType allowanceType in invoice.DOCUMENT_LEVEL_ALLOWANCES)
        {
          ERechnungCII.TradeAllowanceChargeType tact = new ERechnungCII.TradeAllowanceChargeType();
          tact.ChargeIndicator = new ERechnungCII.IndicatorType() { Item = false };
          tact.ActualAmount = new ERechnungCII.AmountType()
            { Value = decimal.Parse(allowanceType.Document_level_allowance_amount.Value) };
          tact.Reason = new ERechnungCII.TextType() { Value = allowanceType.Document_level_allowance_reason.Value };
          tact.CategoryTradeTax = new ERechnungCII.TradeTaxType()
          {
            TypeCode = new ERechnungCII.TaxTypeCodeType() { Value = "VAT" },
            CategoryCode = new ERechnungCII.TaxCategoryCodeType()
              { Value = allowanceType.Document_level_allowance_VAT_category_code.Value },
            RateApplicablePercent = new ERechnungCII.PercentType()
              { Value = decimal.Parse(allowanceType.Document_level_allowance_VAT_rate.Value) }
          };
          documentAllowanceCharges.Add(tact);
        }
      }

      // The header allowance/charge array is assigned only when at least one entry exists, so the
      // element stays null rather than empty.
      if (documentAllowanceCharges.Any())
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement
          .SpecifiedTradeAllowanceCharge = documentAllowanceCharges.ToArray();
      }

      // Exactly one payment terms entry is always written. Payment_terms and Payment_due_date are
      // required, and an unparseable due date throws.
      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms =
        new ERechnungCII.TradePaymentTermsType[]
        {
          new ERechnungCII.TradePaymentTermsType()
          {
            Description = new ERechnungCII.TextType() { Value = invoice.Payment_terms.Value },
            DueDateDateTime = new ERechnungCII.DateTimeType()
            {
              Item = new ERechnungCII.DateTimeTypeDateTimeString()
                { Value = DateTime.Parse(invoice.Payment_due_date.Value).ToString("yyyyMMdd"), format = "102" }
            }
          }
        };
      // The mandate reference is added to that single payment terms entry whenever a direct debit
      // exists, independent of which payment means branch ran above.
      if (invoice.PAYMENT_INSTRUCTIONS?.DIRECT_DEBIT != null)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement.SpecifiedTradePaymentTerms
            .First().DirectDebitMandateID =
          new ERechnungCII.IDType()
            { Value = invoice.PAYMENT_INSTRUCTIONS.DIRECT_DEBIT.Mandate_reference_identifier.Value };
      }

      ERechnungCII.TradeSettlementHeaderMonetarySummationType monetarySummationType =
        new ERechnungCII.TradeSettlementHeaderMonetarySummationType();
      // Most header totals are copied from DOCUMENT_TOTALS as given and are not recomputed from
      // the lines or from the document-level entries.
      monetarySummationType.LineTotalAmount = new ERechnungCII.AmountType()
        { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Sum_of_Invoice_line_net_amount.Value) };
      monetarySummationType.ChargeTotalAmount = new ERechnungCII.AmountType()
        { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Sum_of_charges_on_document_level.Value) };
      monetarySummationType.AllowanceTotalAmount = new ERechnungCII.AmountType()
        { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Sum_of_allowances_on_document_level.Value) };
      // Only the tax basis total has a fallback: a missing value reads as "0".
      monetarySummationType.TaxBasisTotalAmount = new ERechnungCII.AmountType()
        { Value = decimal.Parse(invoice.DOCUMENT_TOTALS?.Invoice_total_amount_without_VAT?.Value ?? "0") };
      monetarySummationType.TaxTotalAmount = new ERechnungCII.AmountType[1]
      {
        new ERechnungCII.AmountType()
        {
          // The tax total is recomputed as the sum of all VAT breakdown tax amounts. Breakdowns of
          // 19.00 and 7.00 give 26.00. It is the only total in the summation that carries a
          // currencyID.
          Value = invoice.VAT_BREAKDOWN.Sum(x => decimal.Parse(x.VAT_category_tax_amount.Value)),
          currencyID = invoice.Invoice_currency_code.Value
        }
      };
      monetarySummationType.GrandTotalAmount = new ERechnungCII.AmountType()
        { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Invoice_total_amount_with_VAT.Value) };
      monetarySummationType.DuePayableAmount = new ERechnungCII.AmountType()
        { Value = decimal.Parse(invoice.DOCUMENT_TOTALS.Amount_due_for_payment.Value) };
      crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeSettlement
          .SpecifiedTradeSettlementHeaderMonetarySummation =
        monetarySummationType;

      // Each supporting document uses its reference both as name and as ID, with type code "916".
      // The attachment content is Base64-decoded, so invalid Base64 throws a FormatException.
      if (invoice.ADDITIONAL_SUPPORTING_DOCUMENTS != null && invoice.ADDITIONAL_SUPPORTING_DOCUMENTS.Any())
      {
        List<ERechnungCII.ReferencedDocumentType> refDocs = new List<ERechnungCII.ReferencedDocumentType>();
        foreach (ADDITIONAL_SUPPORTING_DOCUMENTSType docType in invoice.ADDITIONAL_SUPPORTING_DOCUMENTS)
        {
          ERechnungCII.ReferencedDocumentType doc = new ERechnungCII.ReferencedDocumentType();
          doc.Name = new ERechnungCII.TextType() { Value = docType.Supporting_document_reference.Value };
          doc.IssuerAssignedID = new ERechnungCII.IDType() { Value = docType.Supporting_document_reference.Value };
          doc.TypeCode = new ERechnungCII.DocumentCodeType() { Value = "916" };
          doc.AttachmentBinaryObject = new ERechnungCII.BinaryObjectType()
          {
            Value = Convert.FromBase64String(docType.Attached_document.Value),
            filename = docType.Attached_document.filename,
            mimeCode = docType.Attached_document.mime_code
          };
          refDocs.Add(doc);
        }

        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.AdditionalReferencedDocument =
          refDocs.ToArray();
      }

      // The project reference fills both the ID and the Name of the procuring project. This is
      // separate from the line-level project name added from the Rechnung.
      if (invoice.Project_reference != null && invoice.Project_reference.Value != string.Empty)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SpecifiedProcuringProject =
          new ERechnungCII.ProcuringProjectType()
          {
            ID = new ERechnungCII.IDType() { Value = invoice.Project_reference.Value },
            Name = new ERechnungCII.TextType() { Value = invoice.Project_reference.Value }
          };
      }

      if (invoice.Contract_reference != null && invoice.Contract_reference.Value != string.Empty)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.ContractReferencedDocument =
          new ERechnungCII.ReferencedDocumentType()
          {
            IssuerAssignedID = new ERechnungCII.IDType() { Value = invoice.Contract_reference.Value }
          };
      }

      if (invoice.Purchase_order_reference != null && invoice.Purchase_order_reference.Value != string.Empty)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.BuyerOrderReferencedDocument =
          new ERechnungCII.ReferencedDocumentType()
          {
            IssuerAssignedID = new ERechnungCII.IDType() { Value = invoice.Purchase_order_reference.Value }
          };
      }

      if (invoice.Sales_order_reference != null && invoice.Sales_order_reference.Value != string.Empty)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement.SellerOrderReferencedDocument =
          new ERechnungCII.ReferencedDocumentType()
          {
            IssuerAssignedID = new ERechnungCII.IDType() { Value = invoice.Sales_order_reference.Value }
          };
      }

      if (invoice.Receiving_advice_reference != null && invoice.Receiving_advice_reference.Value != string.Empty)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeDelivery.ReceivingAdviceReferencedDocument =
          new ERechnungCII.ReferencedDocumentType()
          {
            IssuerAssignedID = new ERechnungCII.IDType() { Value = invoice.Receiving_advice_reference.Value }
          };
      }

      if (invoice.Despatch_advice_reference != null && invoice.Despatch_advice_reference.Value != string.Empty)
      {
        crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeDelivery.DespatchAdviceReferencedDocument =
          new ERechnungCII.ReferencedDocumentType()
          {
            IssuerAssignedID = new ERechnungCII.IDType() { Value = invoice.Despatch_advice_reference.Value }
          };
      }

      // The tender or lot reference is appended to the header's AdditionalReferencedDocument with
      // type code "50". It goes after any attachments, by copying the array into a list and back.
      if (invoice.Tender_or_lot_reference != null && invoice.Tender_or_lot_reference.Value != string.Empty)
      {
        ERechnungCII.ReferencedDocumentType referencedDocumentType = new ERechnungCII.ReferencedDocumentType();
        referencedDocumentType.IssuerAssignedID = new ERechnungCII.IDType()
          { Value = invoice.Tender_or_lot_reference.Value };
        referencedDocumentType.TypeCode = new ERechnungCII.DocumentCodeType() { Value = "50" };
        if (crossIndustryInvoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement
              ?.AdditionalReferencedDocument !=
            null)
        {
          List<ERechnungCII.ReferencedDocumentType> list = crossIndustryInvoice.SupplyChainTradeTransaction
            ?.ApplicableHeaderTradeAgreement?.AdditionalReferencedDocument?.ToList();
          list.Add(referencedDocumentType);
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement
              .AdditionalReferencedDocument =
            list.ToArray();
        }
        else
        {
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement
              .AdditionalReferencedDocument =
            new ERechnungCII.ReferencedDocumentType[] { referencedDocumentType };
        }
      }

      // The invoiced object identifier is appended last, with type code "130". The final order is
      // attachments, then tender reference, then object identifier.
      if (invoice.Invoiced_object_identifier != null && invoice.Invoiced_object_identifier.Value != string.Empty)
      {
        ERechnungCII.ReferencedDocumentType referencedDocumentType = new ERechnungCII.ReferencedDocumentType();
        referencedDocumentType.IssuerAssignedID = new ERechnungCII.IDType()
          { Value = invoice.Invoiced_object_identifier.Value };
        referencedDocumentType.TypeCode = new ERechnungCII.DocumentCodeType() { Value = "130" };
        if (crossIndustryInvoice.SupplyChainTradeTransaction?.ApplicableHeaderTradeAgreement
              ?.AdditionalReferencedDocument !=
            null)
        {
          List<ERechnungCII.ReferencedDocumentType> list = crossIndustryInvoice.SupplyChainTradeTransaction
            ?.ApplicableHeaderTradeAgreement?.AdditionalReferencedDocument?.ToList();
          list.Add(referencedDocumentType);
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement
              .AdditionalReferencedDocument =
            list.ToArray();
        }
        else
        {
          crossIndustryInvoice.SupplyChainTradeTransaction.ApplicableHeaderTradeAgreement
              .AdditionalReferencedDocument =
            new ERechnungCII.ReferencedDocumentType[] { referencedDocumentType };
        }
      }

      return crossIndustryInvoice;
    }
  }
}
