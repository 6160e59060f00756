/*
 * EDA states: active, two kinds of closed, and struck off.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum EdaStatusEnum
{
    ACTIVE,
    CLOSED_RECOVERABLE,
    CLOSED_UNRECOVERABLE,
    STRUCK_OFF
}
