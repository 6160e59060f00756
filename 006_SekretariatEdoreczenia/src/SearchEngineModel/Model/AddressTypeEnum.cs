/*
 * Separates a correspondence address from a headquarters address.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum AddressTypeEnum
{
    correspondence,
    headquarters
}
