/*
 * Response-side alias of AddressData; adds no fields or JSON properties.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class AddressDataResponse : AddressData
    {
    }
}
