/*
 * Declares one envelope report for each format. Each class only passes the letters to
 * KopertaWydruk, together with two numbers and a flag.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Korespondencja.Koperty
{
    // Envelope formats: ISO B and C sizes and DL; 9 to 14 are the US sizes of those numbers; A4 ones print through an A4 sheet's printer.
    public class Koperta9Report : KopertaWydruk { public Koperta9Report(List<Wyslana> lista) : base(lista, 2254, 984, false) { } }
    /// <summary>
    /// In every class the first number is the larger of the two, and for the numbered envelopes
    /// both numbers rise from 9 up to 14.
    /// </summary>
    public class Koperta10Report : KopertaWydruk { public Koperta10Report(List<Wyslana> lista) : base(lista, 2413, 1048, false) { } }
    public class Koperta11Report : KopertaWydruk { public Koperta11Report(List<Wyslana> lista) : base(lista, 2635, 1143, false) { } }
    public class Koperta12Report : KopertaWydruk { public Koperta12Report(List<Wyslana> lista) : base(lista, 2794, 1207, false) { } }
    public class Koperta14Report : KopertaWydruk { public Koperta14Report(List<Wyslana> lista) : base(lista, 2921, 1270, false) { } }
    /// <summary>
    /// Each A4 class passes the same two numbers as its plain counterpart (here the same pair as
    /// KopertaB5Report) and differs only in passing true as the last argument.
    /// </summary>
    public class KopertaA4B5Report : KopertaWydruk { public KopertaA4B5Report(List<Wyslana> lista) : base(lista, 2500, 1760, true) { } }
    public class KopertaA4B6Report : KopertaWydruk { public KopertaA4B6Report(List<Wyslana> lista) : base(lista, 1760, 1250, true) { } }
    public class KopertaA4C5Report : KopertaWydruk { public KopertaA4C5Report(List<Wyslana> lista) : base(lista, 2290, 1620, true) { } }
    /// <summary>
    /// C65 has the same first number as C5 (2290) and the same second number as C6 (1140).
    /// </summary>
    public class KopertaA4C65Report : KopertaWydruk { public KopertaA4C65Report(List<Wyslana> lista) : base(lista, 2290, 1140, true) { } }
    public class KopertaA4C6Report : KopertaWydruk { public KopertaA4C6Report(List<Wyslana> lista) : base(lista, 1620, 1140, true) { } }
    public class KopertaA4DLReport : KopertaWydruk { public KopertaA4DLReport(List<Wyslana> lista) : base(lista, 2200, 1100, true) { } }
    /// <summary>
    /// The plain B, C and DL classes all pass false as the last argument.
    /// </summary>
    public class KopertaB4Report : KopertaWydruk { public KopertaB4Report(List<Wyslana> lista) : base(lista, 3530, 2500, false) { } }
    public class KopertaB5Report : KopertaWydruk { public KopertaB5Report(List<Wyslana> lista) : base(lista, 2500, 1760, false) { } }
    public class KopertaB6Report : KopertaWydruk { public KopertaB6Report(List<Wyslana> lista) : base(lista, 1760, 1250, false) { } }
    /// <summary>
    /// C3 passes the largest pair in the file. Going down the sizes, each format's first number is
    /// the previous one's second: C4 starts at 3240, C5 at 2290 and C6 at 1620.
    /// </summary>
    public class KopertaC3Report : KopertaWydruk { public KopertaC3Report(List<Wyslana> lista) : base(lista, 4580, 3240, false) { } }
    public class KopertaC4Report : KopertaWydruk { public KopertaC4Report(List<Wyslana> lista) : base(lista, 3240, 2290, false) { } }
    public class KopertaC5Report : KopertaWydruk { public KopertaC5Report(List<Wyslana> lista) : base(lista, 2290, 1620, false) { } }
    public class KopertaC65Report : KopertaWydruk { public KopertaC65Report(List<Wyslana> lista) : base(lista, 2290, 1140, false) { } }
    public class KopertaC6Report : KopertaWydruk { public KopertaC6Report(List<Wyslana> lista) : base(lista, 1620, 1140, false) { } }
    /// <summary>
    /// DL has the same pair as KopertaA4DLReport.
    /// </summary>
    public class KopertaDLReport : KopertaWydruk { public KopertaDLReport(List<Wyslana> lista) : base(lista, 2200, 1100, false) { } }
}
