/*
 * Tells whether a warning blocks or does not block.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum WarningTypeEnum
{
    NOT_BLOCK_WARNING,
    BLOCK_WARNING
}
