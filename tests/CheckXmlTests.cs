/*
 * Tests CheckXML, which names the syntax of an invoice file from its root element and wraps a
 * failure in a plain Exception.
 */
using System;
using System.IO;
using valmetra.Standard.Base.Enums;
using Xunit;

namespace XInvoice.Tests
{
    public class CheckXmlTests
    {
        [Fact]
        public void CheckXML_TellsTheSyntaxByTheRootElement()
        {
            Assert.Equal(ERechnungFormat.CII, ERechnungHelper.CheckXML(TestData.File("invoice-cii.xml")));
            Assert.Equal(ERechnungFormat.UBL, ERechnungHelper.CheckXML(TestData.File("invoice-ubl.xml")));

            // xUnit's Assert.Throws matches the exact type, so the wrapper must be Exception
            // itself, with the FileNotFoundException as its inner exception.
            Exception e = Assert.Throws<Exception>(() => ERechnungHelper.CheckXML(TestData.File("missing.xml")));
            Assert.Equal("Fehler beim Prüfen der Datei.", e.Message);
            Assert.IsType<FileNotFoundException>(e.InnerException);
        }
    }
}
