/*
 * States a NIP number can have in the search model.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum NipStatusEnum
{
    ASSIGNED,
    BLANK,
    CANCELLED,
    REVOKED
}
