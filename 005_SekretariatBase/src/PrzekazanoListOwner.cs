/*
 * Lets callers add and remove Przekazano entries in a list they pass in, so each change shows up
 * directly in the caller's list. Every new entry is tagged with the record type given at
 * construction.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Base
{
    /// <summary>
    /// Klasa do obsługi udostępniania Dokumentów
    /// </summary>
    public class PrzekazanoListOwner : IPrzekazanoOwner
    {
        private readonly List<Przekazano> lista;
        private readonly string typEwidencji;

        public PrzekazanoListOwner(List<Przekazano> lista, string typEwidencji)
        {
            this.lista = lista;
            this.typEwidencji = typEwidencji;
        }

        public List<Przekazano> PrzekazanoList => lista;

        /// <summary>
        /// A Slowniki argument sets Grupa from its Id, and an Operatorzy argument sets Operator
        /// from its ID. Any other object still adds an entry, with only Typ set.
        /// </summary>
        public void AddPrzekazano(object Obiekt)
        {
            Przekazano e_Przekazano = new Przekazano();
            if(Obiekt is Slowniki)
                e_Przekazano.Grupa = ((Slowniki)Obiekt).Id;
            if (Obiekt is Operatorzy)
                e_Przekazano.Operator = ((Operatorzy)Obiekt).ID;
            e_Przekazano.Typ = typEwidencji;
            lista.Add(e_Przekazano);
        }

        public void UsunPrzekazano(Przekazano Przekazano)
        {
            lista.Remove(Przekazano);
        }
    }
}
