/*
 * Lists archive operators, builds a flat shelf-and-binder list for the archive tree, and grants or
 * revokes per-operator access on one shelf or binder. Shelves, binders and their rights are
 * tracked by the single context created in the constructor. SetUprawnienia should therefore get an
 * object read through GetStruktura or GetPolki of the same instance, and should be followed by
 * Save, which submits every pending change at once. Rights added to objects from another context
 * are not written by Save.
 */
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Archiwum
{
    public class SeryjneUprawnienia
    {
        BazaDataContext dc;

        Pracownicy pracownicy = new Pracownicy();
        public SeryjneUprawnienia()
        {
            dc = new BazaDataContext();
        }

        public List<Operatorzy> GetPracownicy()
        {
            return new List<Operatorzy>(pracownicy.ListaOperatorzy.ToList());
        }

        public List<StrukturaArchiwum> GetStruktura()
        {
            List<StrukturaArchiwum> lista = new List<StrukturaArchiwum>();

            // Each shelf row is added before its binders, so every binder follows its own shelf in
            // the list; shelf rows pass null where binder rows pass their shelf.
            foreach (Polki item in dc.Polkis)
            {
                lista.Add(new StrukturaArchiwum(item.Id, null, item.Nazwa, "Półka", item));
                foreach (Segregatory itemSeg in item.Segregatories)
                {
                    StrukturaArchiwum strukturaArchiwum = new StrukturaArchiwum(itemSeg, itemSeg.Polka, itemSeg.Nazwa, "Segregator", itemSeg);
                    lista.Add(strukturaArchiwum);
                }
            }

            return lista;
        }

        public List<Polki> GetPolki()
        {
            return new List<Polki>(dc.Polkis.ToList());
        }

        /// <summary>
        /// Ustawia uprawnienia dla pracowników
        /// </summary>
        /// <param name="ListaOperator"></param>
        /// <param name="ObiektAtchiwum"></param>
        /// <param name="State"></param>
        public void SetUprawnienia(List<Operatorzy> ListaOperator, object ObiektAtchiwum, bool State)
        {
            foreach (var ope in ListaOperator)
            {

                // The exact runtime type is compared, so an object of any other type changes
                // nothing; a shelf sets Dostepna, a binder sets Dostepny.
                if (ObiektAtchiwum.GetType() == typeof(Polki))
                {
                    Polki p = (Polki)ObiektAtchiwum;

                    // When a right for the operator already exists it is only updated, so
                    // repeating a call with the same operator adds no second row.
                    var Prawa = p.PolkiPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                    if (Prawa == null)
                    {
                        Prawa = new PolkiPrawa();
                        Prawa.Operator = ope.ID;
                        Prawa.Dostepna = State;
                        p.PolkiPrawas.Add(Prawa);
                    }
                    else
                    {
                        Prawa.Dostepna = State;
                    }
                }
                if (ObiektAtchiwum.GetType() == typeof(Segregatory))
                {
                    Segregatory s = (Segregatory)ObiektAtchiwum;

                    var Prawa = s.SegregatorPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                    if (Prawa == null)
                    {
                        Prawa = new SegregatorPrawa();
                        Prawa.Operator = ope.ID;
                        Prawa.Dostepny = State;
                        s.SegregatorPrawas.Add(Prawa);
                    }
                    else
                    {
                        Prawa.Dostepny = State;
                    }
                }
            }


        }

        public void Save()
        {
            dc.SubmitChanges();
        }

    }
}
