using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Umowy
{
    /// <summary>
    /// Bills of contracts. The instance keeps one data context for its life, because the list
    /// grid reads each bill's contract and contractor through it.
    /// </summary>
    public class ListaRachunkowClass
    {
        List<UmowaRachunki> _view;
        public List<UmowaRachunki> View { get { return _view; } set { _view = value; } }
        BazaDataContext _dc;
        Konfiguracja konfiguracja = new Konfiguracja();

        public ListaRachunkowClass()
        {
            _dc = new BazaDataContext();
        }

        /// <summary>
        /// Rows of the bills of one contract, by number.
        /// </summary>
        public static List<RachunekDate> GetRachunkiUmowy(int umowa)
        {
            using (BazaDataContext _dc = new BazaDataContext())
            {
                return _dc.UmowaRachunkis.Where(w => w.Umowa == umowa).OrderBy(o => o.Numer)
                    .Select(r => new RachunekDate
                    {
                        Id = r.Id,
                        Numer = r.Numer,
                        NumerPelny = r.NumerPelny,
                        Data = r.Data,
                        Podmiot = r.Kontrahent != null ? r.Kontrahenci.Nazwa : r.Operatorzy.Imie + " " + r.Operatorzy.Nazwisko,
                        IsProtokolOdbioru = r.ProtokolOdbioruZalacznik != null,
                        IsOswiadczeniePodatkowe = r.OswiadczeniePodatkoweZalacznik != null,
                        IsNaleznoscWykonawcy = r.NaleznoscWykonawcyZalacznik != null,
                        NaleznoscWykonawcy = r.NaleznoscWykonawcy,
                        IsNaleznoscPodatek = r.NaleznoscPodatekZalacznik != null,
                        NaleznoscPodatek = r.NaleznoscPodatek,
                        IsNaleznoscZUS = r.NaleznoscZUSZalacznik != null,
                        NaleznoscZUS = r.NaleznoscZUS,
                        RozliczonoWprojekcie = r.RozliczonoWprojekcie,
                        DataRozliczeniaOd = r.DataRozliczeniaOd,
                        DataRozliczeniaDo = r.DataRozliczeniaDo,
                        NaleznoscWykonawcyKwota = r.NaleznoscWykonawcyKwota,
                        NaleznoscZUSKwota = r.NaleznoscZUSKwota,
                        NaleznoscPodatekKwota = r.NaleznoscPodatekKwota,
                        WartoscRachunku = r.WartoscRachunku
                    }).ToList();
            }
        }

        /// <summary>
        /// Deletes the bill, matched by Id alone, with its change history.
        /// </summary>
        public static void UsunRachunek(UmowaRachunki rachunek)
        {
            BazaDataContext _dc = new BazaDataContext();
            var delete = _dc.UmowaRachunkis.Where(w => w.Id == rachunek.Id).FirstOrDefault();
            _dc.UmowaRachunkis.DeleteOnSubmit(delete);
            _dc.ZmianyObiektows.DeleteAllOnSubmit(_dc.ZmianyObiektows.Where(w => w.Obiekt == delete.Guid));
            _dc.SubmitChanges();
        }

        /// <summary>
        /// Bills dated within whole days okresOd to okresDo, highest number first.
        /// </summary>
        public void WczytajRachunki(DateTime okresOd, DateTime okresDo)
        {
            _view = Okres(okresOd, okresDo).OrderByDescending(o => o.Numer).ToList();
        }

        /// <summary>
        /// As WczytajRachunki, limited to bills of contracts the operator may see, by the same
        /// rights rule as the contract list.
        /// </summary>
        public void WczytajRachunkiOperatora(int IdOperatora, DateTime okresOd, DateTime okresDo)
        {
            var rachunki = Okres(okresOd, okresDo);
            if (konfiguracja.UmowyUprawnieniaWg == UmowyUprawnieniaWg.Uprawnień.ToString())
                rachunki = rachunki.Where(w => _dc.UmowyPrawas.Any(p => p.Umowa == w.Umowa && p.Dostepna == true && p.Operator == IdOperatora));
            else
                rachunki = rachunki.Where(w => _dc.SprawyPrawas.Any(p => p.Sprawa == w.Umowa1.Sprawa && p.Dostepna == true && p.Operator == IdOperatora));
            _view = rachunki.OrderByDescending(o => o.Numer).ToList();
        }

        IQueryable<UmowaRachunki> Okres(DateTime okresOd, DateTime okresDo)
        {
            DateTime od = okresOd.Date;
            DateTime doDnia = okresDo.Date.AddDays(1);
            return _dc.UmowaRachunkis.Where(w => w.Data >= od && w.Data < doDnia);
        }

        /// <summary>
        /// Deletes in the database first, then drops the same object from View.
        /// </summary>
        public void UsunRachunekView(UmowaRachunki rachunek)
        {
            UsunRachunek(rachunek);
            _view.Remove(rachunek);
        }
    }
}
