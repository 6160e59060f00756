/*
 * Plain data holder with no logic: identifiers and flags, a group number that may be null, then
 * groups of strings sharing the prefixes UrzadSkarbowy, Adres, Kontakt and Ksiegowe.
 */
namespace Sekretariat.Słowniki
{
    public class KontrahentDane
    {
        public  int Id { get; set; }
        /// <summary>
        /// Both flags default to false, and Id defaults to 0, until set.
        /// </summary>
        public bool AutomatycznyKod { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywny { get; set; }
        /// <summary>
        /// Nullable, so a record can exist with no group at all.
        /// </summary>
        public int? Grupa { get; set; }
        public string Nip { get; set; }
        //======URZĄD SKARBOWY==================================
        public string UrzadSkarbowyKod { get; set; }
        /// <summary>
        /// This group holds Kod, Nazwa and a street-level location, but no Kraj, Wojewodztwo or
        /// Poczta fields, unlike Adres.
        /// </summary>
        public string UrzadSkarbowyNazwa { get; set; }
        public string UrzadSkarbowyUlica { get; set; }
        public string UrzadSkarbowyNumerdomu { get; set; }
        public string UrzadSkarbowyNumerlokalu { get; set; }
        public string UrzadSkarbowyMiejscowosc { get; set; }
        public string UrzadSkarbowyKodPocztowy { get; set; }
      
        /// <summary>
        /// Like every string property here, Regon and Pesel stay null until assigned.
        /// </summary>
        public string Regon { get; set; }
        public string Pesel { get; set; }
        /// <summary>
        /// Adres and Kontakt each have the same eight location fields in the same order, from Kraj
        /// to Numerlokalu.
        /// </summary>
        public string AdresKraj { get; set; }
        public string AdresWojewodztwo { get; set; }
        public string AdresMiejscowosc { get; set; }
        public string AdresKodpocztowy { get; set; }
        public string AdresPoczta { get; set; }
        public string AdresUlica { get; set; }
        public string AdresNumerdomu { get; set; }
        public string AdresNumerlokalu { get; set; }
        public string KontaktKraj { get; set; }
        public string KontaktWojewodztwo { get; set; }
        public string KontaktMiejscowosc { get; set; }
        public string KontaktKodpocztowy { get; set; }
        public string KontaktPoczta { get; set; }
        public string KontaktUlica { get; set; }
        public string KontaktNumerdomu { get; set; }
        public string KontaktNumerlokalu { get; set; }
        /// <summary>
        /// After its location fields, Kontakt adds person, phone, fax and email fields that have no
        /// Adres counterpart.
        /// </summary>
        public string KontaktImie { get; set; }
        public string KontaktNazwisko { get; set; }
        public string KontaktStanowisko { get; set; }
        public string KontaktNrtelefonu { get; set; }
        public string KontaktNrfax { get; set; }
        public string KontaktEmail { get; set; }
        public string KsiegoweNazwabanku { get; set; }
        public string KiegoweNrkonta { get; set; }
        
    }
}
