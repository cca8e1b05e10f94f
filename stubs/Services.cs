// Stand-in for the ERP's framework: the application service with the tenants and their general
// settings, held in memory and filled by the caller. A setting that nothing set reads as 0 or "".
using System;
using System.Collections.Generic;
using System.Globalization;
using valmetra.Standard.Global.Entities.Sonstige;
using valmetra.Standard.Global.Settings;

namespace valmetra.Standard.Global.Services
{
    public static class ApplicationService
    {
        public static Dictionary<int, Mandant> Mandanten { get; } = new Dictionary<int, Mandant>();

        /// <summary>
        /// The settings' values by tenant and setting, set by the caller.
        /// </summary>
        public static Dictionary<(int MandantenCode, GeneralSettingsDefinition Setting), object> GeneralSettings { get; } =
            new Dictionary<(int MandantenCode, GeneralSettingsDefinition Setting), object>();

        /// <summary>
        /// The ERP can narrow a setting to a user or a context; the stand-in keeps settings per
        /// tenant only and ignores both.
        /// </summary>
        public static double GetValueGeneralSetting(GeneralSettingsDefinition setting, int mandantenCode,
            object benutzer = null, object kontext = null)
        {
            return GetValueGeneralSetting<double>(setting, mandantenCode);
        }

        public static T GetValueGeneralSetting<T>(GeneralSettingsDefinition setting, int mandantenCode)
        {
            GeneralSettings.TryGetValue((mandantenCode, setting), out object value);
            return (T)Convert.ChangeType(value ?? 0, typeof(T), CultureInfo.InvariantCulture);
        }

        public static string GetTextValueGeneralSetting(GeneralSettingsDefinition setting, int mandantenCode,
            object benutzer = null, object kontext = null)
        {
            GeneralSettings.TryGetValue((mandantenCode, setting), out object value);
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }
    }
}
