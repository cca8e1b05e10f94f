// Stand-in for the ERP's framework: the per-tenant caches of master data, held in memory and
// filled by the caller. A tenant that nothing filled has empty caches.
using System.Collections.Generic;
using valmetra.Standard.Global.Entities.ERP;
using valmetra.Standard.Global.Entities.Stammdaten;

namespace valmetra.Standard.Global.Caching
{
    public static class CacheService
    {
        public static MandantenCache<Kostenstelle> Kostenstellen { get; } = new MandantenCache<Kostenstelle>();

        public static MandantenCache<Waehrung> Währungen { get; } = new MandantenCache<Waehrung>();

        public static MandantenCache<Waehrungskurs> Kurse { get; } = new MandantenCache<Waehrungskurs>();

        public static MandantenCache<Steuerschluessel> Steuerschlüssel { get; } = new MandantenCache<Steuerschluessel>();
    }

    public class MandantenCache<T>
    {
        private readonly Dictionary<int, List<T>> lists = new Dictionary<int, List<T>>();

        public List<T> this[int mandantenCode]
        {
            get
            {
                if (!lists.TryGetValue(mandantenCode, out List<T> list))
                {
                    list = new List<T>();
                    lists[mandantenCode] = list;
                }

                return list;
            }
        }
    }
}
