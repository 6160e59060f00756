/*
 * Keeps the list of folders an operator may see and manages a pool of folders in the main
 * database, where Uzyta marks a folder as taken. PrzypiszTeczke takes a free folder from the pool,
 * and UsunTeczke returns one by renaming it and deleting its documents from the folder's own
 * database. Neither method refreshes Lista, so WczytajTeczki must be called again to see the
 * change.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Archiwum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Archiwum
{
    public class TeczkiBase
    {
        private BazaDataContext dc;

        private List<Teczki> lista;

        public List<Teczki> Lista
        {
            get { return lista; }
            set { lista = value; }
        }

        Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

        #region Obsłga folderów

        public TeczkiBase(Operatorzy Operator)
        {
            dc = new BazaDataContext(conf.Polaczenie());
            WczytajTeczki(Operator);
        }
        public void WczytajTeczki(Operatorzy Operator)
        {
            // ObslugujeArchiwum must not be null here, because Value is read directly. Operators
            // without archive rights get every folder with an available right, used or not and
            // unordered, while archive operators get all used folders sorted by name.
            if (Operator.ObslugujeArchiwum.Value == false)
            {

                var sqlTeczki = from p in dc.Teczkis
                                from o in p.TeczkiPrawas
                                where o.Operator == Operator.ID && o.Dostepna == true
                                select p;

                lista = sqlTeczki.ToList();
            }
            else
                lista = (from p in dc.Teczkis
                         where p.Uzyta == true
                         orderby p.Nazwa
                         select p).ToList();
        }


        public void PrzypiszTeczke()
        {
            List<Teczki> listaTeczek = (from w in dc.Teczkis
                                        where w.Uzyta == false
                                        select w).ToList();

            if (listaTeczek.Count == 0)
                throw new InfoException("Brak wolnych teczek. Dodaj nowe " + Environment.NewLine + "Administracja-Opcje-Parametry programu-Archiwum ");

            // The first free folder in database order is taken, and which one was taken is not
            // returned.
            Teczki teczka = listaTeczek.FirstOrDefault();
            teczka.Uzyta = true;
            dc.SubmitChanges();
        }

        public void UsunTeczke(Sekretariat.Base.DataBase.Teczki Teczka)
        {
            // Documents are deleted only after their received and sent links in the main database
            // have been nulled, and the document database is submitted first. The Uzyta and name
            // changes are written by the main submit only if Teczka is tracked by this instance's
            // context.
            Teczka.Uzyta = false;
            Teczka.Nazwa = "Wolna";
            DokumentyDataContext dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(Teczka.Baza));

            var sqlDokSql = from w in dcDok.Dokuments
                            where w.Segregator == Teczka.Id
                            select w;
            foreach (Dokument dokument in sqlDokSql)
            {

                Otrzymana o = dc.Otrzymanas.Where(w => w.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString() && w.ArchiwizacjaTypId == Teczka.Id && w.ArchiwizacjaDokumentId == dokument.Id).FirstOrDefault();
                if (o != null)
                {
                    o.ArchiwizacjaDokumentId = null;
                    o.ArchiwizacjaTyp = null;
                    o.ArchiwizacjaTypId = null;
                }
                Wyslana wy = dc.Wyslanas.Where(w => w.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString() && w.ArchiwizacjaTypId == Teczka.Id && w.ArchiwizacjaDokumentId == dokument.Id).FirstOrDefault();
                if (wy != null)
                {
                    wy.ArchiwizacjaDokumentId = null;
                    wy.ArchiwizacjaTyp = null;
                    wy.ArchiwizacjaTypId = null;
                }
            }

            dcDok.Dokuments.DeleteAllOnSubmit(sqlDokSql);

            dcDok.SubmitChanges();
            dc.SubmitChanges();
        }
        #endregion

        #region Funkcje podstawowe
        public void Save()
        {
            dc.SubmitChanges();
        }

        #endregion
    }
}
