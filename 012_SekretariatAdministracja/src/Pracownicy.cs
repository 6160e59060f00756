/*
 * Loads employee (operator) records through one long-lived data context into an in-memory list,
 * and keeps that list in step as records are deleted or copied. The parameterless constructor
 * loads every record, while the string constructor loads only records with no department (Dzial is
 * null); the string value itself is never read. Deletion and copying submit at once and then
 * update the list, whereas Save submits any pending edits made to the loaded entities. Moving an
 * operator to another department goes through a separate, short-lived context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Administracja
{
    public class Pracownicy
    {
        /// <summary>
        /// Sorted by Kod when loaded; later additions from KopiujPracownika are appended at the
        /// end, not placed in sort order.
        /// </summary>
        private List<Operatorzy> operatorzy;

        public List<Operatorzy> ListaOperatorzy
        {
            get { return operatorzy; }
            set { operatorzy = value; }
        }

        private Sekretariat.Base.Conf conf = new Base.Conf();
        private BazaDataContext dc;

        public Pracownicy()
        {
            dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie());
            WczytajPracownikow();
        }

        public Pracownicy(string Nieprzypisani)
        {
            dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie());
            WczytajPracownikowNieprzypisanych();
        }

        private void WczytajPracownikow()
        {
            operatorzy = new List<Operatorzy>(dc.Operatorzies.OrderBy(o => o.Kod));
        }

        private void WczytajPracownikowNieprzypisanych()
        {
            operatorzy = new List<Operatorzy>(dc.Operatorzies.Where(w => w.Dzial.HasValue == false).OrderBy(o => o.Kod));
        }

        public void UsunPracownika(int IdOpe)
        {
            // The count is taken from the loaded list, so in the unassigned-only mode a single
            // unassigned record blocks deletion even when other employees exist.
            if (operatorzy.Count == 1)
                throw new Base.InfoException("Nie można usunąć jedynego pracownika.");

            Operatorzy op = dc.Operatorzies.Where(w => w.ID == IdOpe).FirstOrDefault();
            // An unknown id does nothing; removal from the list relies on dc returning the same
            // tracked instance the list already holds.
            if (op != null)
            {
                dc.Operatorzies.DeleteOnSubmit(op);
                dc.SubmitChanges();
                operatorzy.Remove(op);
            }
        }

        public void PrzepiszOperatora(Operatorzy ope, Sekretariat.Base.DataBase.Slowniki dzial)
        {
            // Uses its own context, so the entity objects held by dc and the list keep their old
            // Dzial value after this submit.
            BazaDataContext dcTemp = new BazaDataContext(conf.Polaczenie());
            Operatorzy op = dcTemp.Operatorzies.Where(w => w.ID == ope.ID).FirstOrDefault();
            op.Dzial = dzial.Id;
            dcTemp.SubmitChanges();
        }

        public void Save()
        {
            dc.SubmitChanges();
        }

        public void KopiujPracownika(Operatorzy ope)
        {
            Operatorzy o = new Operatorzy();
            o.Adres = ope.Adres;
            // Nullable fields are copied only when set; otherwise the new entity keeps its
            // default.
            if (ope.Dzial.HasValue)
                o.Dzial = ope.Dzial.Value;

            if (ope.DzialNumeracja.HasValue)
                o.DzialNumeracja = ope.DzialNumeracja.Value;

            o.Email = ope.Email;
            o.GUID = Guid.NewGuid();
            o.Haslo = ope.Haslo;
            o.Imie = ope.Imie;
            // For example, Kod "jan" becomes "Kopiajan"; the copy also gets a fresh GUID.
            o.Kod = "Kopia" + ope.Kod;
            if (ope.LicencjaArchiwum.HasValue)
                o.LicencjaArchiwum = ope.LicencjaArchiwum.Value;

            if (ope.LicencjaSekretariat.HasValue)
                o.LicencjaSekretariat = ope.LicencjaSekretariat.Value;

            o.Nazwisko = ope.Nazwisko;
            o.NrTel = ope.NrTel;
            if (ope.ObslugujeArchiwum.HasValue)
                o.ObslugujeArchiwum = ope.ObslugujeArchiwum.Value;

            if (ope.ObslugujeSekretariat.HasValue)
                o.ObslugujeSekretariat = ope.ObslugujeSekretariat.Value;

            o.Stanowisko = ope.Stanowisko;

            if (ope.Zablokowany.HasValue)
                o.Zablokowany = ope.Zablokowany.Value;

            // Each right is recreated with the same Obiekt, Operator and Prawo values and attached
            // to the copy, so it is inserted along with it.
            foreach (Prawa pawo in ope.Prawas)
            {
                Prawa pr = new Prawa();
                pr.Obiekt = pawo.Obiekt;
                pr.Operator = pawo.Operator;
                pr.Prawo = pawo.Prawo;
                o.Prawas.Add(pr);
            }

            dc.Operatorzies.InsertOnSubmit(o);
            dc.SubmitChanges();
            operatorzy.Add(o);
        }
    }
}
