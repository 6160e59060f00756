/*
 * Holds plain data with auto-properties and no logic. Most values are nullable, so a missing value
 * stays null instead of becoming zero or a default date.
 */
using System;

namespace Sekretariat.Umowy
{
    public class RachunekDate
    {
        public int Id { get; set; }
        public int? Numer { get; set; }
        public string NumerPelny { get; set; }
        public DateTime? Data { get; set; }
        public string Podmiot { get; set; }
        public bool IsProtokolOdbioru { get; set; }
        public bool IsOswiadczeniePodatkowe { get; set; }
        /// <summary>
        /// Each Is flag is a separate non-nullable bool next to a nullable date of the same name.
        /// This class does not keep the flag and the date in step.
        /// </summary>
        public bool IsNaleznoscWykonawcy { get; set; }
        public DateTime? NaleznoscWykonawcy { get; set; }
        public bool IsNaleznoscPodatek { get; set; }
        public DateTime? NaleznoscPodatek { get; set; }
        public bool IsNaleznoscZUS { get; set; }
        public DateTime? NaleznoscZUS { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states: true, false and null.
        /// </summary>
        public bool? RozliczonoWprojekcie { get; set; }
        public DateTime? DataRozliczeniaOd { get; set; }
        public DateTime? DataRozliczeniaDo { get; set; }
        public decimal? NaleznoscWykonawcyKwota { get; set; }
        public decimal? NaleznoscZUSKwota { get; set; }
        public decimal? NaleznoscPodatekKwota { get; set; }
        public decimal? WartoscRachunku { get; set; }
    }
}
