/*
 * Four EDA assignment degrees, numbered 0 to 3, each with a readable label in its Description
 * attribute.
 */
using System.ComponentModel;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum AssignmentDegreeEnum
{
    [Description("EDA PROPOSAL")]
    _0,
    [Description("EDA IN THE MAKING")]
    _1,
    [Description("EDA UNDISCLOSED")]
    _2,
    [Description("EDA DISCLOSED")]
    _3
}
