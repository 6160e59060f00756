/*
 * Creates one outgoing correspondence record for each collected contractor, with the same document
 * data for all of them. AddKontrahent gathers the contractors and skips repeated Ids. Either
 * DodajWyslana overload then walks that list and builds a new WyslanaItem for each contractor. It
 * fills the item's fields, attachments and handover entries, then calls Save, which assigns the
 * number and writes the record, its change log and its handovers. Each item opens its own data
 * context, so documents are saved one by one, and earlier ones stay saved if a later one throws.
 */
using System;
using System.Collections.Generic;
using Sekretariat.Base.DataBase;
using System.ComponentModel;
using System.Linq;

namespace Sekretariat.Korespondencja
{
	/// <summary>
	/// Class do wysyłki seryjnej korespondencji wychodzącej
	/// </summary>
	public class WysylkaSeryjna
	{
		/// <summary>
		/// Used only to read the operator's department entry in the first DodajWyslana overload;
		/// the items save through their own contexts.
		/// </summary>
		private BazaDataContext dc;
		private List<Kontrahenci> kontrahenci;
		private Operatorzy Operator;

		/// <summary>
		/// Lista kontrahentów do wysłania korespondencji
		/// </summary>
		public List<Kontrahenci> Kontrahenci
		{
			get { return kontrahenci; }
			set { kontrahenci = value; }
		}

		/// <summary>
		/// Konstruktor klasy wysyłki seryjnej korespondencji wychodzącej
		/// </summary>
		/// <param name="Operator">Obiekt operatora</param>
		public WysylkaSeryjna(Operatorzy Operator)
		{
			dc = new BazaDataContext();
			this.Operator = Operator;
			kontrahenci = new List<Kontrahenci>();
		}

		/// <summary>
		/// Metoda do dodania nowych dokumentów wychodzących do wysłania
		/// </summary>
		/// <param name="ope">Operator</param>
		/// <param name="NumerDokumentu">Numer dokumentu</param>
		/// <param name="DataWprowadzenia">Data wprowadzenia</param>
		/// <param name="DataDokumentu">Data dokumentu</param>
		/// <param name="Rodzaj">Rodzaj dokumentu</param>
		/// <param name="Wartosc">Wartość</param>
		/// <param name="Waga">Waga</param>
		/// <param name="KwotaPobrania">Kwota pobrania</param>
		/// <param name="Oplata">Opłata</param>
		/// <param name="NrNadawczy">Numer nadawczy</param>
		/// <param name="RodzajPrzesylki">Rodzaj przesyłki</param>
		/// <param name="ListaZalacznikow">Lista załączników</param>
		public void DodajWyslana(Operatorzy ope, string NumerDokumentu,
		DateTime DataWprowadzenia, DateTime DataDokumentu, int Rodzaj, decimal Wartosc, decimal Waga,
		decimal KwotaPobrania, decimal Oplata, string NrNadawczy, int RodzajPrzesylki, List<ZalacznikiWyslane> ListaZalacznikow)
		{
			int iteracja = 0;
			foreach (var kontrahent in kontrahenci)
			{
				// A null record makes WyslanaItem start a new entry with a fresh GUID, today's
				// dates and configured defaults; the lines below overwrite most of them before
				// Save.
				var kor = new WyslanaItem(null, ope);
				kor.Korespondencja.Kontrahent = kontrahent.Id;
				// This fixed status replaces the configured default status that new items get.
				kor.Korespondencja.Status = "Wprowadzona";
				kor.Korespondencja.NumerDokumentu = NumerDokumentu;
				// Must be set before Save, which builds the mask and full number from this date;
				// Save also uses Rodzaj to look up the document kind when none is set.
				kor.Korespondencja.DataWprowadzenia = DataWprowadzenia.Date;
				kor.Korespondencja.Rodzaj = Rodzaj;
				kor.Korespondencja.DataDokumentu = DataDokumentu.Date;
				kor.Korespondencja.Wartosc = Wartosc;
				kor.Korespondencja.Waga = Waga;
				kor.Korespondencja.KwotaPobrania = KwotaPobrania;
				kor.Korespondencja.Oplata = Oplata;
				kor.Korespondencja.NrNadawczy = NrNadawczy;
				// Zero means no shipment type was chosen, so the new record keeps its own value.
				if (RodzajPrzesylki != 0) kor.Korespondencja.RodzajPrzesylki = RodzajPrzesylki;
				if (ope.Dzial.HasValue)
				{
					var Dzial = dc.Slownikis.Where(w => w.Id == ope.Dzial).FirstOrDefault();
					// AddPrzekazano(object) puts the department Id into Grupa, so each document is
					// handed over to the operator's department.
					if (Dzial != null) kor.AddPrzekazano(Dzial);
				}
				foreach (ZalacznikiWyslane zal in ListaZalacznikow) kor.DodajZalacznik(zal);
				kor.Save();
				kor = null;
				iteracja++;
				// Forces a collection after every 200 saved documents, since iteracja reaches 200,
				// 400 and so on right after those items.
				if (iteracja % 200 == 0)
				{
					GC.Collect();
				}
			}
		}

