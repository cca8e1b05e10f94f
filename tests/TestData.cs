/*
 * Helpers for tests: they find sample files in a "data" folder beside the test binaries and can
 * load an XML sample, let the caller edit it, and write the result to a new temporary file. They
 * also import a sample through ERechnungHelper and parse expected decimal and date values.
 */
using System;
using System.IO;
using System.Xml.Linq;
using valmetra.Standard.Base;
using Xunit;

// The ERP stand-in keeps its tenants' data in static, unsynchronised collections.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XInvoice.Tests
{
    internal static class TestData
    {
        /// <summary>
        /// UN/CEFACT Cross Industry Invoice (Ram, Udt) and UBL (Cac, Cbc) namespaces, for building
        /// element names when tests query or edit samples.
        /// </summary>
        public static readonly XNamespace Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        public static readonly XNamespace Udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";
        public static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Resolves against the test binaries' folder, not the working directory.
        /// </summary>
        public static string File(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", name);
        }

        /// <summary>
        /// Writes a changed copy of a test file to a temporary file and returns its path.
        /// </summary>
        public static string Variant(string name, Action<XDocument> change)
        {
            XDocument doc = XDocument.Load(File(name));
            // The callback edits the loaded document in memory, so the sample on disk is left
            // unchanged.
            change(doc);
            return TempFile(doc.ToString());
        }

        public static string TempFile(string xml)
        {
            // A fresh GUID name keeps one variant from overwriting another.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            System.IO.File.WriteAllText(path, xml);
            return path;
        }

        public static Invoice Import(string name)
        {
            return ERechnungHelper.Import_ERechnung(File(name));
        }

        public static decimal Dec(string value)
        {
            // Uses the current culture, so a value such as "1,5" parses differently by locale.
            return decimal.Parse(value);
        }

        public static DateTime Date(string value)
        {
            return DateTime.Parse(value);
        }
    }

    /// <summary>
    /// Settable implementation of IRequestInfos for tests.
    /// </summary>
    internal class RequestInfos : IRequestInfos
    {
        public int MandantenCode { get; set; }

        public int BenutzerCode { get; set; }
    }
}
