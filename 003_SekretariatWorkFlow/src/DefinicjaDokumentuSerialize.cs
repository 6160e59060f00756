/*
 * Carries one definition and its features as a single object for file export and import.
 */
using System.Collections.Generic;
using Sekretariat.Base.DataBase;

namespace Sekretariat.WorkFlow
{
    public class DefinicjaDokumentuSerialize
    {
        public DefinicjeDokumentow Definicja;
        public List<CechyDef> Cechy;


        public DefinicjaDokumentuSerialize()
        {
            Cechy = new List<CechyDef>();
        }
    }
}
