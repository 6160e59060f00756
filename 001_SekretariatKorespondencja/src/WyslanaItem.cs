using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Administracja;
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.Enum;

namespace Sekretariat.Korespondencja
{
	/// <summary>
	/// Klasa do obsługi Korespondencji Wychodzącej
	/// </summary>
	public class WyslanaItem : KorespondencjaItem, IPrzekazanoOwner
	{
		private Wyslana korespondencja;
		private NumerDokumentu nrdokumentu = new NumerDokumentu();
		private Konfiguracja konfiguracja = new Konfiguracja();
		// 25.04.2023 - pole z operatorem. Używane do wysyłania emaili dla dokumentów wysyłanych seryjnie (Dodano)
		private Operatorzy ope;
		// Pole do księgowania w zmianach na obiekcie
		private ZmianyObiektowClass zmiany;
		private List<Przekazano> _przekazanoList = new List<Przekazano>();

		/// <summary>
		/// Lista zmian wykonanych na obiekcie
		/// </summary>
		public List<ZmianyObiektow> ListaZmian;

		/// <summary>
		/// Pole z konfiguracją
		/// </summary>
		public Konfiguracja Konfiguracja
		{
			get { return konfiguracja; }
		}

		/// <summary>
		/// Obiekt z informacjami na temat korespondencji wychodzącej
		/// </summary>
		public Wyslana Korespondencja
		{
			get { return korespondencja; }
			set { korespondencja = value; }
		}

		/// <summary>
		/// Zwraca listę załączników
		/// </summary>
		public List<ZalacznikiWyslane> ZalacznikiLista
		{
			get { return korespondencja.ZalacznikiWyslanes.ToList(); }
		}

		/// <summary>
		/// Pole z przekazanie dokumentu
		/// </summary>
		public List<Przekazano> PrzekazanoList
		{
			get { return _przekazanoList; }
			set { _przekazanoList = value; }
		}

		/// <summary>
		/// Konstruktor dla korespondencji wychodzącej
		/// </summary>
		/// <param name="kore">Obiekt do edycji (nie może być null)</param>
		/// <param name="ope">Operator</param>
		public WyslanaItem(Wyslana kore, Operatorzy ope)
		{
			dc = new BazaDataContext();
			zmiany = new ZmianyObiektowClass(TypEwidencji.Wyslana, ope);
			this.ope = ope;
			if (kore == null) Nowa(); else Edycja(kore);
			// The change history is read only when the entry has a GUID; new entries always get
			// one in Nowa, so ListaZmian stays null only for stored entries whose GUID is empty.
			if (korespondencja.GUID.HasValue) ListaZmian = new List<ZmianyObiektow>(zmiany.GetZmianyObiektu(korespondencja.GUID.Value).ToList());
			GetPrzekaznoList();
		}

		/// <summary>
		/// Konstruktor dla korespondencji wychodzącej
		/// </summary>
		/// <param name="Korespondencja">Id korespondencji do edycji (jeżeli 0 to nowa korespondencja)</param>
		/// <param name="ope">Operator</param>
		public WyslanaItem(int Korespondencja, Operatorzy ope)
		{
			dc = new BazaDataContext();
			zmiany = new ZmianyObiektowClass(TypEwidencji.Wyslana, ope);
			this.ope = ope;
			var kore = dc.Wyslanas.Where(w => w.Id == Korespondencja).FirstOrDefault();
			if (kore == null) Nowa(); else Edycja(kore);
			// The lookup happens before Edycja, so an id that matches no row (including 0)
			// silently starts a new entry instead of raising the "not found" error.
			if (korespondencja.GUID.HasValue) ListaZmian = new List<ZmianyObiektow>(zmiany.GetZmianyObiektu(korespondencja.GUID.Value).ToList());
			GetPrzekaznoList();
		}

		/// <summary>
		/// Metoda do wprowadzenia nowej korespondencji wychodzącej
		/// </summary>
		private void Nowa()
		{
			korespondencja = new Wyslana();
			korespondencja.DataWprowadzenia = DateTime.Now.Date;
			korespondencja.DataDokumentu = DateTime.Now.Date;
			korespondencja.DataPrzesylki = DateTime.Now.Date;
			korespondencja.GUID = Guid.NewGuid();
			korespondencja.Status = konfiguracja.DomyslnyStatusWysylanej;
			korespondencja.Wartosc = 0;
			korespondencja.Waga = 0;
			korespondencja.KwotaPobrania = 0;
			korespondencja.Oplata = 0;
			korespondencja.NrNadawczy = "";
			korespondencja.Rodzaj = konfiguracja.DomRodzajDokWyslana;
			if (ope.Dzial.HasValue) korespondencja.DzialZalozyl = ope.Dzial.Value;
			// Queued for insert right away; the row is written on the next SubmitChanges, which
			// Save performs.
			dc.Wyslanas.InsertOnSubmit(korespondencja);
		}

