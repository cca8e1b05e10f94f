// Stand-in for the ERP's framework: its entities, with only the members the library uses. The
// ERP loads them from its database; here the caller creates them.
using System;
using System.Collections.Generic;
using valmetra.Standard.Global.Entities.Stammdaten;

namespace valmetra.Standard.Global.Entities
{
    public class BzObject
    {
        public Projekt Projekt { get; set; }
    }
}

namespace valmetra.Standard.Global.Entities.Sonstige
{
    public class Mandant
    {
        public string UstID { get; set; }
    }
}

namespace valmetra.Standard.Global.Entities.Stammdaten
{
    public class Projekt
    {
        public string Name { get; set; }
    }

    public class Geschaeftspartner
    {
        public string USTIDNR { get; set; }
    }

    public class Adresse
    {
        public Geschaeftspartner Geschaeftspartner { get; set; }
    }

    public class Kostenstelle
    {
        public int Code { get; set; }

        public string UstIdNr { get; set; }
    }

    public class Waehrung
    {
        public int Code { get; set; }

        public string Name { get; set; }
    }
}

namespace valmetra.Standard.Global.Entities.ERP
{
    public class Steuerschluessel
    {
        public int SteuerschluesselValue { get; set; }

        public double Mwst { get; set; }

        public bool Kreditor { get; set; }
    }

    public class Waehrungskurs
    {
        public int WaehrungCode { get; set; }

        public DateTime KursDatum { get; set; }

        public NullableDouble Kurs { get; set; }
    }

    /// <summary>
    /// A number that may be missing, as the ERP's database layer holds it.
    /// </summary>
    public class NullableDouble
    {
        public double? Value { get; set; }

        public static implicit operator NullableDouble(double value)
        {
            return new NullableDouble { Value = value };
        }

        public double GetValueOrDefault()
        {
            return Value.GetValueOrDefault();
        }
    }
}

namespace valmetra.Standard.Global.Entities.Bewegungsdaten.ERP
{
    public class Rechnung : BzObject
    {
        public int Kostenstelle { get; set; }

        public Adresse HauptAdresse { get; set; }

        public Adresse Nebenadresse2 { get; set; }
    }

    public class Eingangsrechnung
    {
        public int BenutzerCode { get; set; }

        public DateTime CreationDate { get; set; }

        public string RNummerbeiLieferant { get; set; }

        public DateTime Datum { get; set; }

        public DateTime EingangsDatum { get; set; }

        public DateTime BuchungsDatum { get; set; }

        public DateTime? FälligDatum { get; set; }

        public int SkontoTg { get; set; }

        public double SkontoProzent { get; set; }

        public int Skonto2Tg { get; set; }

        public double Skonto2 { get; set; }

        public int WaehrungCode { get; set; }

        public double Kurs { get; set; }

        public double RBetrag { get; set; }

        public double RMwst { get; set; }

        public List<RESachkontenSplit> Buchungen { get; set; }
    }

    public class RESachkontenSplit
    {
        public int SachkontoNummer { get; set; }

        public int Steuerschluessel { get; set; }

        public double Mwst { get; set; }

        public double MwstBetrag { get; set; }

        public double AnteilDM { get; set; }

        public bool IsNew { get; set; }
    }
}
