using ERP4.Standard.Base.Helpers;
using ERP4.Standard.Base.Helpers.Validators;
using ERP4.Standard.Global;
using ERP4.Standard.Global.DatabaseObjects;
using ERP4.Standard.Global.DatabaseObjects.DatabaseValues;
using ERP4.Standard.Global.Models;
using s2industries.ZUGFeRD;



namespace XInvoice
{
    public static partial class ERechnungHelper
    {

        private static string GetSchemeIdByVatId(string vat)
        {
            string schemeId = "";

            // Prefix check ignores case, so "LU" and "lu" both match; a null vat throws here.
            if (vat.ToLower().StartsWith("lu"))
            {
                schemeId = "9938";
            }
            else if (vat.ToLower().StartsWith("be"))
            {
                schemeId = "9925";
            }
            else
            {
                // Every other prefix, an empty number included, gets the German code.
                schemeId = "9930";
            }

            return schemeId;
        }
    }
}
