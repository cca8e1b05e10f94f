// Stand-in for the ERP's framework: the request context that the ERP hands in and the
// e-invoice formats it knows. The ERP (and here the example and the tests) implements
// IRequestInfos.
namespace valmetra.Standard.Base
{
    public interface IRequestInfos
    {
        int MandantenCode { get; }

        int BenutzerCode { get; }
    }
}

namespace valmetra.Standard.Base.Enums
{
    public enum ERechnungFormat
    {
        CII,
        UBL,
        Zugferd,
        Facturx
    }
}
