using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.ISO
{
    /// <summary>
    /// The ISO documents an operator may see: an operator who serves the secretariat sees all of
    /// them, archived versions included; any other operator the current documents his rights row
    /// makes available.
    /// </summary>
    public class ListaDokumentowISOClass
    {
        private BazaDataContext _dc;
        private Operatorzy _operator;
        private List<DokumentyISO> _view;

        public List<DokumentyISO> View { get { return _view; } }

        public ListaDokumentowISOClass(Operatorzy Operator)
        {
            _operator = Operator;
            _dc = new BazaDataContext();
            var query = _dc.DokumentyISOs.AsQueryable();
            if (Operator.ObslugujeSekretariat != true)
                query = query.Where(w => w.Archiwalna != true && w.DokumentyISOPrawas.Any(p => p.Operator == Operator.ID && p.Dostepny == true));
            _view = query.OrderBy(o => o.Kod).ThenBy(o => o.Wersja).ToList();
        }

        public void UsunDokument(DokumentyISO dokument)
        {
            _dc.DokumentyISOs.DeleteOnSubmit(dokument);
            _dc.SubmitChanges();
            _view.Remove(dokument);
        }

        /// <summary>
        /// Archives the document and adds its next version, issued today, with the same code,
        /// name, kind, content, rights and attachments; Nadrzedna points at the version it
        /// replaces.
        /// </summary>
        public void NowaWersja(DokumentyISO dokument)
        {
            DokumentyISO nowa = new DokumentyISO();
            nowa.Guid = Guid.NewGuid();
            nowa.Kod = dokument.Kod;
            nowa.Nazwa = dokument.Nazwa;
            nowa.Rodzaj = dokument.Rodzaj;
            nowa.Definicja = dokument.Definicja;
            nowa.Wersja = (dokument.Wersja ?? 0) + 1;
            nowa.DataWydania = DateTime.Now.Date;
            nowa.ObowiazujeOd = DateTime.Now.Date;
            nowa.Archiwalna = false;
            nowa.Nadrzedna = dokument.Id;
            foreach (DokumentyISOPrawa p in dokument.DokumentyISOPrawas)
                nowa.DokumentyISOPrawas.Add(new DokumentyISOPrawa() { Operator = p.Operator, Dostepny = p.Dostepny });
            foreach (ZalacznikiDokumentyISO z in dokument.ZalacznikiDokumentyISOs)
                nowa.ZalacznikiDokumentyISOs.Add(new ZalacznikiDokumentyISO() { Nazwa = z.Nazwa, Zalacznik = z.Zalacznik });
            dokument.Archiwalna = true;
            _dc.DokumentyISOs.InsertOnSubmit(nowa);
            _dc.SubmitChanges();
            _view.Add(nowa);
        }

        /// <summary>
        /// Records that the operator has read the document; a second confirmation adds nothing.
        /// </summary>
        public void Potwierdz(DokumentyISO dokument)
        {
            if (dokument.DokumentyISOPotwierdzenias.Any(a => a.Operator == _operator.ID))
                return;
            dokument.DokumentyISOPotwierdzenias.Add(new DokumentyISOPotwierdzenia() { Operator = _operator.ID, Data = DateTime.Now });
            _dc.SubmitChanges();
        }
    }
}
