using Sekretariat.Edoreczenia.SearchEngineModel.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Sekretariat.Edoreczenia
{
    /// <summary>
    /// Klasa budująca zapytania zaawansowanego wyszukiwania
    /// </summary>
    public static class EdoreczeniaQueryBuilderExtended
    {
        /// <summary>
        /// Tworzy zapytanie wyszukiwania na podstawie numeru NIP
        /// </summary>
        /// <param name="nip">Numer NIP (10 cyfr)</param>
        /// <param name="senderEda">Adres EDA nadawcy (obowiązkowy)</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy NIP jest nieprawidłowy</exception>
        public static BaeSearch CreateSearchByNip(string nip, string senderEda, List<string> searchCategories = null)
        {
            // Only the length is checked. Ten non-digit characters still pass and are sent as they
            // are.
            if (string.IsNullOrEmpty(nip) || nip.Length != 10)
                throw new ArgumentException("NIP must have exactly 10 characters");

            // A caller-supplied list replaces the defaults completely rather than adding to them.
            // An empty list is sent as an empty category set.
            var categories = searchCategories ?? new List<string>
            {
                "PUBLIC_INSTITUTION",
                "COMPANY",
                "ORGANISATION"
            };

            return new BaeSearch
            {
                RecipientEdasOnly = false,
                SenderEda = senderEda,
                SearchCategory = categories,
                OfficialIds = new List<OfficialId>
                {
                    new OfficialId
                    {
                        // The identifier is sent unchanged, with no trimming or normalising.
                        ReferenceRegistry = ReferenceRegistryEnum.nip,
                        Id = nip
                    }
                }
            };
        }

        /// <summary>
        /// Tworzy zapytanie wyszukiwania na podstawie numeru REGON
        /// </summary>
        /// <param name="regon">Numer REGON (9 lub 14 cyfr)</param>
        /// <param name="senderEda">Adres EDA nadawcy (obowiązkowy)</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy REGON jest nieprawidłowy</exception>
        public static BaeSearch CreateSearchByRegon(string regon, string senderEda, List<string> searchCategories = null)
        {
            // Both lengths are accepted, e.g. "123456789" or "12345678901234". Other lengths, and
            // non-digit content, are handled differently: the wrong length is rejected here, while
            // the content is not checked at all.
            if (string.IsNullOrEmpty(regon) || (regon.Length != 9 && regon.Length != 14))
                throw new ArgumentException("REGON must have 9 or 14 characters");

            // The REGON and KRS defaults omit ORGANISATION, unlike the NIP defaults.
            var categories = searchCategories ?? new List<string>
            {
                "PUBLIC_INSTITUTION",
                "COMPANY",
            };

            return new BaeSearch
            {
                RecipientEdasOnly = false,
                SenderEda = senderEda,
                SearchCategory = categories,
                OfficialIds = new List<OfficialId>
                {
                    new OfficialId
                    {
                        ReferenceRegistry = ReferenceRegistryEnum.regon,
                        Id = regon
                    }
                }
            };
        }

        /// <summary>
        /// Tworzy zapytanie wyszukiwania na podstawie numeru KRS
        /// </summary>
        /// <param name="krs">Numer KRS</param>
        /// <param name="senderEda">Adres EDA nadawcy (obowiązkowy)</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        public static BaeSearch CreateSearchByKrs(string krs, string senderEda, List<string> searchCategories = null)
        {
            // KRS has no length or format check, only a non-empty one.
            if (string.IsNullOrEmpty(krs))
                throw new ArgumentException("KRS cannot be empty");

            var categories = searchCategories ?? new List<string>
            {
                "PUBLIC_INSTITUTION",
                "COMPANY",
            };

            return new BaeSearch
            {
                RecipientEdasOnly = false,
                SenderEda = senderEda,
                SearchCategory = categories,
                OfficialIds = new List<OfficialId>
                {
                    new OfficialId
                    {
                        ReferenceRegistry = ReferenceRegistryEnum.krs,
                        Id = krs
                    }
                }
            };
        }

        /// <summary>
        /// Tworzy zapytanie wyszukiwania na podstawie adresu EDA (bez określania kategorii - celowo)
        /// </summary>
        /// <param name="recipientEda">Adres EDA odbiorcy do wyszukania</param>
        /// <param name="senderEda">Adres EDA nadawcy</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy adres EDA jest nieprawidłowy</exception>
        public static BaeSearch CreateSearchByEdaWithoutCategory(string recipientEda, string senderEda)
        {
            if (string.IsNullOrEmpty(recipientEda))
                throw new ArgumentException("EDA address cannot be empty");

            if (string.IsNullOrEmpty(senderEda))
                throw new ArgumentException("Sender EDA address cannot be empty");

            // Searching for your own address through this endpoint is refused. The exact string
            // comparison is case-sensitive, so the same address in different case is not caught.
            if (recipientEda == senderEda)
                throw new ArgumentException("For searching own data, use dedicated service (eda-confirmation)");

            // RecipientEdasOnly switches the request to a direct address lookup. No categories or
            // official IDs are set.
            return new BaeSearch
            {
                RecipientEdasOnly = true,
                SenderEda = senderEda,
                RecipientEdas = new List<string> { recipientEda }
            };
        }

        /// <summary>
        /// Tworzy zapytanie wyszukiwania na podstawie nazwy podmiotu i adresu
        /// </summary>
        /// <param name="entityName">Nazwa firmy/organizacji lub imię i nazwisko osoby fizycznej</param>
        /// <param name="city">Miejscowość</param>
        /// <param name="buildingNumber">Numer budynku</param>
        /// <param name="senderEda">Adres EDA nadawcy</param>
        /// <param name="postalCode">Kod pocztowy (opcjonalny)</param>
        /// <param name="street">Nazwa ulicy (opcjonalna)</param>
        /// <param name="countryCode">Kod kraju (domyślnie "PL")</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy wymagane parametry są nieprawidłowe</exception>
        public static BaeSearch CreateSearchByNameAndAddress(
            string entityName,
            string city,
            string buildingNumber,
            string senderEda,
            string postalCode = null,
            string street = null,
            string countryCode = "PL",
            List<string> searchCategories = null)
        {
            // Names of one character are rejected before any request is built.
            if (string.IsNullOrEmpty(entityName) || entityName.Length < 2)
                throw new ArgumentException("Entity name must contain at least 2 characters");

            if (string.IsNullOrEmpty(city) || city.Length < 2)
                throw new ArgumentException("City must contain at least 2 characters");

            if (string.IsNullOrEmpty(buildingNumber))
                throw new ArgumentException("Building number is required");

            var categories = searchCategories ?? new List<string>
            {
                "PUBLIC_INSTITUTION",
                "COMPANY",
                "ORGANISATION"
            };

            // An entity search sets EntityName, whereas the person search below sets Name and
            // Surname instead.
            var search = new BaeSearch
            {
                RecipientEdasOnly = false,
                EntityName = entityName,
                SenderEda = senderEda,
                SearchCategory = categories
            };

            search.Address = new List<AddressData>
            {
                new AddressData
                {
                    City = city,
                    BuildingNumber = buildingNumber,
                    CountryCode = (CountryCodeEnum)Enum.Parse(typeof(CountryCodeEnum), countryCode),
                    PostalCode = postalCode,
                    Street = street
                }
            };

            return search;
        }

        /// <summary>
        /// Tworzy zapytanie wyszukiwania na podstawie imienia i nazwiska oraz adresu
        /// </summary>
        /// <param name="name">Imię</param>
        /// <param name="surname">Nazwisko</param>
        /// <param name="city">Miejscowość</param>
        /// <param name="buildingNumber">Numer budynku</param>
        /// <param name="senderEda">Adres EDA nadawcy</param>
        /// <param name="postalCode">Kod pocztowy (opcjonalny)</param>
        /// <param name="street">Nazwa ulicy (opcjonalna)</param>
        /// <param name="countryCode">Kod kraju (domyślnie "PL")</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy wymagane parametry są nieprawidłowe</exception>
        public static BaeSearch CreateSearchByPersonAndAddress(
            string name,
            string surname,
            string city,
            string buildingNumber,
            string senderEda,
            string postalCode = null,
            string street = null,
            string countryCode = "PL",
            List<string> searchCategories = null)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(surname))
                throw new ArgumentException("Name and surname are required");

            if (string.IsNullOrEmpty(city) || city.Length < 2)
                throw new ArgumentException("City must contain at least 2 characters");

            if (string.IsNullOrEmpty(buildingNumber))
                throw new ArgumentException("Building number is required");

            // The person defaults cover individuals and the regulated professions, and none of the
            // organisation categories.
            var categories = searchCategories ?? new List<string>
            {
                "INDIVIDUAL",
                "ADVOCATE",
                "LEGAL_ADVISOR",
                "TAX_ADVISOR",
                "RESTRUCTURING_ADVISOR",
                "PATENT_ATTORNEY",
                "NOTARY",
                "COUNSELLOR_OF_GCRP",
                "COURT_ENFORCEMENT_OFFICER"
            };

            var search = new BaeSearch
            {
                RecipientEdasOnly = false,
                Name = name,
                Surname = surname,
                SenderEda = senderEda,
                SearchCategory = categories
            };

            search.Address = new List<AddressData>
            {
                new AddressData
                {
                    City = city,
                    BuildingNumber = buildingNumber,
                    CountryCode = (CountryCodeEnum)Enum.Parse(typeof(CountryCodeEnum), countryCode),
                    PostalCode = postalCode,
                    Street = street
                }
            };

            return search;
        }

        /// <summary>
        /// Tworzy zapytanie wyszukiwania używając tylko nazwy (bez adresu)
        /// </summary>
        /// <param name="entityName">Nazwa do wyszukania (firma lub imię i nazwisko)</param>
        /// <param name="senderEda">Adres EDA nadawcy</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy nazwa jest nieprawidłowa</exception>
        public static BaeSearch CreateSearchByEntityNameOnly(string entityName, string senderEda, List<string> searchCategories = null)
        {
            if (string.IsNullOrEmpty(entityName) || entityName.Length < 2)
                throw new ArgumentException("Entity name must contain at least 2 characters");

            // These defaults leave out INDIVIDUAL, unlike the person-and-address search.
            var categories = searchCategories ?? new List<string>
            {
                "ADVOCATE",
                "LEGAL_ADVISOR",
                "TAX_ADVISOR",
                "RESTRUCTURING_ADVISOR",
                "PATENT_ATTORNEY",
                "NOTARY",
                "COUNSELLOR_OF_GCRP",
                "COURT_ENFORCEMENT_OFFICER"
            };

            // Splits on single spaces. The first word becomes Name and the rest is rejoined as
            // Surname: "Jan Maria Kowalska" gives Name "Jan" and Surname "Maria Kowalska". A
            // double space yields an empty part that is kept.
            string[] parts = entityName.Split(' ');
            if (parts.Length >= 2)
            {
                return new BaeSearch
                {
                    RecipientEdasOnly = false,
                    Name = parts[0],
                    Surname = string.Join(" ", parts.Skip(1)),
                    SenderEda = senderEda,
                    SearchCategory = categories
                };
            }
            else
            {
                // A one-word name ends here with a plain Exception, not the ArgumentException used
                // by the other checks.
                throw new Exception("Podaj imię i nazwisko");
            }
        }

        /// <summary>
        /// Uniwersalna metoda CreateSearch - automatycznie wybiera optymalną strategię wyszukiwania
        /// na podstawie dostępnych parametrów
        /// </summary>
        /// <param name="senderEda">Adres EDA nadawcy</param>
        /// <param name="entityName">Nazwa firmy lub imię i nazwisko osoby fizycznej</param>
        /// <param name="city">Miejscowość</param>
        /// <param name="nip">Numer NIP (10 cyfr)</param>
        /// <param name="regon">Numer REGON (9 lub 14 cyfr)</param>
        /// <param name="krs">Numer KRS</param>
        /// <param name="recipientEda">Adres EDA odbiorcy do bezpośredniego wyszukania</param>
        /// <param name="buildingNumber">Numer budynku (wymagany dla wyszukiwania adresowego)</param>
        /// <param name="postalCode">Kod pocztowy (opcjonalny)</param>
        /// <param name="street">Nazwa ulicy (opcjonalna)</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Najbardziej odpowiedni obiekt BaeSearch</returns>
        /// <exception cref="ArgumentException">Gdy nie podano wystarczających parametrów wyszukiwania</exception>
        /// <remarks>
        /// Niezbędne do przekazania wartości: senderEda
        /// Warunki wyszukiwania (w kolejności priorytetów):
        /// 1. Jeśli recipientEda nie jest pusta -> wyszukiwanie po adresie EDA (bez kategorii)
        /// 2. Jeśli nip nie jest pusty -> wyszukiwanie po numerze NIP
        /// 3. Jeśli regon nie jest pusty -> wyszukiwanie po numerze REGON
        /// 4. Jeśli krs nie jest pusty -> wyszukiwanie po numerze KRS
        /// 5. Jeśli entityName i city są wypełnione -> wyszukiwanie po nazwie i adresie
        /// 6. W przeciwnym razie -> wyszukiwanie tylko po nazwie
        /// Dodatkowo:
        /// Dla wyszukiwania po imieniu i nazwisku należy dodać do category:
        ///     - TAX_ADVISOR (doradca podatkowy)
        ///     - ADVOCATE (adwokat)
        ///     - LEGAL_ADVISOR (radca prawny)
        ///     - RESTRUCTURING_ADVISOR (doradca restrukturyzacyjny)
        ///     - PATENT_ATTORNEY (rzecznik patentowy)
        ///     - NOTARY (notariusz)
        ///     - COURT_ENFORCEMENT_OFFICER (komornik)
        ///     - COUNSELLOR_OF_GCRP (radca ds. wykonywania prawa)
        ///     - INDIVIDUAL (Indywidualnie - przedsiębiorca)
        /// Dla wyszukiwania po numerze NIP należy dodać do category jedną z:
        ///     - PUBLIC_INSTITUTION (Publiczna instytucja sektora finansów publicznych)
        ///     - COMPANY (Firma)
        ///     - ORGANISATION (Organizacja)
        /// Dla wyszukiwania po numerze REGON należy dodać do category jedną z:
        ///     - PUBLIC_INSTITUTION (Publiczna instytucja sektora finansów publicznych)
        ///     - COMPANY (Firma)
        /// Dla wyszukiwania po numerze KRS należy dodać do category jedną z:
        ///     - PUBLIC_INSTITUTION (Publiczna instytucja sektora finansów publicznych)
        ///     - COMPANY (Firma)
        ///     
        /// </remarks>
        public static BaeSearch CreateUniversalSearch(
            string senderEda,
            string entityName = null,
            string city = null,
            string nip = null,
            string regon = null,
            string krs = null,
            string recipientEda = null,
            string buildingNumber = null,
            string postalCode = null,
            string street = null,
            List<string> searchCategories = null)
        {
            // Strategia wyszukiwania - od najbardziej specyficznej do najbardziej ogólnej
            if (!string.IsNullOrEmpty(recipientEda))
            {
                // The checks run from most to least specific, and only the first non-empty
                // identifier is used. Any later ones are ignored even when they are filled in.
                return CreateSearchByEdaWithoutCategory(recipientEda, senderEda);
            }
            else if (!string.IsNullOrEmpty(nip))
            {
                return CreateSearchByNip(nip, senderEda, searchCategories);
            }
            else if (!string.IsNullOrEmpty(regon))
            {
                return CreateSearchByRegon(regon, senderEda, searchCategories);
            }
            else if (!string.IsNullOrEmpty(krs))
            {
                return CreateSearchByKrs(krs, senderEda, searchCategories);
            }
            else if (!string.IsNullOrEmpty(entityName) && !string.IsNullOrEmpty(city) && !string.IsNullOrEmpty(buildingNumber))
            {
                // The country is always "PL" on this path; there is no parameter to change it.
                return CreateSearchByNameAndAddress(entityName, city, buildingNumber, senderEda, postalCode, street, "PL" ,searchCategories);
            }
            else if (!string.IsNullOrEmpty(entityName))
            {
                // A name without a city and building number falls through to the name-only search.
                // A one-word name therefore throws.
                return CreateSearchByEntityNameOnly(entityName, senderEda, searchCategories);
            }

            throw new ArgumentException("Insufficient search parameters provided. " +
                "At least one of the following is required: recipientEda, nip, regon, krs, entityName " +
                "or combination of entityName+city+buildingNumber");
        }

        /// <summary>
        /// Wykonuje wyszukiwanie na podstawie numeru NIP, numeru REGON lub adresu EDA
        /// </summary>
        /// <param name="searchValue">Numer NIP (10 cyfr), numer REGON (9 lub 14 cyfr) lub adres EDA</param>
        /// <param name="senderEda">Adres ADE nadawcy</param>
        /// <param name="searchCategories">Lista kategorii do przeszukania (opcjonalna)</param>
        /// <returns>Obiekt BaeSearch do użycia w zapytaniu</returns>
        /// <exception cref="ArgumentException">Gdy wartość wyszukiwania jest nieprawidłowa</exception>
        public static BaeSearch SearchByNipRegonOrEda(string searchValue, string senderEda, List<string> searchCategories = null)
        {
            if (string.IsNullOrEmpty(searchValue))
                throw new ArgumentException("Wartośc nie może być pusta");
            if (string.IsNullOrEmpty(senderEda))
                throw new ArgumentException("Adres ADE nie może być pusty");

            BaeSearch requestBody = null;

            // Sprawdzenie czy to adres EDA
            if (searchValue.StartsWith("AE:", StringComparison.OrdinalIgnoreCase))
            {
                requestBody = EdoreczeniaQueryBuilderExtended.CreateSearchByEdaWithoutCategory(searchValue, senderEda);
            }
            // Sprawdzenie czy to NIP (10 cyfr)
            else if (Regex.IsMatch(searchValue, @"^\d{10}$"))
            {
                requestBody = EdoreczeniaQueryBuilderExtended.CreateSearchByNip(searchValue, senderEda: senderEda, searchCategories: searchCategories);
            }
            // Sprawdzenie czy to REGON (9 lub 14 cyfr)
            else if (Regex.IsMatch(searchValue, @"^\d{9}(\d{5})?$"))
            {
                requestBody = EdoreczeniaQueryBuilderExtended.CreateSearchByRegon(searchValue, senderEda: senderEda, searchCategories: searchCategories);
            }
            else
            {
                throw new ArgumentException("Wartość wyszukiwania jest nieprawidłowa. " +
                    "NIP (10 znaków), REGON (9 or 14 znaków) or ADE address (zaczyna się od 'AE:')");
            }
            return requestBody;
        }
    }
}