		/// <summary>
		/// Metoda do dodawania załącznika
		/// </summary>
		/// <param name="zalacznik"></param>
		public void DodajZalacznik(ZalacznikiWyslane zalacznik)
		{
			korespondencja.ZalacznikiWyslanes.Add(zalacznik);
		}

		/// <summary>
		/// Metoda do usunięcia załącznika
		/// </summary>
		/// <param name="zalacznik"></param>
		public void UsunZalaczniki(ZalacznikiWyslane zalacznik)
		{
			korespondencja.ZalacznikiWyslanes.Remove(zalacznik);
			// Attachments with Id 0 were never stored, so removing them from the collection is
			// enough; stored ones must also be queued for deletion.
			if (zalacznik.Id != 0) dc.ZalacznikiWyslanes.DeleteOnSubmit(zalacznik);
		}


		/// <summary>
		/// Metoda do edycji korespondencji wychodzącej
		/// </summary>
		/// <param name="kores"></param>
		private void Edycja(Wyslana kores)
		{
			// The entry is reloaded through this object's own data context so that later
			// SubmitChanges calls track it; the passed object is used only for its Id.
			korespondencja = (from c in dc.Wyslanas where c.Id == kores.Id select c).FirstOrDefault();
			if (korespondencja == null) throw new InfoException("Nie odnaleziono korespondencji");
		}

		/// <summary>
		/// Metoda do zmiany numeracji
		/// </summary>
		/// <param name="NowyNumer"></param>
		public void ZmianaNumeracji(int NowyNumer)
		{
			// The mask is rebuilt from the entry date, operator, document kind and company before
			// the full number is built from it, so the number always follows the current
			// configuration.
			korespondencja.Maska = nrdokumentu.ZmianaNumeracjiNowaMaska(konfiguracja.NumeracjaMaskaWysłana, Convert.ToChar(konfiguracja.SeparatorWysłana), TypEwidencji.Wyslana, korespondencja.DataWprowadzenia.Value.Date, ope, this.RodzajDokumentu, korespondencja.Spolka);
			string nrNowy = nrdokumentu.ZmianaNumeracjiNowyNrPelny(korespondencja.Maska, Convert.ToChar(konfiguracja.SeparatorWysłana), TypEwidencji.Wyslana, korespondencja.DataWprowadzenia.Value.Date, NowyNumer);
			// Throws before any field is changed, so a duplicate number leaves the entry
			// untouched.
			if (nrdokumentu.IstniejeNumer(nrNowy, TypEwidencji.Wyslana)) throw new InfoException("Numer " + nrNowy + " istnieje już w bazie.");
			korespondencja.NumerPelny = nrNowy;
			korespondencja.Numer = NowyNumer;
		}

		/// <summary>
		/// Metoda do zapisu wszystkich zmian
		/// </summary>
		public void Save()
		{
			//Zapis nowej korespondencji
			if (korespondencja.Id == 0)
			{
				// Numbering happens only on first save (Id 0); the mask, number and full number
				// are computed from DataWprowadzenia, which must therefore be set before Save.
				// Callers that set only Rodzaj (imports, serial dispatch) get the document kind
				// for the mask from it.
				if (RodzajDokumentu == null) RodzajDokumentu = dc.Slownikis.Where(w => w.Id == korespondencja.Rodzaj).FirstOrDefault();
				korespondencja.Maska = nrdokumentu.GetMaska(konfiguracja.NumeracjaMaskaWysłana, Convert.ToChar(konfiguracja.SeparatorWysłana), TypEwidencji.Wyslana, korespondencja.DataWprowadzenia.Value.Date, ope, this.RodzajDokumentu, korespondencja.Spolka);
				korespondencja.Numer = nrdokumentu.GetNumer(korespondencja.Maska, TypEwidencji.Wyslana);
				korespondencja.NumerPelny = nrdokumentu.GetNumerPelny(korespondencja.Maska, Convert.ToChar(konfiguracja.SeparatorWysłana), TypEwidencji.Wyslana, korespondencja.DataWprowadzenia.Value.Date);
				zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Nowa korespondencja status:" + korespondencja.Status, korespondencja.GUID.Value);
			}
			else
			{
				zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Edycja korespondencji status:" + korespondencja.Status, korespondencja.GUID.Value);
			}
			//Zapis ogólny
			zmiany.Save();
			dc.SubmitChanges();
			// Hand-overs need the generated Id of the entry, so they can be written only after the
			// first SubmitChanges.
			SavePrzekazano();
			// Marks the entry for the current operator after every save, including edits.
			OznaczJako(typeof(Wyslana).Name, korespondencja.Id, ope.ID, true);
		}

