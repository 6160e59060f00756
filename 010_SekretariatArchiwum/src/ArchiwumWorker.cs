/*
 * Static queries over a data context supplied by the caller. GetZalacznik fetches an attachment's
 * bytes by Id. GetSegregatory and GetTeczki return containers limited by the operator's rights,
 * unless the operator has ObslugujeArchiwum set.
 */
using Sekretariat.Base;
using Sekretariat.Base.Enum.Archiwum;
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Administracja;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// Procedury pomocnicze Archiwum
    /// </summary>
    public static class ArchiwumWorker
    {
        /// <summary>
        /// Pobiera załącznik zgodnie z podanym parametrem
        /// </summary>
        public static Byte[] GetZalacznik(DokumentyDataContext dc, ZalacznikSQL zalacznik)
        {
            // Only the Id of the passed ZalacznikSQL is used; an Id with no row yields null rather
            // than an exception.
            Zalacznik z = dc.Zalaczniks.Where(w => w.Id == zalacznik.Id).FirstOrDefault();
            if (z != null) return z.Zalacznik1;

            return null;
        }


        /// <summary>
        /// Zwraca liste Segregatorów na podstawie uprawnień operatora
        /// </summary>
        public static List<Segregatory> GetSegregatory(BazaDataContext dc, Operatorzy Operator)
        {
            // Operators without archive handling get only shelved binders with an available rights
            // row for their ID; others get every shelved binder; both are ordered by Polka.
            if (Operator.ObslugujeArchiwum == false)
                return (from p in dc.Segregatories from o in p.SegregatorPrawas where o.Operator == Operator.ID && o.Dostepny == true && p.Polka != null select p).OrderBy(o => o.Polka).ToList();
            else
                return (from w in dc.Segregatories where w.Polka != null select w).OrderBy(o => o.Polka).ToList();
        }


        /// <summary>
        /// Zwraca liste Teczek na podstawie uprawnień operatora
        /// </summary>
        public static List<Teczki> GetTeczki(BazaDataContext dc, Operatorzy Operator)
        {
            // Restricted operators get folders with an available rights row, whatever Uzyta is,
            // unsorted; archive operators get only Uzyta folders sorted by name.
            if (Operator.ObslugujeArchiwum == false)
                return (from p in dc.Teczkis from o in p.TeczkiPrawas where o.Operator == Operator.ID && o.Dostepna == true select p).ToList();
            else
                return (from w in dc.Teczkis where w.Uzyta == true orderby w.Nazwa select w).ToList();
        }
    }
}
