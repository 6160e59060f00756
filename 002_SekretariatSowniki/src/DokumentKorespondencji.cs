/*
 * Gives one read-only view over a correspondence record that is either an Otrzymana or a Wyslana,
 * stored as a plain object. Each property getter checks the record's exact runtime type, casts it
 * to that class and returns the matching member, so callers need not branch on the two classes
 * themselves. Missing nullable values are turned into defaults.
 */
using System;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Słowniki
{
    public class DokumentKorespondencji
    {
        /// <summary>
        /// The wrapped record, set once by the constructor and read by every getter; its runtime
        /// type picks the branch each time a property is read.
        /// </summary>
        object _korespondencja;
        public int Id
        {
            get
            {

                // The comparison is on the exact type, so a class derived from Otrzymana would not
                // match here; any object that is not exactly Otrzymana goes through the Wyslana
                // cast in the else branch.
                if (_korespondencja.GetType() == typeof(Otrzymana))
                {
                    Otrzymana korespondencja = (Otrzymana)_korespondencja;
                    return korespondencja.Id;
                }

                else
                {
                    Wyslana korespondencja = (Wyslana)_korespondencja;
                    return korespondencja.Id;
                }

            }
        }
        public int PismoPowiazanie
        {
            get
            {
                if (_korespondencja.GetType() == typeof(Otrzymana))
                {
                    Otrzymana korespondencja = (Otrzymana)_korespondencja;
                    // A null link is returned as 0, so a record with no linked letter reads as 0
                    // here.
                    if (korespondencja.PismoPowiazanie.HasValue) return (int)korespondencja.PismoPowiazanie;
                    else return 0;
                }
                else
                {
                    Wyslana korespondencja = (Wyslana)_korespondencja;
                    if (korespondencja.PismoPowiazanie.HasValue) return (int)korespondencja.PismoPowiazanie;
                    else return 0;
                }
            }
        }
        public String PismoTyp
        {
            get
            {
                if (_korespondencja.GetType() == typeof(Otrzymana))
                {
                    Otrzymana korespondencja = (Otrzymana)_korespondencja;
                    return korespondencja.PismoTyp;

                }
                else
                {
                    Wyslana korespondencja = (Wyslana)_korespondencja;
                    return korespondencja.PismoTyp;


                }
            }

        }
        public Guid Guid
        {
            get
            {
                if (_korespondencja.GetType() == typeof(Otrzymana))
                {
                    Otrzymana korespondencja = (Otrzymana)_korespondencja;
                    // A null GUID is returned as Guid.Empty rather than as a nullable value.
                    if (korespondencja.GUID.HasValue) return korespondencja.GUID.Value;
                    else return Guid.Empty;
                }
                else
                {
                    Wyslana korespondencja = (Wyslana)_korespondencja;
                    if (korespondencja.GUID.HasValue) return (Guid)korespondencja.GUID;
                    else return Guid.Empty;
                }
            }
        }
        public String NumerPelny
        {
            get
            {
                if (_korespondencja.GetType() == typeof(Otrzymana))
                {
                    Otrzymana korespondencja = (Otrzymana)_korespondencja;
                    return korespondencja.NumerPelny;

                }
                else
                {
                    Wyslana korespondencja = (Wyslana)_korespondencja;
                    return korespondencja.NumerPelny;


                }
            }

        }
        /// <summary>
        /// Stores the reference as given; its type is only checked later, when a property is read.
        /// </summary>
        public DokumentKorespondencji(object Korespondencja)
        {
            this._korespondencja = Korespondencja;

        }
    }
}