		/// <summary>
		/// Metoda do pobrania listy przekazano
		/// </summary>
		public void GetPrzekaznoList()
		{
			//Dodanie działu do przekazania (z aktywnym wysłaniem)
			if (korespondencja.Dzial.HasValue)
			{
				_przekazanoList.Add(new Przekazano()
				{
					Grupa = korespondencja.Dzial,
					Dzial = true
				});
			}
			//Dodanie z bazy danych z sekretariatu
			foreach (var pobrany in dc.Przekazanos.Where(w => w.Dokument == korespondencja.Id && w.Typ == TypEwidencji.Wyslana.ToString()).ToList())
			{
				// Rows read from the database are flagged as non-department so later removal can
				// queue them for deletion.
				pobrany.Dzial = false;
				_przekazanoList.Add(pobrany);
			}
		}

		/// <summary>
		/// Metoda do zapisania przekazania lub wysłania do działu przekazania
		/// </summary>
		public void SavePrzekazano()
		{
			foreach (var przek in _przekazanoList)
			{
				// Only new, non-department hand-overs are inserted; existing rows already have an
				// Id and are left as they are.
				if (przek.Id == 0 && !przek.Dzial)
				{
					przek.Dokument = korespondencja.Id;
					dc.Przekazanos.InsertOnSubmit(przek);
				}
			}
			dc.SubmitChanges();
		}

		/// <summary>
		/// Metoda do usunięcia informacji o przekazaniu
		/// </summary>
		/// <param name="Przekazano">Stwórz informacji do usunięcia</param>
		public void UsunPrzekazano(Przekazano Przekazano)
		{
			_przekazanoList.Remove(Przekazano);
			// Department entries and unsaved ones exist only in the list, so only stored rows are
			// queued for deletion.
			if (!Przekazano.Dzial && Przekazano.Id != 0) dc.Przekazanos.DeleteOnSubmit(Przekazano);
		}

		/// <summary>
		/// Metoda do dodania przekazania
		/// </summary>
		/// <param name="Obiekt">Możliwe obiekty Slowniki, Operatorzy</param>
		public void AddPrzekazano(object Obiekt)
		{
			var przekazano = new Przekazano();
			// Any other object type leaves both Grupa and Operator empty but the hand-over is
			// still added.
			if (Obiekt is Slowniki)
			{
				Slowniki Dzial = (Slowniki)Obiekt;
				przekazano.Grupa = Dzial.Id;
			}
			if (Obiekt is Operatorzy)
			{
				Operatorzy Operator = (Operatorzy)Obiekt;
				przekazano.Operator = Operator.ID;
			}
			przekazano.Typ = TypEwidencji.Wyslana.ToString();
			_przekazanoList.Add(przekazano);
		}

		public void AddPrzekazano(Przekazano przekazano)
		{
			// A fresh copy is made so that one template list can be added to many entries without
			// sharing tracked rows between them.
			var przekazanonowy = new Przekazano();
			przekazanonowy.Grupa = przekazano.Grupa;
			przekazanonowy.Operator = przekazano.Operator;
			przekazanonowy.Typ = TypEwidencji.Wyslana.ToString();
			_przekazanoList.Add(przekazanonowy);
		}

