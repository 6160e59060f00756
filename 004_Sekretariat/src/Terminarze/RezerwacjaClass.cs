/*
 * Loads an existing booking or starts a new one in its own data context, and keeps the partner and
 * feature lists next to it. DodajKontrahenta and UsunKontrahenta keep _kontrahenci and the
 * booking's link rows in step. WczytajCechy turns stored text into typed values for editing, and
 * Zapisz checks for overlaps, writes those values back as invariant-culture text and submits
 * everything at once. Nothing reaches the database before Zapisz.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// One booking with the feature values of its calendar and the partners invited to it, all
    /// in one data context that Zapisz submits.
    /// </summary>
    public class RezerwacjaClass
    {
        private BazaDataContext _dc;
        private Operatorzy _operator;
        private Rezerwacje _rezerwacja;
        /// <summary>
        /// Stays empty until WczytajCechy runs, so Zapisz writes no feature values if it was never
        /// called.
        /// </summary>
        private List<CechyTerminarzy> _cechy = new List<CechyTerminarzy>();
        private List<Kontrahenci> _kontrahenci;

        public Rezerwacje Rezerwacja { get { return _rezerwacja; } }
        public List<CechyTerminarzy> Cechy { get { return _cechy; } }
        public List<Kontrahenci> KontrahenciList { get { return _kontrahenci; } }

        /// <summary>
        /// Id 0 starts a new booking owned by the operator.
        /// </summary>
        public RezerwacjaClass(Operatorzy Operator, int Id)
        {
            _dc = new BazaDataContext();
            _operator = Operator;
            if (Id == 0)
            {
                _rezerwacja = new Rezerwacje();
                _rezerwacja.Guid = Guid.NewGuid();
                _rezerwacja.Login = Operator.ID;
                _rezerwacja.OperatorZalozyl = Operator.ToString();
                // The new booking is queued for insert and keeps Id 0 until SubmitChanges.
                _dc.Rezerwacjes.InsertOnSubmit(_rezerwacja);
            }
            else
                _rezerwacja = _dc.Rezerwacjes.Where(w => w.Id == Id).FirstOrDefault();

            // An Id with no matching booking leaves _rezerwacja null, and this line then throws a
            // NullReferenceException.
            List<int?> ids = _rezerwacja.RezerwacjeKontrahencis.Select(s => s.Kontrahent).ToList();
            _kontrahenci = _dc.Kontrahencis.Where(w => ids.Contains(w.Id)).ToList();
        }

        /// <summary>
        /// The features of the booking's calendar, each with the value stored for this booking:
        /// a number for "Liczba", true/false for "Logiczna", text otherwise.
        /// </summary>
        public void WczytajCechy()
        {
            // Replaces the list on every call, reloading the features of the booking's current
            // calendar from this context.
            _cechy = _dc.CechyTerminarzies.Where(w => w.TerminarzId == _rezerwacja.Terminarz).OrderBy(o => o.Id).ToList();
            foreach (CechyTerminarzy cecha in _cechy)
            {
                string wartosc = _rezerwacja.CechyTerminarzyWartoscis.Where(w => w.Cecha == cecha.Id).Select(s => s.Wartosc).FirstOrDefault();
                cecha.WartoscUzupelniona = wartosc;
                // Parsed with the invariant culture, so a stored "12.5" becomes 12.5m; text that
                // does not parse stays as the raw string.
                if (cecha.Typ == "Liczba" && decimal.TryParse(wartosc, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal liczba))
                    cecha.WartoscUzupelniona = liczba;
                if (cecha.Typ == "Logiczna")
                    cecha.WartoscUzupelniona = wartosc == bool.TrueString;
            }
        }

        /// <summary>
        /// Partners already on the booking are not added twice.
        /// </summary>
        public void DodajKontrahenta(List<Kontrahenci> Kontrahenci)
        {
            foreach (Kontrahenci k in Kontrahenci)
            {
                // Duplicates are found by Id, including partners added earlier from this same
                // list.
                if (_kontrahenci.Any(a => a.Id == k.Id))
                    continue;
                _kontrahenci.Add(k);
                // A new link starts with both SMS flags false.
                _rezerwacja.RezerwacjeKontrahencis.Add(new RezerwacjeKontrahenci() { Kontrahent = k.Id, WyslanoSMS = false, PotwierdzenieSMS = false });
            }
        }

        public void UsunKontrahenta(Kontrahenci Kontrahent)
        {
            _kontrahenci.Remove(Kontrahent);
            foreach (RezerwacjeKontrahenci rk in _rezerwacja.RezerwacjeKontrahencis.Where(w => w.Kontrahent == Kontrahent.Id).ToList())
            {
                _rezerwacja.RezerwacjeKontrahencis.Remove(rk);
                // A link with Id 0 was never saved, so taking it out of the collection is enough;
                // a saved link must also be marked for deletion.
                if (rk.Id != 0)
                    _dc.RezerwacjeKontrahencis.DeleteOnSubmit(rk);
            }
        }

        /// <summary>
        /// A calendar that guards its bookings refuses one that overlaps another booking in it.
        /// </summary>
        public void Zapisz()
        {
            Terminarz terminarz = _dc.Terminarzs.Where(w => w.Id == _rezerwacja.Terminarz).FirstOrDefault();
            if (terminarz != null && terminarz.PilnujRezerwacji == true)
            {
                // The comparisons are strict, so back-to-back bookings of 10:00–11:00 and
                // 11:00–12:00 do not collide. The Id test leaves the booking itself out; a new
                // booking has Id 0.
                Rezerwacje kolizja = _dc.Rezerwacjes.Where(w => w.Terminarz == terminarz.Id && w.Id != _rezerwacja.Id
                    && w.Start < _rezerwacja.Stop && w.Stop > _rezerwacja.Start).FirstOrDefault();
                if (kolizja != null)
                    throw new InfoException("Terminarz " + terminarz.Nazwa + " jest zajęty od " + kolizja.Start.Value.ToString("dd-MM-yyyy HH:mm")
                        + " do " + kolizja.Stop.Value.ToString("dd-MM-yyyy HH:mm") + " (" + kolizja.Zadanie + ").");
            }

            foreach (CechyTerminarzy cecha in _cechy)
            {
                CechyTerminarzyWartosci wartosc = _rezerwacja.CechyTerminarzyWartoscis.Where(w => w.Cecha == cecha.Id).FirstOrDefault();
                if (wartosc == null)
                {
                    wartosc = new CechyTerminarzyWartosci() { Cecha = cecha.Id };
                    _rezerwacja.CechyTerminarzyWartoscis.Add(wartosc);
                }
                // Written with the invariant culture so that WczytajCechy can parse it back: 12.5m
                // gives "12.5" and true gives "True".
                wartosc.Wartosc = Convert.ToString(cecha.WartoscUzupelniona, CultureInfo.InvariantCulture);
            }

            // Set on every save, including the first save of a new booking.
            _rezerwacja.OperatorModyfikowal = _operator.ToString();
            // Insert, feature values and partner links are all submitted in this one call.
            _dc.SubmitChanges();
        }
    }
}
