/*
 * Maps e-invoice XML files to and from the ERP invoice model and turns an imported invoice into an
 * incoming-invoice record. Import detects the syntax from the root element, deserializes the file
 * into the matching CII or UBL type and passes it to a converter that returns an Invoice. Export
 * picks a converter by target format and serializes its result to a string whose XML declaration
 * says utf-8. GetEingangsrechnungFromInvoice reads dates, discount terms, currency and exchange
 * rate from the Invoice and builds bookings either from the VAT breakdown or from lines,
 * allowances and charges. It then totals those bookings into the record's gross and tax amounts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ERechnungCII;
using valmetra.Standard.Base;
using valmetra.Standard.Base.Enums;
using valmetra.Standard.Global.Caching;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.ERP;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;

namespace XInvoice
{
    public static partial class ERechnungHelper
    {
        /// <summary>
        /// Überprüfen ob eine Datei eine XRechnung ist
        /// </summary>
        /// <param name="filename">Dateipfad zur XRechnung</param>
        /// <returns>Wenn Rechnung gültig ist, gibt es den Typ zurück (CII oder UBL) ansonsten Exception</returns>
        /// <exception cref="Exception">Fehler beim Prüfen der XML</exception>
        public static ERechnungFormat CheckXML(string filename)
        {
            // Every failure in here, including the empty-root case, is rethrown as one outer
            // exception that keeps the original as its inner exception.
            try
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops the load from fetching external DTDs or entities
                // referenced by the file.
                doc.XmlResolver = null;
                doc.Load(filename);
                var root = doc.DocumentElement;
                if (root == null)
                {
                    throw new Exception("Datei ist keine XRechnung");
                }

                // Only the root name is checked: any root whose name contains CrossIndustryInvoice
                // counts as CII, and every other root is reported as UBL without further checks.
                switch (root.Name)
                {
                    case string name when name.Contains("CrossIndustryInvoice"):
                        return ERechnungFormat.CII;
                    default:
                        return ERechnungFormat.UBL;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Fehler beim Prüfen der Datei.", e);
            }
        }

        /// <summary>
        /// Importiere XRechnung (CII oder UBL)
        /// </summary>
        /// <param name="filename">Dateipfad zur XRechnung</param>
        /// <returns>Konverierte XRechnung als ERP Rechnung Model</returns>
        /// <exception cref="Exception">Fehler bei der Konvertierung/Import der XRechnung</exception>
        public static Invoice Import_ERechnung(string filename)
        {
            // The file is read twice: once as an XmlDocument to detect the syntax, then again by
            // the deserializer of the chosen format.
            switch (CheckXML(filename))
            {
                case ERechnungFormat.CII:
                    return ConvertInvoiceCII2Invoice(Import_CII(filename));
                case ERechnungFormat.UBL:
                    return ConvertInvoiceUBL2Invoice(Import_UBL(filename));
                default:
                    throw new Exception("Die XML Datei ist keine gültige XRechnung.");
            }
        }

        /// <summary>
        /// Exportiere Rechnung als XRechnung (UBL) oder CII (XRechnung, ZUGFeRD, Factur-X)
        /// </summary>
        /// <param name="invoice">Rechnung als ERP Rechnung Model</param>
        /// <param name="rechnung">Rechnung des ERP, aus der das Model stammt</param>
        /// <param name="format">Zielformat</param>
        /// <returns>XML der E-Rechnung mit utf-8 Deklaration</returns>
        public static string Export_ERechnung(Invoice invoice, Rechnung rechnung, ERechnungFormat format,
            IRequestInfos requestInfos)
        {
            // UBL is written as XRechnung; every other format is CII, where Zugferd and Facturx
            // leave out the gross price allowance block.
            object eRechnung = format == ERechnungFormat.UBL
                ? ConvertInvoice2InvoiceUBL(invoice, rechnung, requestInfos)
                : ConvertInvoice2InvoiceCII(invoice,
                    format == ERechnungFormat.Zugferd || format == ERechnungFormat.Facturx, rechnung, format,
                    requestInfos);
            // The serializer is built from the runtime type because eRechnung is typed as object
            // and holds either the UBL or the CII model.
            XmlSerializer serializer = new XmlSerializer(eRechnung.GetType());
            // Utf8StringWriter makes the serializer write encoding="utf-8" in the declaration
            // instead of the utf-16 a plain StringWriter reports.
            using (Utf8StringWriter writer = new Utf8StringWriter())
            {
                serializer.Serialize(writer, eRechnung);
                return writer.ToString();
            }
        }


        /// <summary>
        /// Builds an unsaved Eingangsrechnung from an imported Invoice for the current user and
        /// client; with buchungenVerdichten it books one entry per VAT breakdown row, otherwise one
        /// per line, allowance and charge.
        /// </summary>
        public static Eingangsrechnung
            GetEingangsrechnungFromInvoice(Invoice invoice, bool buchungenVerdichten, IRequestInfos requestInfos)
        {
            var eingangsrechnung = new Eingangsrechnung()
            {
                BenutzerCode = requestInfos.BenutzerCode,
                CreationDate = DateTime.Now,
            };
            if (invoice.Payment_terms != null && invoice.Payment_terms.Value != "")
            {
                // The due date is only read when payment terms are present.
                if (invoice.Payment_due_date != null && invoice.Payment_due_date.Value != "")
                {
                    eingangsrechnung.FälligDatum = DateTime.Parse(invoice.Payment_due_date.Value);
                }

                // Terms are a #-separated list in groups of three. Example:
                // "#SKONTO#TAGE=14#PROZENT=2.00#SKONTO#TAGE=30#PROZENT=1.00#" trims and splits
                // into six parts, giving 2.0 % within 14 days and a second discount of 1.0 %
                // within 30 days.
                string[] payTerms = invoice.Payment_terms.Value?.Trim('#').Split('#');
                if (payTerms != null && payTerms.Length >= 3 && payTerms[0] == "SKONTO")
                {
                    // The percentage is parsed with en-US so a dot is the decimal separator
                    // whatever the current culture.
                    eingangsrechnung.SkontoProzent = double.Parse(payTerms[2].Replace("PROZENT=", ""),
                        CultureInfo.CreateSpecificCulture("en-US"));
                    eingangsrechnung.SkontoTg = Int32.Parse(payTerms[1].Replace("TAGE=", ""));
                }

                if (payTerms != null && payTerms.Length >= 6 && payTerms[3] == "SKONTO")
                {
                    eingangsrechnung.Skonto2 = double.Parse(payTerms[5].Replace("PROZENT=", ""),
                        CultureInfo.CreateSpecificCulture("en-US"));
                    eingangsrechnung.Skonto2Tg = Int32.Parse(payTerms[4].Replace("TAGE=", ""));
                }
            }

            eingangsrechnung.EingangsDatum = DateTime.Now;
            // A missing issue date falls back to now, and the booking date always follows the
            // invoice date.
            eingangsrechnung.Datum = (invoice?.Invoice_issue_date?.Value ?? "") != ""
                ? DateTime.Parse(invoice.Invoice_issue_date.Value)
                : DateTime.Now;
            eingangsrechnung.BuchungsDatum = eingangsrechnung.Datum;
            if ((invoice?.Invoice_number?.Value ?? "") != "")
            {
                eingangsrechnung.RNummerbeiLieferant = invoice.Invoice_number.Value;
            }

            // The invoice currency code is matched case-insensitively against the cached currency
            // names; with no match the ERP lead currency from the general settings is used.
            eingangsrechnung.WaehrungCode = CacheService.Währungen[requestInfos.MandantenCode]
                    .FirstOrDefault(waehrung =>
                        waehrung.Name.Equals(invoice.Invoice_currency_code.Value.ToString(),
                            StringComparison.InvariantCultureIgnoreCase))?.Code ??
                (int) ApplicationService.GetValueGeneralSetting(GeneralSettingsDefinition.ErpLeitwährungCode,
                    requestInfos.MandantenCode);

            // Takes the newest cached rate by KursDatum for the chosen currency; no rate or a null
            // Kurs gives 1.
            eingangsrechnung.Kurs = (CacheService.Kurse[requestInfos.MandantenCode]
                .Where(kurs => kurs.WaehrungCode == eingangsrechnung.WaehrungCode)
                .OrderByDescending(kurs => kurs.KursDatum)?.FirstOrDefault()?.Kurs ?? 1).GetValueOrDefault();

            List<RESachkontenSplit> buchungen = new List<RESachkontenSplit>();
            if (buchungenVerdichten)
            {
                if (invoice.VAT_BREAKDOWN != null)
                {
                    foreach (VAT_BREAKDOWNType tax in invoice.VAT_BREAKDOWN)
                    {
                        // A missing rate books the entry at 0 %.
                        double vatRate = double.Parse((tax?.VAT_category_rate?.Value ?? "") == ""
                            ? "0"
                            : tax.VAT_category_rate.Value);
                        // The tax key prefers an entry with the same rate flagged Kreditor, then
                        // any entry with that rate; the rate must match exactly, and with no match
                        // the key is booked as 0.
                        Steuerschluessel schluessel =
                            CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(
                                steuerschluessel =>
                                    steuerschluessel.Mwst == vatRate &&
                                    steuerschluessel.Kreditor) ??
                            CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(
                                steuerschluessel =>
                                    steuerschluessel.Mwst == vatRate);

                        // AnteilDM is the gross share, taxable amount plus tax. Example: taxable
                        // 100.00 and tax 19.00 give AnteilDM 119.00 and MwstBetrag 19.00 at the
                        // stated rate. The ledger account is left at 0 on every booking.
                        buchungen.Add(new RESachkontenSplit()
                        {
                            AnteilDM =
                                double.Parse((tax?.VAT_category_taxable_amount?.Value ?? "") == ""
                                    ? "0"
                                    : tax.VAT_category_taxable_amount.Value) +
                                double.Parse(tax.VAT_category_tax_amount.Value),
                            Mwst = vatRate,
                            MwstBetrag = double.Parse((tax?.VAT_category_tax_amount?.Value ?? "") == ""
                                ? "0"
                                : tax.VAT_category_tax_amount.Value),
                            SachkontoNummer = 0,
                            Steuerschluessel = schluessel?.SteuerschluesselValue ?? 0,
                            IsNew = true
                        });
                    }
                }
            }
            else
            {
                // Per line, the rate comes from the first VAT information entry and tax and gross
                // are computed from the net amount and rounded to two decimals. Example: net 50.00
                // at 7 gives MwstBetrag 3.50 and AnteilDM 53.50.
                foreach (var position in invoice.INVOICE_LINE)
                {
                    // An empty rate or empty net amount is read as 0, so such a line books
                    // nothing.
                    double vatRate = Double.Parse((position?.LINE_VAT_INFORMATION?.First()?.Invoiced_item_VAT_rate
                                                       ?.Value ?? "") != ""
                        ? position.LINE_VAT_INFORMATION.First().Invoiced_item_VAT_rate.Value
                        : "0");
                    double netAmount = double.Parse((position?.Invoice_line_net_amount?.Value ?? "") != ""
                        ? position.Invoice_line_net_amount.Value
                        : "0");

                    Steuerschluessel schluessel =
                        CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(steuerschluessel =>
                            steuerschluessel.Mwst == vatRate && steuerschluessel.Kreditor) ??
                        CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(steuerschluessel =>
                            steuerschluessel.Mwst == vatRate);

                    buchungen.Add(new RESachkontenSplit()
                    {
                        Mwst = vatRate,
                        MwstBetrag = Math.Round(netAmount * (0 + vatRate / 100), 2),
                        Steuerschluessel = schluessel?.SteuerschluesselValue ?? 0,
                        AnteilDM = Math.Round(netAmount * (1 + vatRate / 100), 2),
                        SachkontoNummer = 0,
                        IsNew = true
                    });
                }

                if (invoice.DOCUMENT_LEVEL_ALLOWANCES != null)
                {
                    foreach (DOCUMENT_LEVEL_ALLOWANCESType allowance in invoice.DOCUMENT_LEVEL_ALLOWANCES)
                    {
                        Steuerschluessel schluessel =
                            CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(
                                steuerschluessel =>
                                    steuerschluessel.Mwst == Double.Parse(allowance.Document_level_allowance_VAT_rate.Value) &&
                                    steuerschluessel.Kreditor) ??
                            CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(
                                steuerschluessel =>
                                    steuerschluessel.Mwst ==
                                    Double.Parse(allowance.Document_level_allowance_VAT_rate.Value));

                        // Allowances reduce the invoice, so tax and gross are booked negative
                        // while the rate stays as it is. Example: 10.00 at 19 gives Mwst 19,
                        // MwstBetrag -1.90 and AnteilDM -11.90.
                        buchungen.Add(new RESachkontenSplit()
                        {
                            Mwst = Double.Parse(allowance.Document_level_allowance_VAT_rate.Value),
                            MwstBetrag = -Math.Round(Double.Parse(allowance.Document_level_allowance_amount.Value) *
                                                     (0 + Double.Parse(allowance.Document_level_allowance_VAT_rate.Value) /
                                                      100), 2),
                            Steuerschluessel = schluessel?.SteuerschluesselValue ?? 0,
                            AnteilDM = -Math.Round(Double.Parse(allowance.Document_level_allowance_amount.Value) *
                                                   (1 + Double.Parse(allowance.Document_level_allowance_VAT_rate.Value) /
                                                    100), 2),
                            SachkontoNummer = 0,
                            IsNew = true
                        });
                    }
                }

                // Charges raise the invoice and are booked positive with the same formula.
                // Example: 5.00 at 19 gives MwstBetrag 0.95 and AnteilDM 5.95.
                if (invoice.DOCUMENT_LEVEL_CHARGES != null)
                {
                    foreach (DOCUMENT_LEVEL_CHARGESType charge in invoice.DOCUMENT_LEVEL_CHARGES)
                    {
                        Steuerschluessel schluessel =
                            CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(
                                steuerschluessel =>
                                    steuerschluessel.Mwst == Double.Parse(charge.Document_level_charge_VAT_rate.Value) &&
                                    steuerschluessel.Kreditor) ??
                            CacheService.Steuerschlüssel[requestInfos.MandantenCode].FirstOrDefault(
                                steuerschluessel =>
                                    steuerschluessel.Mwst == Double.Parse(charge.Document_level_charge_VAT_rate.Value));

                        buchungen.Add(new RESachkontenSplit()
                        {
                            Mwst = Double.Parse(charge.Document_level_charge_VAT_rate.Value),
                            MwstBetrag = Math.Round(Double.Parse(charge.Document_level_charge_amount.Value) *
                                                    (0 + Double.Parse(charge.Document_level_charge_VAT_rate.Value) / 100),
                                2),
                            Steuerschluessel = schluessel?.SteuerschluesselValue ?? 0,
                            AnteilDM = Math.Round(Double.Parse(charge.Document_level_charge_amount.Value) *
                                                  (1 + Double.Parse(charge.Document_level_charge_VAT_rate.Value) / 100),
                                2),
                            SachkontoNummer = 0,
                            IsNew = true
                        });
                    }
                }
            }

            // Totals are summed over all bookings, so negative allowance entries lower both the
            // gross total RBetrag and the tax total RMwst.
            eingangsrechnung.Buchungen = buchungen;
            eingangsrechnung.RBetrag = eingangsrechnung.Buchungen.Sum(x => x.AnteilDM);
            eingangsrechnung.RMwst = eingangsrechnung.Buchungen.Sum(x => x.MwstBetrag);

            return eingangsrechnung;
        }

        /// <summary>
        /// Static array of nine VAT category code strings, shared across the whole partial class.
        /// </summary>
        private static string[] categoryCodes = new string[]
        {
            "S", "Z", "E", "AE", "K", "G", "O", "L", "M"
        };

        /// <summary>
        /// StringWriter subclass whose only change is reporting UTF-8 as its encoding; the text it
        /// collects is still an ordinary .NET string.
        /// </summary>
        public class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return System.Text.Encoding.UTF8; }
            }
        }

        /// <summary>
        /// Deserializes the whole file as a CII document; FileMode.Open needs the file to exist,
        /// and any error is thrown on to the caller.
        /// </summary>
        public static CrossIndustryInvoiceType Import_CII(string filename)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CrossIndustryInvoiceType));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open))
                {
                    return (CrossIndustryInvoiceType)serializer.Deserialize(fileStream);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same as Import_CII but for the UBL invoice type, which Import_ERechnung chooses for
        /// every root that is not CII.
        /// </summary>
        public static ERechnungUBL.InvoiceType Import_UBL(string filename)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ERechnungUBL.InvoiceType));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open))
                {
                    return (ERechnungUBL.InvoiceType)serializer.Deserialize(fileStream);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