		/// <summary>
		/// Metoda do wysyłania maila do kontrahenta dla wysyłanej korespondencji
		/// </summary>
		public void WyslijEmail()
		{
			try
			{
				TrescMail tresc = new TrescMail();
				KorespondencjaData kore = (KorespondencjaData)korespondencja;
				// 26.03.2018 - Jeżeli użytkownik o to poprosi wysłać jeden email do wszystkich kontrahentów - na podstawie
				//informacji z : Metody do usunięcia duplikatów w emailach i wysłania na jeden zbiorczy email
				if (!konfiguracja.PojedynczyEmail)
				{
					foreach (var email in Mail.GetAdresyKorespondencjiWysylanej(dc, kore))
					{
						Mail.SendMail(string.Format("WYCHODZĄCA {0}", " - " + kore.Temat), tresc.KorespondencjaWyslana(korespondencja), email, konfiguracja.PowiadomieniaEmail,
						konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiWyslanes.ToList(),
						konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort,
						konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
					}
				}
				else
				{
					Mail.SendMail(string.Format("WYCHODZĄCA {0}", " - " + kore.Temat), tresc.KorespondencjaWyslana(korespondencja), Mail.GetAdresyKorespondencjiWysylanej(dc, kore), konfiguracja.PowiadomieniaEmail,
						konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiWyslanes.ToList(),
						konfiguracja.PotwierdzeniePrzeczytaniaEmail, konfiguracja.WysylajDWMaila, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort,
						konfiguracja.WysylajExchangeService, konfiguracja.PowiadomieniaOdpowiedzDo);
				}
				// The flag is set only when every send succeeded; any exception skips it and is
				// shown to the user instead of being thrown.
				korespondencja.WyslanoEmail = true;
				dc.SubmitChanges();
			}
			catch (Exception ex)
			{
				MsgBox.MsgError(ex.Message + Environment.NewLine + "Wyjątek " + ex.GetType().ToString() + " :" + ex.Message +
					Environment.NewLine + ex.StackTrace + Environment.NewLine);
			}
		}

		/// <summary>
		/// Metoda do wysyłania maila do kontrahenta z informacją o przyjęciu korespondencji
		/// </summary>
		public void WyslijEmailDoKontrahenta()
		{
			TrescMail tresc = new TrescMail();
			KorespondencjaData kore = (KorespondencjaData)korespondencja;
			foreach (var email in Mail.GetAdresyKorespondencjiWysylanejKontrahent(this.dc, kore))
			{
				// The operator's own address is passed where the other method passes the copy
				// setting.
				Mail.SendMail(kore.Temat ?? "", tresc.KorespondencjaWyslanaDoKontrahenta(korespondencja), email, konfiguracja.PowiadomieniaEmail,
				konfiguracja.PowiadomieniaHaslo, konfiguracja.PowiadomieniaSMTP, konfiguracja.PowiadomieniaNazwa, korespondencja.ZalacznikiWyslanes.ToList(),
				konfiguracja.PotwierdzeniePrzeczytaniaEmail, ope.Email, konfiguracja.PowiadomieniaEmailSSL, konfiguracja.PowiadomieniaEmailPort, konfiguracja.WysylajExchangeService,
				konfiguracja.PowiadomieniaOdpowiedzDo);
			}
			//Dodanie zmiany obiektu do zmian
			zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wysłana, "Wysłano korespondencję do kontrahenta emailem", korespondencja.GUID.Value);
			zmiany.Save();
			// Save afterwards adds a second history line ("Edycja") besides the "Wyslano" one
			// recorded here.
			korespondencja.Status = konfiguracja.DomyslnyStatusWysylanejEmail;
			Save();
		}

		/// <summary>
		/// Metoda do pobrania obiektu z załącznikiem w formacie PDF dla podglądu
		/// </summary>
		/// <returns>Zwraca załącznik (lub null) w formacie PDF</returns>
		public ZalacznikiWyslane GetPdfPodglad()
		{
			if (!konfiguracja.PodgladPdf) return null;
			// Picks the first attachment whose name contains ".pdf" anywhere, case-insensitively;
			// returns null when preview is off or none matches.
			return ZalacznikiLista.Where(w => w.Nazwa.ToLower().Contains(".pdf")).FirstOrDefault();
		}

		/// <summary>
		/// Metoda zwracająca listę podpowiedzi dla wybranego kontrahneta
		/// </summary>
		/// <param name="kontrahentId">ID kontrahenta</param>
		public static List<string> GetPodpowiedziOsoby(int kontrahentId)
		{
			List<string> wynik;
			using (BazaDataContext dc = new BazaDataContext())
			{
				wynik = dc.OsobyKontaktowes
						  .Where(w => w.Kontrahent == kontrahentId)
						  .Select(s => s.ImieNazwisko)
						  .Concat(
							   dc.Kontrahencis
								 .Where(w => w.Id == kontrahentId)
								 .Select(s => (s.KontaktImie ?? "") + " " + (s.KontaktNazwisko ?? ""))
						  ).ToList();
			}

			// Filtrowanie do OrderBy
			var comparer = StringComparer.Create(System.Globalization.CultureInfo.GetCultureInfo("pl-PL"), ignoreCase: true);

			return wynik
				.Select(s => string.Join(" ", (s ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries)))
				.Where(s => s.Length > 0)
				.OrderBy(s => s, comparer)
				.ThenBy(s => s, StringComparer.Ordinal)
				.Distinct(comparer)
				.ToList();
		}

		/// <summary>
		/// Metoda do usunięcie wszystkiego ze zmiany
		/// (tam gdzie nie jest dzial)
		/// </summary>
		public void UsunWszystkoPrzekazano()
		{
			foreach (var przek in _przekazanoList)
			{
				if (!przek.Dzial && przek.Id != 0) dc.Przekazanos.DeleteOnSubmit(przek);
			}
			_przekazanoList.Clear();
		}
	}
}
