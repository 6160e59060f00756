/*
 * Four two-letter country codes used by the search model.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum CountryCodeEnum
{
    PL,
    GB,
    DE,
    FR
}
