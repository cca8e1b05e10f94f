/*
 * Returns the VAT ID for an invoice, which is the Mandant's UstID unless the
 * ErpKostenstelleAlsRechnungsNummernkreis setting is nonzero and the invoice's Kostenstelle has
 * its own UstIdNr.
 */
using System.Linq;
using valmetra.Standard.Base;
using valmetra.Standard.Global.Caching;
using valmetra.Standard.Global.Entities.Bewegungsdaten.ERP;
using valmetra.Standard.Global.Entities.Sonstige;
using valmetra.Standard.Global.Services;
using valmetra.Standard.Global.Settings;

namespace XInvoice
{
    public static partial class ERechnungHelper
    {
        private static string GetVatId(Rechnung rechnung, IRequestInfos requestInfos)
        {
            // Falls back to an empty string when the Mandant entry or its UstID is null.
            string vatId = ApplicationService.Mandanten[requestInfos.MandantenCode]?.UstID ?? "";
     
            // A zero setting value or a Kostenstelle of 0 keeps the Mandant ID.
            if (ApplicationService.GetValueGeneralSetting<double>(GeneralSettingsDefinition.ErpKostenstelleAlsRechnungsNummernkreis, requestInfos.MandantenCode) != 0
                && rechnung.Kostenstelle != 0)
            {
                // Only a matching cost centre with a non-empty UstIdNr replaces the Mandant ID.
                if ((CacheService.Kostenstellen[requestInfos.MandantenCode].FirstOrDefault(x => x.Code == rechnung.Kostenstelle) ?.UstIdNr ?? "") != "")
                {
                    vatId = CacheService.Kostenstellen[requestInfos.MandantenCode].First(x => x.Code == rechnung.Kostenstelle)?.UstIdNr;
                }
            }

            return vatId;
        }

    }
}
