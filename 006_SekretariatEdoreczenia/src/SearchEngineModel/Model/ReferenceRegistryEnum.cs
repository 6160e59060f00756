/*
 * Names the registries an identifier may refer to, in lower case.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum ReferenceRegistryEnum
{
    pesel,
    regon,
    krs,
    nip,
    ue,
    kppId
}