		public void DodajWyslana(Operatorzy ope, string NumerDokumentu,
		DateTime DataWprowadzenia, DateTime DataDokumentu, int Rodzaj, decimal Wartosc, decimal Waga,
		decimal KwotaPobrania, decimal Oplata, string NrNadawczy, int RodzajPrzesylki, List<ZalacznikiWyslane> ListaZalacznikow, BackgroundWorker worker, string temat, List<Przekazano> przekazano, DateTime dataPrzesylki)
		{
			int iteracja = 0;
			foreach (var kontrahent in kontrahenci)
			{
				var kor = new WyslanaItem(null, ope);
				kor.Korespondencja.Kontrahent = kontrahent.Id;
				kor.Korespondencja.Status = "Wprowadzona";
				kor.Korespondencja.NumerDokumentu = NumerDokumentu;
				kor.Korespondencja.DataWprowadzenia = DataWprowadzenia.Date;
				kor.Korespondencja.DataPrzesylki = dataPrzesylki.Date;
				kor.Korespondencja.Rodzaj = Rodzaj;
				kor.Korespondencja.DataDokumentu = DataDokumentu.Date;
				kor.Korespondencja.Wartosc = Wartosc;
				kor.Korespondencja.Waga = Waga;
				kor.Korespondencja.KwotaPobrania = KwotaPobrania;
				kor.Korespondencja.Oplata = Oplata;
				kor.Korespondencja.NrNadawczy = NrNadawczy;
				if (RodzajPrzesylki != 0) kor.Korespondencja.RodzajPrzesylki = RodzajPrzesylki;
				kor.Korespondencja.Temat = temat;
				foreach (ZalacznikiWyslane zal in ListaZalacznikow) kor.DodajZalacznik(zal);
				if (przekazano != null)
				{
					// AddPrzekazano(Przekazano) copies only Grupa and Operator into a new entry,
					// so each document gets its own handover rows, which Save inserts once the
					// document has its Id; a null list adds none.
					foreach (Przekazano po in przekazano) kor.AddPrzekazano(po);
				}
				kor.Save();
				kor = null;
				// Reports the zero-based index before incrementing, so the first document reports
				// 0 and the 200th reports 199; the worker must have progress reporting enabled, or
				// this call throws.
				worker.ReportProgress(iteracja);
				iteracja++;
				if (iteracja % 200 == 0)
				{
					GC.Collect();
				}
			}
		}

		/// <summary>
		/// Metoda do dodania kontrahentów do listy
		/// </summary>
		/// <param name="kontrahenciDodawani">Lista kontrahentów do dodania</param>
		public void AddKontrahent(List<Kontrahenci> kontrahenciDodawani)
		{
			foreach (var kontrahent in kontrahenciDodawani)
			{
				// Checks by Id against the growing list, so duplicates inside the input are also
				// added only once, in order of first appearance.
				if (kontrahenci.Where(w => w.Id == kontrahent.Id).FirstOrDefault() == null) kontrahenci.Add(kontrahent);
			}
		}
	}
}
