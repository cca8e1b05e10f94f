// Stand-in for the ERP's framework: the general settings that the library reads. Their values
// are kept per tenant by ApplicationService.
namespace valmetra.Standard.Global.Settings
{
    public enum GeneralSettingsDefinition
    {
        ERechnungProjektAnzeigen,
        StandardTypERechnungProjekt,
        ErpKostenstelleAlsRechnungsNummernkreis,
        ERechnungExportEndpointId,
        ErpLeitwährungCode
    }
}
