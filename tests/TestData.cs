using System;
using System.IO;
using valmetra.Standard.Base;

namespace XInvoice.Tests
{
    internal static class TestData
    {
        public static string File(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", name);
        }
    }

    internal class RequestInfos : IRequestInfos
    {
        public int MandantenCode { get; set; }

        public int BenutzerCode { get; set; }
    }
}
