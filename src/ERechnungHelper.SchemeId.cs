


/*
 * Picks a scheme code for a VAT identifier from its leading two letters, ignoring case.
 */
namespace XInvoice
{
    public static partial class ERechnungHelper
    {

        private static string GetSchemeIdByVatId(string vat)
        {
            string schemeId = "";

            // Lowercasing makes "LU123" and "lu123" match alike; a null vat throws here.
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
                // Every other prefix gets this default code.
                schemeId = "9930";
            }

            return schemeId;
        }
    }
}
