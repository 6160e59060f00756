/*
 * Downloads invoices from KSeF for the configured mailboxes and imports them into received
 * correspondence. Pobierz checks its arguments, clears old working folders and checks the
 * attachments folder. It then passes each selected active mailbox to a single PrzebiegPobierania,
 * whose counters, cached MF keys and set of imported numbers persist across mailboxes until the
 * closing summary. For each subject type, PobierzTyp walks the date range in windows of at most 90
 * days: it requests an encrypted export, polls until the package is ready, and hands it to
 * PrzetworzPaczke to download, verify, decrypt, unpack and import. KsefStan persists the
 * checkpoint and the last export time, and the checkpoint is written only after a package is
 * processed without an exception, so a failed window is fetched again on a later run.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Korespondencja.Ksef
{
	/// <summary>
	/// Pobieranie faktur (Podmiot2, opcjonalnie Podmiot3) z KSeF 2.0 przez API,
	/// dla kazdej aktywnej skrzynki KSeF:
	///   uwierzytelnienie certyfikatem skrzynki, eksport paczki szyfrowanej kluczem AES,
	///   pobranie czesci, sprawdzenie SHA-256, odszyfrowanie, rozpakowanie do katalogu importu,
	///   import przez istniejaca sciezke KorespondencjaOtrzymanaClass.importujZfolderu.
	/// Katalogi robocze pobierania sa w katalogu tymczasowym uzytkownika i sa
	/// porzadkowane (stare po 24 h, biezacy po przetworzeniu paczki).
	/// Dluzszy zakres niz 90 dni jest pobierany kolejnymi oknami co 90 dni,
	/// w jednym pobraniu nie wiecej niz 2 paczki na typ podmiotu.
	/// </summary>
	public static class KsefPobieranie
	{
		/// <summary>Typ podmiotu w filtrze KSeF: Podmiot 2 (nabywca).</summary>
		public const string Podmiot2 = "Subject2";

		/// <summary>Typ podmiotu w filtrze KSeF: Podmiot 3.</summary>
		public const string Podmiot3 = "Subject3";

		/// <summary>Typ daty w filtrze KSeF: data trwalego zapisu faktury w KSeF.</summary>
		public const string TypDatyPermanentStorage = "PermanentStorage";

		/// <summary>Najwyzej 2 eksporty (paczki) na typ podmiotu w jednym pobraniu.</summary>
		private const int MaksEksportowNaTyp = 2;

		/// <summary>Najdluzszy zakres danych w jednym zapytaniu i w jednej paczce.</summary>
		private const int DniOkna = 90;

		/// <summary>Certyfikat wygasajacy za niecale 30 dni - komunikat do rejestru.</summary>
		private const int DniOstrzezeniaCertyfikatu = 30;

		/// <summary>Plik z metadanymi faktur wewnatrz paczki (JSON, UTF-8).</summary>
		private const string PlikMetadanych = "_metadata.json";

		/// <summary>Kompresja paczek: zip.</summary>
		private const string KompresjaZip = "Zip";

		/// <summary>Kod statusu eksportu: jeszcze trwa (potem oczekiwanie).</summary>
		private const int KodStatusuWToku = 100;

		/// <summary>Kod statusu eksportu: paczka gotowa.</summary>
		private const int KodStatusuGotowa = 200;

		/// <summary>Kod statusu eksportu: nieprawidlowy klucz AES zadania - ponowienie z aktualnym kluczem MF.</summary>
		private const int KodStatusuBladKlucza = 415;

		/// <summary>Kod statusu eksportu: w zakresie nie ma faktur (zakonczone bez paczki - nie blad okna).</summary>
		private const int KodStatusuBrakDanych = 420;

		/// <summary>
		/// Thrown by Pobierz when no readable active mailbox is left after filtering.
		/// </summary>
		public const string KomunikatBrakAktywnychSkrzynek = "Brak aktywnych skrzynek KSeF. Skonfiguruj je w Parametrach programu, zakładka KSeF.";

		/// <summary>Odstep miedzy kolejnymi zadaniami eksportu dla tego samego Podmiotu (zalecenie MF: 15 min).</summary>
		private static readonly TimeSpan OdstepEksportow = TimeSpan.FromMinutes(15);

		/// <summary>Odstep miedzy sprawdzeniami statusu gotowosci paczki.</summary>
		private static readonly TimeSpan OdstepStatusuEksportu = TimeSpan.FromSeconds(3);

		/// <summary>Limit oczekiwania na przygotowanie paczki.</summary>
		private static readonly TimeSpan CzasNaEksport = TimeSpan.FromMinutes(10);

		/// <summary>Wiek katalogow roboczych w katalogu tymczasowym, po ktorym sa usuwane.</summary>
		private static readonly TimeSpan WiekPozostalosci = TimeSpan.FromHours(24);

		/// <summary>Zdania o folderze importu usuwane z komunikatow bledu importu.</summary>
		private static readonly string[] ZdaniaOFolderzeImportu = { "Ten plik i kolejne pozostały w folderze importu.", "Pliki pozostały w folderze importu." };

		/// <summary>Numer KSeF faktury (jest tez nazwa pliku XML faktury).</summary>
		private static readonly Regex WzorzecNumeruKsef = new Regex(
			@"^[1-9]\d{9}-\d{8}-[0-9A-F]{6}-?[0-9A-F]{6}-[0-9A-F]{2}$",
			RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

		/// <summary>Koncowka dodawana przez magazyn plikow, gdy nazwa jest juz zajeta (np. " (2)").</summary>
		private static readonly Regex KoncowkaKolizji = new Regex(@" \(\d+\)$", RegexOptions.CultureInvariant);

		/// <summary>Przebieg pobierania dla wszystkich aktywnych skrzynek.</summary>
		private sealed class PrzebiegPobierania
		{
			private readonly KorespondencjaOtrzymanaClass _otrzymana;
			private readonly Konfiguracja _konfiguracja;
			private readonly IProgress<ProgressClass> _progress;
			private readonly Func<KsefSkrzynkaData, string> _adresApi;
			/// <summary>
			/// Keyed by API address, case-insensitively, and kept for the whole run. Mailboxes on
			/// the same address share one key download.
			/// </summary>
			private readonly Dictionary<string, KsefKluczPublicznyMf> _kluczeMf = new Dictionary<string, KsefKluczPublicznyMf>(StringComparer.OrdinalIgnoreCase);
			/// <summary>
			/// Numbers imported successfully earlier in this run. They are skipped in later windows
			/// and mailboxes even when the database query for a package's date range would not
			/// return them.
			/// </summary>
			private readonly HashSet<string> _zaimportowaneWPrzebiegu = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			/// <summary>
			/// Nowych grows by one per imported invoice, Pominietych by the skipped count of each
			/// package, and Bledow by one per Blad call. Pobierz reports all three once after the
			/// last mailbox.
			/// </summary>
			public int Nowych { get; private set; }
			public int Pominietych { get; private set; }
			public int Bledow { get; private set; }

			public PrzebiegPobierania(KorespondencjaOtrzymanaClass otrzymana, Konfiguracja konfiguracja, IProgress<ProgressClass> progress, Func<KsefSkrzynkaData, string> adresApi)
			{
				_otrzymana = otrzymana;
				_konfiguracja = konfiguracja;
				_progress = progress;
				_adresApi = adresApi;
			}

			/// <summary>
			/// Every message is sent with Percent 0 and Status true. When no progress sink is
			/// given, messages are dropped, but the counters still change.
			/// </summary>
			public void Raport(string tekst)
			{
				if (_progress != null)
					_progress.Report(new ProgressClass { Percent = 0, Message = tekst, Status = true });
			}

			private void Blad(string tekst)
			{
				Bledow++;
				Raport(tekst);
			}

			/// <summary>Przebieg pobierania dla pojedynczej skrzynki (przedzial dat uzgodniony przez wywolujacego).</summary>
			public void PobierzSkrzynke(KsefSkrzynkaData skrzynka, DateTime? od, DateTime? do_)
			{
				Raport("KSeF: skrzynka „" + skrzynka.NazwaSkrzynki + "” (NIP " + skrzynka.Nip + ", " + skrzynka.Srodowisko + ")");
				KsefCertyfikat certyfikat;
				try
				{
					certyfikat = SprawdzCertyfikat(skrzynka);
				}
				catch (InfoException ex)
				{
					Blad(ex.Message);
					return;
				}
				// The day count compares calendar dates, while the warning compares exact times.
				// For example, a certificate valid for 12 more days produces the warning with "za
				// 12 dni".
				int dni = (certyfikat.WaznyDo.Date - DateTime.Today).Days;
				if (certyfikat.WaznyDo <= DateTime.Now.AddDays(DniOstrzezeniaCertyfikatu))
					Raport($"UWAGA: certyfikat skrzynki „{skrzynka.NazwaSkrzynki}” wygasa {certyfikat.WaznyDo:dd.MM.yyyy} (za {dni} dni) - wygeneruj nowy w MCU KSeF i wczytaj.");
				// Declared outside the try block so that the finally block can close the session
				// and release the lock whatever happens.
				KsefBlokada skrzynkaBlokada = null;
				KsefApiKlient klient = null;
				string podmiot = null;
				try
				{
					KontekstSkrzynki k = new KontekstSkrzynki(skrzynka, certyfikat, _adresApi(skrzynka)) { ZakresOd = od, ZakresDo = do_ };
					// Locks on environment plus NIP. A null result is reported as a download
					// running at another workstation, and the mailbox is skipped with one error.
					skrzynkaBlokada = KsefBlokada.Zajmij(KsefBlokada.Zasob(skrzynka.Srodowisko, skrzynka.Nip));
					if (skrzynkaBlokada == null)
					{
						Blad("Skrzynka „" + skrzynka.NazwaSkrzynki + "”: pobieranie dla NIP " + skrzynka.Nip + " trwa na innym stanowisku - spróbuj za kilka minut.");
						return;
					}
					// Loaded once per mailbox. PobierzTyp accepts a null state and then falls back
					// to the mailbox start date.
					KsefStan stan = KsefStan.Wczytaj(skrzynka.Srodowisko, skrzynka.Nip);
					List<string> typy = new List<string> { Podmiot2 };
					if (skrzynka.PobierajPodmiot3)
						typy.Add(Podmiot3);
					klient = new KsefApiKlient(k.AdresApi);
					k.Klient = klient;
					// A KsefBladOknaException ends only the current subject type, and the next
					// type still runs. Any other exception leaves this loop and ends the whole
					// mailbox.
					foreach (string typPodmiotu in typy)
					{
						// Remembered so that the outer catch can tell whether the failure happened
						// while downloading for Podmiot 3. This changes the permission message.
						podmiot = typPodmiotu;
						try
						{
							PobierzTyp(k, stan, typPodmiotu);
						}
						catch (KsefBladOknaException ex)
						{
							Blad(ex.Message);
						}
					}
					// k.Eksportow is decremented on a 429 response, so the last-download time is
					// saved only when at least one export request was accepted.
					if (k.Eksportow > 0)
						KsefStan.ZapiszOstatniePobranie(skrzynka.Srodowisko, skrzynka.Nip, DateTime.Now);
				}
				catch (KsefPlikiTymczasoweException ex)
				{
					// Local file failures from PlikTymczasowy and PobierzCzesci get their own
					// message, separate from network errors.
					Blad("Skrzynka „" + skrzynka.NazwaSkrzynki + "”: nie można zapisać plików tymczasowych: " + (ex.Message ?? "").Trim().TrimEnd('.') + ".");
				}
				catch (Exception ex) when (ex is KsefApiException || ex is HttpRequestException || ex is TaskCanceledException || ex is WebException || ex is TimeoutException)
				{
					// A 429 response rethrown by PobierzTyp also lands here, so rate limiting
					// stops every remaining type of this mailbox.
					Blad(KomunikatBledu(skrzynka, ex, podmiot == Podmiot3));
				}
				catch (Exception ex)
				{
					Blad(KomunikatBleduLokalnego(skrzynka, ex.Message));
				}
				finally
				{
					// The session is closed before the lock is released. The session-close call is
					// made whenever a client was created, even if no type got as far as
					// authenticating.
					if (klient != null)
						klient.ZamknijSesjeAsync().GetAwaiter().GetResult();
					if (skrzynkaBlokada != null)
						skrzynkaBlokada.Dispose();
				}
			}

			private void PobierzTyp(KontekstSkrzynki k, KsefStan stan, string typ)
			{
				string podmiot = NazwaPodmiotu(typ);
				DateTime? ostatni = stan == null ? null : stan.OstatniEksportUtc(typ);
				// The limit is checked per subject type from the persisted UTC time. For example,
				// a last export at 10:07:30 local time gives 10:22:30, which is shown as "after
				// 10:23".
				if (ostatni.HasValue && DateTime.UtcNow - ostatni.Value < OdstepEksportow)
				{
					DateTime ostatniLokalny = ostatni.Value.ToLocalTime();
					DateTime mozliwe = ZaokraglijWGoreDoMinuty(ostatniLokalny.Add(OdstepEksportow));
					Raport($"  {podmiot}: ostatnie pobranie o {ostatniLokalny:HH:mm}, kolejne możliwe po {mozliwe:HH:mm} (zalecenie MF: nie częściej niż co 15 minut).");
					return;
				}
				// Authentication happens at most once per client, and only when a type gets past
				// the spacing check. A mailbox whose types are all throttled makes no
				// authentication call.
				if (!k.Klient.Uwierzytelniony)
					k.Klient.UwierzytelnijAsync(k.Skrzynka.Nip, k.Certyfikat).GetAwaiter().GetResult();
				// Kept so that a new checkpoint is written only when it does not move backwards.
				string punktKontrolny = stan == null ? null : stan.PunktKontrolny(typ);
				// An explicit start is converted from local time to UTC. Otherwise
				// PoczatekDomyslny returns the stored checkpoint or the mailbox start date.
				string from = k.ZakresOd.HasValue ? DataUtc(k.ZakresOd.Value.ToUniversalTime()) : PoczatekDomyslny(k.Skrzynka, stan, typ);
				// A null end means "up to now". In that case KSeF limits the window through
				// RestrictToPermanentStorageHwmDate.
				string kres = k.ZakresDo.HasValue ? DataUtc(k.ZakresDo.Value.ToUniversalTime()) : null;
				// An explicit end at or before the start yields no export request at all.
				if (kres != null && DataKsef(kres) <= DataKsef(from))
				{
					Raport("  Brak nowych faktur.");
					return;
				}
				int eksportow = 0;
				bool uzgodniono = false;
				bool zPrzejsciowym = false;
				// The last accepted export time, used to restore the persisted value when KSeF
				// answers 429.
				DateTime? biezacyEksportUtc = ostatni;
				for (; ; )
				{
					DateTimeOffset fromData = DataKsef(from);
					// With no end: if the start is older than 90 days, the window ends at start +
					// 90 days, otherwise it stays open. With an end: the window ends at start + 90
					// days only if the span exceeds 90 days. For example, start at day 0 and end
					// at day 120 give a window ending at day 90, and the next pass starts from the
					// checkpoint.
					string to = kres == null ? (fromData < DateTimeOffset.UtcNow.AddDays(-DniOkna) ? DataUtc(fromData.UtcDateTime.AddDays(DniOkna)) : null) : (DataKsef(kres) - fromData > TimeSpan.FromDays(DniOkna) ? DataUtc(fromData.UtcDateTime.AddDays(DniOkna)) : kres);
					Raport($"  {podmiot}: faktury od {fromData.LocalDateTime:dd.MM.yyyy HH:mm}");

					byte[] klucz;
					byte[] iv;
					KsefEksportOdpowiedz utworzony;
					KsefEksportStatusOdpowiedz status;
					for (; ; )
					{
						// A new 32-byte key and 16-byte IV are drawn for every request. They are
						// passed, together with the current MF key, to InformacjaOSzyfrowaniu to
						// build the request's encryption section. The same pair is later used to
						// decrypt every part of that package.
						klucz = KsefSzyfrowanie.LosoweBajty(32);
						iv = KsefSzyfrowanie.LosoweBajty(16);
						KsefEksportZadanie zadanie = new KsefEksportZadanie
						{
							Encryption = KsefSzyfrowanie.InformacjaOSzyfrowaniu(klucz, iv, KluczMf(k, zPrzejsciowym)),
							OnlyMetadata = false,
							CompressionType = KompresjaZip,
							Filters = new KsefFiltrFaktur
							{
								SubjectType = typ,
								DateRange = new KsefZakresDat { DateType = TypDatyPermanentStorage, From = from, To = to, RestrictToPermanentStorageHwmDate = true }
							}
						};
						// Reset right after the key is chosen, so that a refreshed key is fetched
						// only for the single retry.
						zPrzejsciowym = false;
						DateTime biezacy = DateTime.UtcNow;
						// Saved before sending, so a request that fails in any way other than 429
						// still counts toward the 15-minute spacing on the next run.
						KsefStan.ZapiszOstatniEksport(k.Skrzynka.Srodowisko, k.Skrzynka.Nip, typ, biezacy);
						eksportow++;
						k.Eksportow++;
						try
						{
							utworzony = k.Klient.EksportujAsync(zadanie).GetAwaiter().GetResult();
						}
						catch (KsefApiException ex) when (ex.StatusHttp == 429)
						{
							// On 429 the persisted time goes back to the previous accepted export,
							// or is removed when there was none. Both counters are also undone, so
							// the rejected request leaves no trace in the state.
							if (biezacyEksportUtc.HasValue)
								KsefStan.ZapiszOstatniEksport(k.Skrzynka.Srodowisko, k.Skrzynka.Nip, typ, biezacyEksportUtc.Value);
							else
								KsefStan.UsunOstatniEksport(k.Skrzynka.Srodowisko, k.Skrzynka.Nip, typ);
							eksportow--;
							k.Eksportow--;
							throw;
						}
						biezacyEksportUtc = biezacy;
						// Returns as soon as the status code differs from 100. A timeout throws a
						// window error instead.
						status = CzekajNaPaczke(k, utworzony.ReferenceNumber, podmiot);
						// Status 415 triggers one retry with the MF key fetched again, and only
						// while the export budget allows it. A second 415, or a 415 with the
						// budget used up, falls through to the non-200 check.
						if (status.Status.Code.Value == KodStatusuBladKlucza && !uzgodniono && eksportow < MaksEksportowNaTyp)
						{
							uzgodniono = true;
							zPrzejsciowym = true;
							continue;
						}
						break;
					}
					// Code 420 ends the type without touching the checkpoint, so the same start is
					// asked again next time.
					int kodEksportu = status.Status.Code.Value;
					if (kodEksportu == KodStatusuBrakDanych)
					{
						Raport("  Brak nowych faktur.");
						return;
					}
					// Any other final code, including a repeated 415, becomes a window error built
					// from the code, description and details.
					if (kodEksportu != KodStatusuGotowa)
						throw NiePrzygotowano(podmiot, status.Status);
					KsefPaczka paczka = status.Package;
					// Processing comes before the checkpoint update. If it throws, the checkpoint
					// stays where it was and the whole window is downloaded again later, with
					// already imported invoices skipped.
					PrzetworzPaczke(k, utworzony.ReferenceNumber, paczka, klucz, iv, podmiot);
					string do_ = PunktKontrolnyOkna(paczka, to);
					bool przyrost = false;
					// An explicit range that starts before the stored checkpoint never moves it
					// backwards. przyrost records whether it actually advanced.
					if (!string.IsNullOrWhiteSpace(do_) && (punktKontrolny == null || DataKsef(do_) >= DataKsef(punktKontrolny)))
					{
						KsefStan.ZapiszPunktKontrolny(k.Skrzynka.Srodowisko, k.Skrzynka.Nip, typ, do_);
						punktKontrolny = do_;
						przyrost = true;
						Raport($"  Faktury pobrane do {DataKsef(do_).LocalDateTime:dd.MM.yyyy HH:mm:ss}.");
					}
					// With no usable checkpoint from the package, there is no safe start for a
					// next window, so the type ends.
					if (string.IsNullOrWhiteSpace(do_))
						return;
					// Continues only if the package was truncated or the window was cut at an end
					// (to not null), and the new checkpoint is still before the requested end.
					// With no requested end, only the first two conditions count.
					bool resztaDoKres = (paczka.IsTruncated || to != null) && (kres == null || DataKsef(do_) < DataKsef(kres));
					if (!resztaDoKres)
						return;
					// When the budget is used up, the message depends on przyrost. An advanced
					// checkpoint lets the next run continue by itself, otherwise the user is told
					// to repeat with "Od" set to the reached point.
					if (eksportow >= MaksEksportowNaTyp)
					{
						Raport(przyrost
							? "  Pozostałe faktury zostaną pobrane przy kolejnym pobraniu."
							: $"  Pobrano okres do {DataKsef(do_).LocalDateTime:dd.MM.yyyy HH:mm} (najwyżej 2 paczki na pobranie). Pozostałą część zakresu pobierz ponownie, ustawiając „Od” na {DataKsef(do_).LocalDateTime:dd.MM.yyyy}.");
						return;
					}
					// The next window starts exactly at the checkpoint of the previous one.
					from = do_;
				}
			}

			/// <summary>Czeka az paczka bedzie gotowa (status inny niz 100), najwyzej <see cref="CzasNaEksport"/>.</summary>
			private KsefEksportStatusOdpowiedz CzekajNaPaczke(KontekstSkrzynki k, string numerReferencyjny, string podmiot)
			{
				// The timeout is checked only after a status call that still returned 100, so at
				// least one call is always made. The total wait can exceed 10 minutes by one poll
				// interval and one call.
				Stopwatch zegar = Stopwatch.StartNew();
				for (; ; )
				{
					KsefEksportStatusOdpowiedz status = k.Klient.StatusEksportuAsync(numerReferencyjny).GetAwaiter().GetResult();
					if (status.Status.Code.Value != KodStatusuWToku)
						return status;
					if (zegar.Elapsed >= CzasNaEksport)
						throw new KsefBladOknaException("  " + podmiot + ": KSeF nie przygotował paczki (brak gotowości po 10 min: " + KodOpis(status.Status) + ") - spróbuj ponownie później.");
					Thread.Sleep(OdstepStatusuEksportu);
				}
			}

			/// <summary>Klucz publiczny MF do szyfrowania klucza AES w eksporcie, zapamietany dla adresu API.</summary>
			private KsefKluczPublicznyMf KluczMf(KontekstSkrzynki k, bool odswiez)
			{
				KsefKluczPublicznyMf klucz;
				// Normally served from the cache for the API address. With odswiez set (after
				// status 415), the keys are downloaded again and the cache entry is replaced.
				if (!odswiez && _kluczeMf.TryGetValue(k.AdresApi, out klucz))
					return klucz;
				// The wrapping error has HTTP status 0, so KomunikatBledu handles it by its code
				// and other flags rather than as a 429 or 5xx response.
				klucz = KsefSzyfrowanie.WybierzKluczMf(k.Klient.PobierzKluczePubliczneAsync().GetAwaiter().GetResult());
				if (klucz == null)
					throw new KsefApiException(0, null, "brak ważnego klucza publicznego MF do szyfrowania (SymmetricKeyEncryption)", null, null);
				_kluczeMf[k.AdresApi] = klucz;
				return klucz;
			}

			/// <summary>Pobranie czesci, weryfikacja i import faktur z paczki.</summary>
			private void PrzetworzPaczke(KontekstSkrzynki k, string numerReferencyjny, KsefPaczka paczka, byte[] klucz, byte[] iv, string podmiot)
			{
				// Nothing is downloaded, and the method returns normally, so the caller still
				// advances the checkpoint.
				if (paczka.InvoiceCount == 0)
				{
					Raport("  Pobrano 0, nowych 0, pominięto już zaimportowanych 0.");
					return;
				}
				if (paczka.Parts == null || paczka.Parts.Count == 0)
					throw Uszkodzona(podmiot, "brak części paczki");
				// Every package gets its own folder under the shared temporary folder. The finally
				// block below removes it whatever the outcome.
				string katalog = Path.Combine(KatalogTymczasowyKsef, NazwaKatalogu(numerReferencyjny));
				string folderImportu = Path.Combine(katalog, "import");
				try
				{
					PlikTymczasowy(() => Directory.CreateDirectory(folderImportu));
					string plikZip = Path.Combine(katalog, "paczka.zip");
					// All parts end up in this single zip file. The archive is opened only after
					// every part has passed its hash check and been decrypted.
					PobierzCzesci(k, paczka, plikZip, katalog, klucz, iv, podmiot);

					List<KsefFakturaMetadane> nowe = new List<KsefFakturaMetadane>();
					int liczbaFaktur;
					int pominieteWPaczce = 0;
					List<string> pominiete = new List<string>();
					try
					{
						using (FileStream zip = new FileStream(plikZip, FileMode.Open, FileAccess.Read, FileShare.Read))
						using (ZipArchive archiwum = new ZipArchive(zip, ZipArchiveMode.Read))
						{
							// Entries are indexed case-insensitively by full name. When two
							// entries share a name, the first one wins.
							Dictionary<string, ZipArchiveEntry> wpisy = new Dictionary<string, ZipArchiveEntry>(StringComparer.OrdinalIgnoreCase);
							foreach (ZipArchiveEntry wpis in archiwum.Entries)
								if (!wpisy.ContainsKey(wpis.FullName))
									wpisy.Add(wpis.FullName, wpis);
							List<KsefFakturaMetadane> metadane = CzytajMetadane(wpisy, podmiot);
							liczbaFaktur = metadane.Count;
							// Collects the 8-character segment of every valid number and sorts
							// them. The first and last values bound the database query, so only
							// attachments in that span are loaded.
							List<string> datyWPaczce = metadane
								.Select(m => (m.KsefNumber ?? "").Trim())
								.Where(n => WzorzecNumeruKsef.IsMatch(n))
								.Select(n => n.Substring(11, 8))
								.OrderBy(d => d, StringComparer.Ordinal)
								.ToList();
							// An empty or invalid metadata list skips the database query. The
							// invalid numbers are rejected in the loop below.
							HashSet<string> juzWKsiedze = datyWPaczce.Count == 0
								? new HashSet<string>(StringComparer.OrdinalIgnoreCase)
								: ZaimportowaneNumery(datyWPaczce[0], datyWPaczce[datyWPaczce.Count - 1]);
							// Adds invoices imported earlier in this run, which the database query
							// could miss when they fall outside this package's span.
							juzWKsiedze.UnionWith(_zaimportowaneWPrzebiegu);
							Dictionary<string, ZipArchiveEntry> doImportu = new Dictionary<string, ZipArchiveEntry>(StringComparer.OrdinalIgnoreCase);
							foreach (KsefFakturaMetadane m in metadane)
							{
								// Weryfikacja przed uzyciem w sciezce pliku (archiwum KSeF pochodzi z Internetu).
								string ksefNumer = (m.KsefNumber ?? "").Trim();
								// A single invalid number rejects the whole package, before any
								// file is written.
								if (!WzorzecNumeruKsef.IsMatch(ksefNumer))
									throw Uszkodzona(podmiot, "nieprawidłowy numer KSeF w _metadata.json: " + ksefNumer);
								// A duplicate inside the same metadata file counts as skipped, so
								// it is imported only once.
								if (juzWKsiedze.Contains(ksefNumer) || doImportu.ContainsKey(ksefNumer))
								{
									// Juz w ksiedze albo zdublowany wpis w _metadata.json - poza importem.
									pominieteWPaczce++;
									pominiete.Add(ksefNumer);
									continue;
								}
								ZipArchiveEntry wpisFaktury;
								// The entry is looked up as the number plus ".xml" at the archive
								// root. A missing file ends the window without importing anything
								// from the package.
								if (!wpisy.TryGetValue(ksefNumer + ".xml", out wpisFaktury))
									throw new KsefBladOknaException("  " + podmiot + ": w paczce brak faktury " + ksefNumer + " - przerwano, spróbuj ponownie.");
								doImportu.Add(ksefNumer, wpisFaktury);
								nowe.Add(m);
							}
							// Three counts must agree: XML entries in the archive, non-null
							// metadata entries (skipped ones included), and invoiceCount. The
							// check runs before anything is extracted.
							int xmlW = archiwum.Entries.Count(w => w.FullName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase));
							if (xmlW != liczbaFaktur || paczka.InvoiceCount != liczbaFaktur)
								throw Uszkodzona(podmiot, "niezgodna liczba faktur: invoiceCount " + paczka.InvoiceCount.ToString() + ", " + PlikMetadanych + " " + liczbaFaktur.ToString() + ", plików XML " + xmlW.ToString());
							// New invoices go to folders numbered from 1 in metadata order.
							// ImportujFaktury relies on the same numbering when it imports folder
							// i + 1.
							for (int i = 0; i < nowe.Count; i++)
							{
								string ksef = nowe[i].KsefNumber.Trim();
								string folderFaktury = Path.Combine(folderImportu, (i + 1).ToString(CultureInfo.InvariantCulture));
								PlikTymczasowy(() => Directory.CreateDirectory(folderFaktury));
								Wypakuj(doImportu[ksef].Open, Path.Combine(folderFaktury, ksef + ".xml"), podmiot);
							}
						}
					}
					catch (Exception ex) when (ex is InvalidDataException || ex is IOException)
					{
						// Errors from reading the archive are reported as a damaged package, so
						// the window is fetched again.
						throw Uszkodzona(podmiot, ex.Message);
					}
					Raport($"  Pobrano {liczbaFaktur}, nowych {nowe.Count}, pominięto już zaimportowanych {pominieteWPaczce}.");
					if (pominiete.Count > 0)
					{
						StringBuilder lista = new StringBuilder("  Numery KSeF pominiętych faktur:");
						foreach (string ksef in pominiete)
							lista.Append(Environment.NewLine).Append("    ").Append(ksef);
						Raport(lista.ToString());
					}
					// Skipped invoices are added before the import, so they are counted even if
					// the import then fails.
					Pominietych += pominieteWPaczce;
					if (nowe.Count == 0)
						return;
					ImportujFaktury(nowe, folderImportu, podmiot);
				}
				finally
				{
					// Katalog roboczy paczki jest usuwany po jej przetworzeniu.
					try
					{
						// A folder that cannot be deleted is only written to the debug output.
						// UsunStareKatalogiTymczasowe removes it after 24 hours on a later run.
						if (Directory.Exists(katalog))
							Directory.Delete(katalog, true);
					}
					catch (Exception ex)
					{
						Debug.WriteLine("KSeF: nie usunieto katalogu tymczasowego " + katalog + ": " + ex.Message);
					}
				}
			}

			/// <summary>Import przez istniejaca sciezke Korespondencji Otrzymanej (jak import z folderu). Blad pojedynczej faktury nie przerywa importu pozostalych; na koncu zglaszany jest blad okna, aby okno zostalo pobrane ponownie. Inny blad albo niedostepna baza przerywa okno od razu.</summary>
			private void ImportujFaktury(List<KsefFakturaMetadane> faktury, string folderImportu, string podmiot)
			{
				int liczba = faktury.Count;
				int zaimportowane = 0;
				int niezaimportowane = 0;
				// Sent before the per-invoice imports. PostepJednejFaktury drops the importer's
				// own "Ilość plików" lines so this total is shown only once.
				Raport("Ilość plików: " + liczba.ToString());
				for (int i = 0; i < liczba; i++)
				{
					KsefFakturaMetadane metadane = faktury[i];
					string ksef = metadane.KsefNumber.Trim();
					try
					{
						// Each invoice is imported from its own folder as a separate call, so one
						// failing file does not stop the others.
						_otrzymana.importujZfolderu(_konfiguracja, new PostepJednejFaktury(_progress, ksef + ".xml", i + 1, liczba), Path.Combine(folderImportu, (i + 1).ToString(CultureInfo.InvariantCulture)), false);
					}
					catch (Exception ex)
					{
						// A failure other than InfoException or ErrorException, or one after which
						// the database cannot be reached, ends the window at once. The message
						// includes how many invoices were already imported.
						if (!(ex is InfoException || ex is ErrorException) || !BazaDostepna())
							throw new KsefBladOknaException(string.Format("  {0}: {1} Zaimportowano {2} z {3} nowych faktur. Faktury z tego okna zostaną pobrane ponownie (zaimportowane wcześniej zostaną pominięte).", podmiot, PrzyczynaBleduImportu(ex.Message), zaimportowane, liczba), ex);
						niezaimportowane++;
						Raport(LiniaNieudanejFaktury(metadane, ex));
						continue;
					}
					zaimportowane++;
					Nowych++;
					// Recorded only after a successful import, so a failed invoice is tried again
					// in a later window.
					_zaimportowaneWPrzebiegu.Add(ksef);
				}
				// Thrown after every invoice has been attempted, so the caller does not advance
				// the checkpoint and the window is repeated.
				if (niezaimportowane > 0)
					throw new KsefBladOknaException(string.Format("  {0}: nie zaimportowano {1} z {2} nowych faktur (zaimportowano {3}). Faktury z tego okna zostaną pobrane ponownie (zaimportowane wcześniej zostaną pominięte, niezaimportowane - ponowione). Jeśli błąd faktury się powtarza, zarejestruj ją ręcznie i dołącz jej plik XML z Aplikacji Podatnika KSeF (nazwa pliku = numer KSeF) - kolejne pobrania ją pominą.", podmiot, niezaimportowane, liczba, zaimportowane));
			}

			/// <summary>Proba nowego polaczenia z baza: odroznia blad jednej faktury od utraty polaczenia z baza.</summary>
			private static bool BazaDostepna()
			{
				try
				{
					// Pooling is turned off so the check opens a new physical connection instead
					// of reusing a pooled one that may already be broken. Any exception counts as
					// unavailable.
					SqlConnectionStringBuilder polaczenie = new SqlConnectionStringBuilder(new Sekretariat.Base.Conf().Polaczenie()) { Pooling = false };
					using (SqlConnection polaczenieSql = new SqlConnection(polaczenie.ConnectionString))
					using (SqlCommand proba = new SqlCommand("SELECT 1", polaczenieSql))
					{
						polaczenieSql.Open();
						proba.ExecuteScalar();
					}
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}

			/// <summary>Wiersz rejestru o fakturze, ktorej nie zaimportowano: numer, sprzedawca, numer KSeF i przyczyna bledu.</summary>
			private static string LiniaNieudanejFaktury(KsefFakturaMetadane m, Exception ex)
			{
				// Falls back to fixed texts when the invoice number or the seller's NIP is
				// missing. A seller name is shown only together with a NIP.
				string numer = string.IsNullOrWhiteSpace(m.InvoiceNumber) ? "bez numeru" : m.InvoiceNumber.Trim();
				string nadawca = m.Seller != null && !string.IsNullOrWhiteSpace(m.Seller.Nip)
					? (string.IsNullOrWhiteSpace(m.Seller.Name) ? "NIP " + m.Seller.Nip.Trim() : m.Seller.Name.Trim() + " (NIP " + m.Seller.Nip.Trim() + ")")
					: "nieznanego sprzedawcy";
				// Line breaks and their surrounding spaces are folded into single spaces, and the
				// final period is dropped so the sentence ends with exactly one period. For
				// example, "A.\r\n  B." becomes "A. B".
				string przyczyna = Regex.Replace(PrzyczynaBleduImportu(ex.Message), @"\s*\r?\n\s*", " ").Trim().TrimEnd('.');
				return "  Nie zaimportowano faktury " + numer + " od " + nadawca + ", numer KSeF " + m.KsefNumber.Trim() + ": " + przyczyna + ".";
			}

			/// <summary>Pobranie, sprawdzenie skrotu i odszyfrowanie czesci do wspolnego archiwum; niezgodny skrot to blad paczki.</summary>
			private void PobierzCzesci(KontekstSkrzynki k, KsefPaczka paczka, string plikZip, string katalog, byte[] klucz, byte[] iv, string podmiot)
			{
				FileStream zip = null;
				// CreateNew makes a leftover zip file in the same folder a temporary-file error
				// instead of silently appending to it.
				PlikTymczasowy(() => { zip = new FileStream(plikZip, FileMode.CreateNew, FileAccess.Write); });
				using (zip)
				{
					// Null parts are ignored and the rest are handled in OrdinalNumber order.
					// Decryption appends to one stream, so order determines the archive content.
					foreach (KsefCzescPaczki przedzial in paczka.Parts.Where(c => c != null).OrderBy(c => c.OrdinalNumber))
					{
						string plikCzesci = Path.Combine(katalog, "czesc-" + przedzial.OrdinalNumber.ToString(CultureInfo.InvariantCulture) + ".aes");
						FileStream strumienCzesci = null;
						// Each encrypted part is written to its own file before any decryption.
						// The string returned by the download is compared with EncryptedPartHash.
						PlikTymczasowy(() => { strumienCzesci = new FileStream(plikCzesci, FileMode.Create, FileAccess.Write); });
						string skrot;
						using (strumienCzesci)
							skrot = k.Klient.PobierzCzescAsync(przedzial, strumienCzesci).GetAwaiter().GetResult();
						// A hash mismatch ends the window before the part is decrypted.
						if (!TenSamSkrot(skrot, przedzial.EncryptedPartHash))
							throw Uszkodzona(podmiot, "niezgodna suma SHA-256 części " + przedzial.OrdinalNumber.ToString());
						// Decryption failures mean the package is damaged, while file access
						// failures are reported as local temporary-file problems.
						try
						{
							using (FileStream czesc = new FileStream(plikCzesci, FileMode.Open, FileAccess.Read, FileShare.Read))
								KsefSzyfrowanie.OdszyfrujAes(czesc, zip, klucz, iv);
						}
						catch (CryptographicException ex)
						{
							throw Uszkodzona(podmiot, "błąd odszyfrowania części " + przedzial.OrdinalNumber.ToString() + ": " + ex.Message.Trim().TrimEnd('.'));
						}
						catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
						{
							// Problem z plikiem lokalnym, nie z paczka.
							throw new KsefPlikiTymczasoweException(ex.Message, ex);
						}
						// A part file that cannot be deleted is left behind for the removal of the
						// whole folder.
						try { File.Delete(plikCzesci); } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) { }
					}
				}
			}

			/// <summary>Rozpakowanie pojedynczego pliku faktury z archiwum paczki.</summary>
			private static void Wypakuj(Func<Stream> otworzWpis, string plik, string podmiot)
			{
				FileStream cel = null;
				// CreateNew fails if the file already exists, and that failure is reported as a
				// temporary-file error.
				PlikTymczasowy(() => { cel = new FileStream(plik, FileMode.CreateNew, FileAccess.Write); });
				try
				{
					Stream wpis;
					// Failures when opening or reading the entry point to the archive and count as
					// a damaged package. Write failures are wrapped by PlikTymczasowy as local
					// errors instead.
					try { wpis = otworzWpis(); }
					catch (Exception ex) when (ex is InvalidDataException || ex is IOException) { throw Uszkodzona(podmiot, ex.Message); }
					using (wpis)
					{
						byte[] bufor = new byte[81920];
						for (; ; )
						{
							int odczyt;
							try { odczyt = wpis.Read(bufor, 0, bufor.Length); }
							catch (Exception ex) when (ex is InvalidDataException || ex is IOException) { throw Uszkodzona(podmiot, ex.Message); }
							if (odczyt <= 0)
								break;
							// Only the bytes actually read in this pass are written. The buffer is
							// reused for every chunk.
							PlikTymczasowy(() => cel.Write(bufor, 0, odczyt));
						}
					}
					PlikTymczasowy(() => cel.Flush());
				}
				finally
				{
					// Closing errors are ignored. An incomplete file still fails later when it is
					// imported or counted.
					try { cel.Dispose(); } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) { }
				}
			}

			/// <summary>Komunikat bledu importu bez zdan o folderze importu.</summary>
			private static string PrzyczynaBleduImportu(string komunikat)
			{
				string przyczyna = komunikat ?? "";
				// Removes the importer's sentences about files left in the import folder, since
				// the import folder here is temporary and is deleted after the package.
				foreach (string zdanie in ZdaniaOFolderzeImportu)
					przyczyna = przyczyna.Replace(zdanie, "");
				return przyczyna.Trim();
			}

			private static List<KsefFakturaMetadane> CzytajMetadane(Dictionary<string, ZipArchiveEntry> wpisy, string podmiot)
			{
				ZipArchiveEntry plik;
				// A missing metadata file, invalid JSON, or a document without an invoice list all
				// count as a damaged package.
				if (!wpisy.TryGetValue(PlikMetadanych, out plik))
					throw Uszkodzona(podmiot, "brak pliku " + PlikMetadanych);
				KsefMetadanePaczki metadane;
				try
				{
					using (StreamReader czytnik = new StreamReader(plik.Open(), Encoding.UTF8))
						metadane = JsonConvert.DeserializeObject<KsefMetadanePaczki>(czytnik.ReadToEnd(), KsefApiKlient.UstawieniaJson);
				}
				catch (JsonException ex)
				{
					throw Uszkodzona(podmiot, PlikMetadanych + ": " + ex.Message.Trim().TrimEnd('.'));
				}
				if (metadane == null || metadane.Invoices == null)
					throw Uszkodzona(podmiot, PlikMetadanych + " bez listy invoices");
				// Null entries are dropped and the rest are ordered by PermanentStorageDate.
				// Unparsable dates sort last, and entries with equal dates keep their file order.
				List<KsefFakturaMetadane> faktury = metadane.Invoices
					.Where(m => m != null)
					.OrderBy(m =>
					{
						DateTimeOffset data;
						return DateTimeOffset.TryParse(m.PermanentStorageDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out data) ? data : DateTimeOffset.MaxValue;
					})
					.ToList();
				return faktury;
			}

			private static bool TenSamSkrot(string obliczony, string oczekiwany)
			{
				try
				{
					// Compares the decoded bytes, not the strings. An empty expected value or
					// invalid Base64 on either side counts as a mismatch.
					return !string.IsNullOrWhiteSpace(oczekiwany) && Convert.FromBase64String(obliczony).SequenceEqual(Convert.FromBase64String(oczekiwany.Trim()));
				}
				catch (FormatException)
				{
					return false;
				}
			}

			/// <summary>Operacja na pliku tymczasowym: bledy lokalne (dostep, zapis, sciezka) zamieniane na <see cref="KsefPlikiTymczasoweException"/>, zglaszany w <see cref="PobierzSkrzynke"/> osobnym komunikatem.</summary>
			private static void PlikTymczasowy(Action akcja)
			{
				try
				{
					// Only these four local exception types are converted. Anything else passes
					// through unchanged.
					akcja();
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is NotSupportedException || ex is System.Security.SecurityException)
				{
					throw new KsefPlikiTymczasoweException(ex.Message, ex);
				}
			}

			private static KsefBladOknaException Uszkodzona(string podmiot, string opis)
			{
				// The two leading spaces match the indentation of the other per-type lines, and
				// trimming the final period avoids a double period before the closing bracket.
				return new KsefBladOknaException("  " + podmiot + ": paczka z KSeF uszkodzona (" + (opis ?? "").Trim().TrimEnd('.') + ") - spróbuj ponownie.");
			}

			private static KsefBladOknaException NiePrzygotowano(string podmiot, KsefStatusInfo status)
			{
				return new KsefBladOknaException("  " + podmiot + ": KSeF nie przygotował paczki (" + KodOpis(status) + ") - spróbuj ponownie później.");
			}

			private static string KodOpis(KsefStatusInfo status)
			{
				string szczegoly = status.Details == null ? null : string.Join("; ", status.Details.Where(d => !string.IsNullOrWhiteSpace(d)));
				// Joins the code, description and details with spaces, leaving out empty parts and
				// trailing periods. For example, code 100 with description "W toku." and no
				// details gives "100 W toku".
				return string.Join(" ", new[] { status.Code == null ? null : status.Code.Value.ToString(CultureInfo.InvariantCulture), status.Description, szczegoly }.Where(c => !string.IsNullOrWhiteSpace(c)).Select(c => c.Trim().TrimEnd('.')));
			}

			/// <summary>Nazwa katalogu roboczego paczki: numer referencyjny ze znakami zakazanymi zamienionymi na "_"; gdy zostaja inne znaki niz litery, cyfry i "-", nazwa losowa.</summary>
			private static string NazwaKatalogu(string numerReferencyjny)
			{
				char[] zle = Path.GetInvalidFileNameChars();
				string bez = new string(numerReferencyjny.Select(c => zle.Contains(c) ? '_' : c).ToArray());
				// Any replaced character also makes the name fail the check, so a reference number
				// containing a forbidden character always gets a random "eksport-" name. For
				// example, "A/B" becomes "A_B", which the underscore sends to the random branch.
				return bez.Length == 0 || !bez.All(c => char.IsLetterOrDigit(c) || c == '-') ? "eksport-" + Guid.NewGuid().ToString("N") : bez;
			}
		}

		/// <summary>Dane skrzynki na czas jednego przebiegu pobierania.</summary>
		private sealed class KontekstSkrzynki
		{
			public KontekstSkrzynki(KsefSkrzynkaData skrzynka, KsefCertyfikat certyfikat, string adresApi)
			{
				Skrzynka = skrzynka;
				Certyfikat = certyfikat;
				AdresApi = adresApi;
			}

			public KsefSkrzynkaData Skrzynka { get; private set; }
			public KsefCertyfikat Certyfikat { get; private set; }
			public string AdresApi { get; private set; }
			/// <summary>
			/// Set only after the lock is taken. Eksportow adds up the export requests of all
			/// subject types for this mailbox.
			/// </summary>
			public KsefApiKlient Klient { get; set; }
			public int Eksportow { get; set; }
			public DateTime? ZakresOd { get; set; }
			public DateTime? ZakresDo { get; set; }
		}


		/// <summary>Czyta certyfikat ze skrzynki i sprawdza, czy mozna z niego korzystac dzis. Bledy to komunikaty dla uzytkownika.</summary>
		internal static KsefCertyfikat SprawdzCertyfikat(KsefSkrzynkaData skrzynka)
		{
			// Every rejection is an InfoException. PobierzSkrzynke logs it as a single error and
			// skips the mailbox before any network call.
			KsefCertyfikat certyfikat = KsefCertyfikat.ZeSkrzynki(skrzynka);
			if (certyfikat == null)
				throw new InfoException("Skrzynka „" + skrzynka.NazwaSkrzynki + "”: brak certyfikatu albo klucz nieczytelny - wczytaj certyfikat ponownie w Parametrach.");
			DateTime teraz = DateTime.Now;
			if (certyfikat.WaznyDo <= teraz)
				throw new InfoException(string.Format("Skrzynka „{0}”: certyfikat wygasł {1:dd.MM.yyyy} - pominięto.", skrzynka.NazwaSkrzynki, certyfikat.WaznyDo));
			// A certificate whose start lies in the future by no more than CertificateTimeBuffer
			// is still accepted.
			if (certyfikat.WaznyOd > teraz.Add(KsefPodpisXades.CertificateTimeBuffer))
				throw new InfoException(string.Format("Skrzynka „{0}”: certyfikat ważny od {1:dd.MM.yyyy} - pominięto.", skrzynka.NazwaSkrzynki, certyfikat.WaznyOd));
			return certyfikat;
		}

		/// <summary>Opis bledu polaczenia z KSeF dla rejestru: ograniczenie liczby zapytan (429), niedostepnosc KSeF, proxy, odrzucone uwierzytelnienie, brak uprawnienia.</summary>
		internal static string KomunikatBledu(KsefSkrzynkaData skrzynka, Exception ex, bool podmiot3)
		{
			string nazwa = skrzynka.NazwaSkrzynki;
			// The checks run in order, so a 429 is reported as rate limiting before any other
			// rule, and 5xx responses come before the KSeF-origin check.
			if (ex is KsefApiException k)
			{
				if (k.StatusHttp == 429)
				{
					// Czas z Retry-After (domyslnie 60 s), zaokraglony w gore do minuty.
					DateTime teraz = DateTime.Now;
					// For example, at 10:15:20 with Retry-After of 90 seconds the time becomes
					// 10:16:50, shown as 10:17. The date is added only when that time falls on
					// another day.
					DateTime mozliwe = ZaokraglijWGoreDoMinuty(teraz.AddSeconds(k.RetryAfterSekund ?? 60));
					string kiedy = mozliwe.Date == teraz.Date ? mozliwe.ToString("HH:mm") : mozliwe.ToString("dd.MM.yyyy HH:mm");
					return "Skrzynka „" + nazwa + "”: KSeF ogranicza liczbę zapytań - spróbuj po " + kiedy + ".";
				}
				// Status 0 with a code of 500 or more covers a KSeF error code that came without
				// an HTTP error. 2xx to 4xx responses that did not come from KSeF are reported as
				// a connection problem.
				if (k.StatusHttp >= 500)
					return BrakPolaczenia(skrzynka, k.Message);
				if (k.StatusHttp == 0 && k.Kod >= 500)
					return BrakPolaczenia(skrzynka, "KSeF chwilowo niedostępny (" + k.KodOpisSzczegoly + ") - spróbuj ponownie");
				if (k.StatusHttp == 407)
					return BrakPolaczenia(skrzynka, k.Message + " - serwer proxy wymaga uwierzytelnienia");
				if (k.StatusHttp >= 200 && k.StatusHttp < 500 && !k.OdpowiedzKsef)
					return BrakPolaczenia(skrzynka, k.Message + " (odpowiedź nie pochodzi z KSeF)");
				if (k.StatusHttp >= 200 && k.StatusHttp < 300)
					return KomunikatOgolny(skrzynka, k.Message);
				if (k.Uwierzytelnienie)
					return "Skrzynka „" + nazwa + "”: KSeF odrzucił uwierzytelnienie: " + k.KodOpisSzczegoly + ".";
				if (k.StatusHttp == 403 || k.Kod == 21181)
					return "Skrzynka „" + nazwa + "”: certyfikat nie ma w KSeF uprawnienia do pobierania faktur w kontekście NIP " + skrzynka.Nip + (podmiot3 ? " jako Podmiot 3" : "") + ".";
				return KomunikatOgolny(skrzynka, k.Message);
			}
			// Other exceptions report their innermost message, except TaskCanceledException, which
			// always gets the timeout text.
			Exception glebokosc = ex;
			while (glebokosc.InnerException != null) glebokosc = glebokosc.InnerException;
			string opis = ex is TaskCanceledException ? "przekroczono czas oczekiwania na odpowiedź" : glebokosc.Message;
			return BrakPolaczenia(skrzynka, opis);
		}

		private static string BrakPolaczenia(KsefSkrzynkaData skrzynka, string komunikat)
		{
			return "Skrzynka „" + skrzynka.NazwaSkrzynki + "”: brak połączenia z KSeF (" + skrzynka.Srodowisko + "): " + (komunikat ?? "").Trim().TrimEnd('.') + ".";
		}

		internal static string KomunikatOgolny(KsefSkrzynkaData skrzynka, string opis)
		{
			return "Skrzynka „" + skrzynka.NazwaSkrzynki + "”: KSeF zwrócił błąd: " + (opis ?? "").Trim().TrimEnd('.') + ".";
		}

		internal static string KomunikatBleduLokalnego(KsefSkrzynkaData skrzynka, string opis)
		{
			return "Skrzynka „" + skrzynka.NazwaSkrzynki + "”: błąd: " + (opis ?? "").Trim().TrimEnd('.') + ".";
		}

		/// <summary>Zaokraglenie w gore do pelnej minuty; chwila rowna pelnej minucie zostaje bez zmian.</summary>
		internal static DateTime ZaokraglijWGoreDoMinuty(DateTime chwila)
		{
			// For example, 10:16:50 becomes 10:17:00, and 10:17:00 is returned unchanged. The Kind
			// of the input is kept.
			long reszta = chwila.Ticks % TimeSpan.TicksPerMinute;
			return reszta == 0 ? chwila : new DateTime(chwila.Ticks - reszta + TimeSpan.TicksPerMinute, chwila.Kind);
		}

		/// <summary>Data UTC w formacie KSeF (ISO 8601 z milisekundami i "Z").</summary>
		internal static string DataUtc(DateTime utc)
		{
			// The "Z" is written literally, so the caller must pass a value already in UTC.
			return utc.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
		}

		/// <summary>Zapytanie o metadane z ostatniej doby: sprawdza uwierzytelnienie i uprawnienie do pobierania faktur, niczego nie pobiera.</summary>
		public static string SprawdzPolaczenie(KsefSkrzynkaData skrzynka)
		{
			// The NIP and environment are checked before any network call. The metadata queries
			// cover only the last day and download no invoice.
			if (skrzynka == null) throw new ArgumentNullException("skrzynka");
			if (!KsefSkrzynkaData.NipPoprawny(skrzynka.Nip))
				throw new InfoException("Nieprawidłowy NIP (10 cyfr z prawidłową sumą kontrolną).");
			if (Array.IndexOf(KsefSkrzynkaData.Srodowiska, skrzynka.Srodowisko) < 0)
				throw new InfoException("Wybierz środowisko KSeF z listy.");
			KsefApiKlient klient = null;
			KsefCertyfikat certyfikat = null;
			bool podmiot3 = false;
			try
			{
				certyfikat = SprawdzCertyfikat(skrzynka);
				klient = new KsefApiKlient(skrzynka.AdresApi);
				klient.UwierzytelnijAsync(skrzynka.Nip, certyfikat).GetAwaiter().GetResult();
				klient.ZapytanieOMetadaneAsync(FiltrSprawdzenia(Podmiot2)).GetAwaiter().GetResult();
				if (skrzynka.PobierajPodmiot3)
				{
					podmiot3 = true;
					klient.ZapytanieOMetadaneAsync(FiltrSprawdzenia(Podmiot3)).GetAwaiter().GetResult();
				}
			}
			catch (InfoException) when (certyfikat == null)
			{
				throw;
			}
			catch (Exception ex) when (ex is KsefApiException || ex is HttpRequestException || ex is TaskCanceledException || ex is WebException || ex is TimeoutException)
			{
				throw new InfoException(KomunikatBledu(skrzynka, ex, podmiot3));
			}
			catch (Exception ex)
			{
				throw new InfoException(KomunikatBleduLokalnego(skrzynka, ex.Message));
			}
			finally
			{
				if (klient != null)
					klient.ZamknijSesjeAsync().GetAwaiter().GetResult();
			}
			// Reached only after every query succeeded, so the message states the permission as
			// granted.
			return "Połączenie z KSeF (" + skrzynka.Srodowisko + ") poprawne. NIP " + skrzynka.Nip + ", certyfikat: " + certyfikat.Podmiot + ", " +
				string.Format("ważny do {0:dd.MM.yyyy}. Uprawnienie do pobierania faktur: tak", certyfikat.WaznyDo) +
				(skrzynka.PobierajPodmiot3 ? " (Podmiot 2, Podmiot 3)" : "") + ". Adres IP widziany przez KSeF: " + klient.ClientIp + ".";
		}

		/// <summary>
		/// There is no end date, so the query covers the last 24 hours up to now.
		/// </summary>
		private static KsefFiltrFaktur FiltrSprawdzenia(string typPodmiotu)
		{
			return new KsefFiltrFaktur
			{
				SubjectType = typPodmiotu,
				DateRange = new KsefZakresDat { DateType = TypDatyPermanentStorage, From = DataUtc(DateTime.UtcNow.AddDays(-1)) }
			};
		}

		/// <summary>Poczatek przedzialu: punkt kontrolny, a bez niego data poczatkowa pobierania skrzynki (parametr skrzynki KSeF).</summary>
		internal static string PoczatekDomyslny(KsefSkrzynkaData skrzynka, KsefStan stan, string typPodmiotu)
		{
			// The stored checkpoint string is returned as it is. Without one, the mailbox start
			// date is taken as local midnight and converted to UTC; in a UTC+1 zone, for example,
			// it becomes 23:00 of the previous day.
			string punkt = stan == null ? null : stan.PunktKontrolny(typPodmiotu);
			if (punkt == null)
			{
				DateTime od = DateTime.SpecifyKind(skrzynka.PobierajOd.Date, DateTimeKind.Local);
				punkt = DataUtc(od.ToUniversalTime());
			}
			return punkt;
		}

		/// <summary>Poczatek przedzialu w czasie lokalnym.</summary>
		public static DateTime? PoczatekPobierania(KsefSkrzynkaData skrzynka, KsefStan stan, string typPodmiotu)
		{
			DateTimeOffset start;
			// Returns null when the stored checkpoint cannot be parsed as a date.
			return DateTimeOffset.TryParse(PoczatekDomyslny(skrzynka, stan, typPodmiotu), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out start) ? start.LocalDateTime : (DateTime?)null;
		}

		/// <summary>Nowy punkt kontrolny okna: dla paczki obcietej - lastPermanentStorageDate, inaczej permanentStorageHwmDate, nie pozniej niz koniec okna.</summary>
		internal static string PunktKontrolnyOkna(KsefPaczka paczka, string to)
		{
			// For a truncated package, a missing last date gives null, and PobierzTyp then stops
			// the type.
			if (paczka.IsTruncated)
				return string.IsNullOrWhiteSpace(paczka.LastPermanentStorageDate) ? null : paczka.LastPermanentStorageDate;
			// For an open window the HWM date is returned as it is, or null when absent. For a cut
			// window the earlier of HWM and the window end is taken; for example, an end at day 90
			// with HWM at day 95 gives day 90.
			string stabilny = string.IsNullOrWhiteSpace(paczka.PermanentStorageHwmDate) ? null : paczka.PermanentStorageHwmDate;
			if (to == null) return stabilny;
			if (stabilny != null && DataKsef(stabilny) < DataKsef(to))
				return stabilny;
			// Brak HWM albo HWM nie wczesniej niz koniec okna - koniec okna.
			return to;
		}

		private static string NazwaPodmiotu(string typPodmiotu)
		{
			return typPodmiotu == Podmiot3 ? "Podmiot 3" : "Podmiot 2 (nabywca)";
		}

		/// <summary>Pobieranie dla wszystkich aktywnych skrzynek KSeF.</summary>
		public static void Pobierz(KorespondencjaOtrzymanaClass otrzymana, Konfiguracja konfiguracja, IProgress<ProgressClass> progress)
		{
			// The default API address is the mailbox's own AdresApi.
			Pobierz(otrzymana, konfiguracja, progress, null, skrzynka => skrzynka.AdresApi);
		}

		/// <summary>Pobieranie dla skrzynek z listy, kazda z wlasnym zakresem dat.</summary>
		/// <param name="zakresy">Skrzynki i zakresy dat; nieaktywne i nieczytelne skrzynki sa pomijane.</param>
		public static void Pobierz(KorespondencjaOtrzymanaClass otrzymana, Konfiguracja konfiguracja, IProgress<ProgressClass> progress, IList<KsefZakresPobierania> zakresy)
		{
			if (zakresy == null) throw new ArgumentNullException("zakresy");
			Pobierz(otrzymana, konfiguracja, progress, zakresy, skrzynka => skrzynka.AdresApi);
		}

		internal static void Pobierz(KorespondencjaOtrzymanaClass otrzymana, Konfiguracja konfiguracja, IProgress<ProgressClass> progress, Func<KsefSkrzynkaData, string> adresApi)
		{
			Pobierz(otrzymana, konfiguracja, progress, null, adresApi);
		}

		internal static void Pobierz(KorespondencjaOtrzymanaClass otrzymana, Konfiguracja konfiguracja, IProgress<ProgressClass> progress, IList<KsefZakresPobierania> zakresy, Func<KsefSkrzynkaData, string> adresApi)
		{
			if (otrzymana == null) throw new ArgumentNullException("otrzymana");
			if (konfiguracja == null) throw new ArgumentNullException("konfiguracja");
			if (adresApi == null) throw new ArgumentNullException("adresApi");
			// Cleanup runs before any check, so it happens even when the run is then stopped.
			UsunStareKatalogiTymczasowe();
			// Bez folderu zalacznikow (przy wylaczonym zapisie zalacznikow w bazie) faktur nie mozna zapisac.
			try
			{
				// Only an InfoException is replaced by the specific message, and this happens
				// before any mailbox or KSeF call.
				ImportFolderZalacznikow.FolderDocelowy(konfiguracja);
			}
			catch (InfoException)
			{
				throw new InfoException("Pobieranie z KSeF przerwane: zapisywanie załączników w bazie danych jest wyłączone, a folder załączników nie jest ustawiony." + Environment.NewLine + "Uzupełnij „Folder załączników” w Parametrach (Załączniki).");
			}
			List<KeyValuePair<KsefSkrzynkaData, KsefZakresPobierania>> skrzynki = new List<KeyValuePair<KsefSkrzynkaData, KsefZakresPobierania>>();
			// Without ranges, every active mailbox is taken with an open range. With ranges, each
			// entry is loaded by id, unreadable or inactive mailboxes are skipped, and a mailbox
			// listed twice is processed twice.
			if (zakresy == null)
			{
				foreach (KsefSkrzynkaData skrzynka in AktywneSkrzynki())
					skrzynki.Add(new KeyValuePair<KsefSkrzynkaData, KsefZakresPobierania>(skrzynka, null));
			}
			else
			{
				foreach (KsefZakresPobierania zakres in zakresy)
				{
					KsefSkrzynkaData skrzynka;
					try { skrzynka = new KsefSkrzynkaData(zakres.SkrzynkaId); }
					catch (InfoException) { continue; }
					if (skrzynka.Aktywna)
						skrzynki.Add(new KeyValuePair<KsefSkrzynkaData, KsefZakresPobierania>(skrzynka, zakres));
				}
			}
			if (skrzynki.Count == 0)
				throw new InfoException(KomunikatBrakAktywnychSkrzynek);
			// One run object for all mailboxes, so counters, the MF key cache and the set of
			// imported numbers carry over from one mailbox to the next.
			PrzebiegPobierania przebieg = new PrzebiegPobierania(otrzymana, konfiguracja, progress, adresApi);
			foreach (KeyValuePair<KsefSkrzynkaData, KsefZakresPobierania> pozycja in skrzynki)
				przebieg.PobierzSkrzynke(pozycja.Key, pozycja.Value == null ? null : pozycja.Value.Od, pozycja.Value == null ? null : pozycja.Value.Do);
			przebieg.Raport(string.Format("KSeF: skrzynek {0}, nowych faktur {1}, pominiętych {2}, błędów {3}.", skrzynki.Count, przebieg.Nowych, przebieg.Pominietych, przebieg.Bledow));
		}

		/// <summary>Katalog roboczy programu w systemowym katalogu tymczasowym - jedno miejsce dla calego programu, bez koniecznosci wpisywania w parametrach programu.</summary>
		private static string KatalogTymczasowyKsef
		{
			// Built from the current user's temporary path on every call.
			get { return Path.Combine(Path.GetTempPath(), "Sekretariat", "KSeF"); }
		}

		/// <summary>Usuwa katalogi robocze starsze niz doba (utworzone i ostatnio zmienione), pozostale po przerwanym przebiegu; bledy usuwania nie przerywaja pobierania.</summary>
		internal static void UsunStareKatalogiTymczasowe()
		{
			try
			{
				string katalog = KatalogTymczasowyKsef;
				if (!Directory.Exists(katalog))
					return;
				DateTime graniczny = DateTime.UtcNow - WiekPozostalosci;
				foreach (string wpis in Directory.GetDirectories(katalog))
				{
					try
					{
						// A folder is removed only if both its creation time and its last write
						// time are older than 24 hours. A folder in use by a current run is
						// therefore left alone.
						if (Directory.GetCreationTimeUtc(wpis) < graniczny && Directory.GetLastWriteTimeUtc(wpis) < graniczny)
							Directory.Delete(wpis, true);
					}
					catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
					{
						Debug.WriteLine("KSeF: nie usunieto starego katalogu tymczasowego " + wpis + ": " + ex.Message);
					}
				}
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
			{
				Debug.WriteLine("KSeF: nie przejrzano katalogu tymczasowego: " + ex.Message);
			}
		}

		/// <summary>Aktywne skrzynki KSeF z ustawien programu; nieczytelne skrzynki sa pomijane.</summary>
		public static List<KsefSkrzynkaData> AktywneSkrzynki()
		{
			List<KsefSkrzynkaData> skrzynki = new List<KsefSkrzynkaData>();
			// A mailbox whose data cannot be read is skipped without an error.
			foreach (Slowniki pozycja in new KsefSkrzynkiClass().Skrzynki)
			{
				KsefSkrzynkaData skrzynka;
				try { skrzynka = new KsefSkrzynkaData(pozycja.Id); }
				catch (InfoException) { continue; }
				if (skrzynka.Aktywna)
					skrzynki.Add(skrzynka);
			}
			return skrzynki;
		}

		/// <summary>Numery KSeF juz zarejestrowane jako zalaczniki korespondencji otrzymanej, z data w numerze z zakresu paczki.</summary>
		internal static HashSet<string> ZaimportowaneNumery(string odDnia, string doDnia)
		{
			HashSet<string> wynik = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			using (BazaDataContext kontekst = new BazaDataContext())
			{
				kontekst.ObjectTrackingEnabled = false;
				// The SQL keeps only attachments linked to received correspondence and takes the
				// file name after the last backslash. The 1-based SUBSTRING from position 12 picks
				// the same 8 characters as Substring(11, 8) on the number, and the bounds are
				// passed as query parameters.
				List<string> nazwy = kontekst.ExecuteQuery<string>(
					@"SELECT z.Nazwa
FROM dbo.ZalacznikiOtrzymane z
JOIN dbo.Otrzymana o ON o.Id = z.Obiekt
WHERE z.Nazwa LIKE '%-%-%-%.xml'
  AND SUBSTRING(RIGHT(LTRIM(RTRIM(z.Nazwa)), CHARINDEX(CHAR(92), REVERSE(LTRIM(RTRIM(z.Nazwa))) + CHAR(92)) - 1), 12, 8) BETWEEN {0} AND {1}", odDnia, doDnia).ToList();
				foreach (string nazwa in nazwy)
				{
					string numer = NumerZNazwyZalacznika(nazwa);
					if (numer != null)
						wynik.Add(numer);
				}
			}
			return wynik;
		}

		/// <summary>Numer KSeF faktury z nazwy pliku zalacznika (ostatni czlon sciezki); przyrostek kolizji (" (2)") przed rozszerzeniem jest obcinany.</summary>
		internal static string NumerZNazwyZalacznika(string nazwa)
		{
			// Null or blank names, and names not ending in ".xml", give null.
			if (string.IsNullOrWhiteSpace(nazwa))
				return null;
			string plik = nazwa.Trim();
			int slash = plik.LastIndexOf('\\');
			if (slash >= 0)
				plik = plik.Substring(slash + 1);
			if (!plik.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
				return null;
			// For example, "folder\N (2).xml", where N is a valid number, gives N. A name with
			// anything else around the number gives null.
			string glowa = KoncowkaKolizji.Replace(plik.Substring(0, plik.Length - 4), "");
			return WzorzecNumeruKsef.IsMatch(glowa) ? glowa : null;
		}

		internal static DateTimeOffset DataKsef(string wartosc)
		{
			DateTimeOffset wynik;
			// Strings without an offset are read as UTC. An unparsable value throws, which
			// PobierzSkrzynke reports as a local error for the mailbox.
			if (DateTimeOffset.TryParse(wartosc, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out wynik))
				return wynik;
			throw new FormatException("nieprawidłowa data z KSeF: " + wartosc);
		}

		/// <summary>Postep importu pojedynczej faktury: komunikat "Dodano plik ... (1 z 1)" przeliczany na pozycje faktury w paczce.</summary>
		private sealed class PostepJednejFaktury : IProgress<ProgressClass>
		{
			/// <summary>
			/// Wraps the caller's progress sink for a single folder import. The importer sees one
			/// file (1 of 1), while the user sees the file's position in the package.
			/// </summary>
			private readonly IProgress<ProgressClass> _cel;
			private readonly string _plik;
			private readonly int _i;
			private readonly int _n;

			public PostepJednejFaktury(IProgress<ProgressClass> cel, string plik, int i, int n)
			{
				_cel = cel;
				_plik = plik;
				_i = i;
				_n = n;
			}

			public void Report(ProgressClass wartosc)
			{
				if (_cel == null || wartosc == null)
					return;
				string message = wartosc.Message ?? "";
				// These lines are dropped because ImportujFaktury has already reported the total
				// for the package.
				if (message.StartsWith("Ilość plików: ", StringComparison.Ordinal))
					return;
				// The " [KSEF]" variant is tried first. The empty suffix would also match the
				// start of that longer form and rewrite only part of it.
				foreach (string ogon in new[] { " [KSEF]", "" })
				{
					string prefiks = "Dodano plik " + _plik + ogon + " (1 z 1)";
					if (message.StartsWith(prefiks, StringComparison.Ordinal))
					{
						// Percent uses integer division; for example, invoice 3 of 8 gives 37.
						// Anything after the prefix in the original message is kept.
						_cel.Report(new ProgressClass { Percent = _i * 100 / _n, Status = wartosc.Status, Message = "Dodano plik " + _plik + ogon + " (" + _i.ToString() + " z " + _n.ToString() + ")" + message.Substring(prefiks.Length) });
						return;
					}
				}
				// Messages that are not about adding this file are passed through unchanged.
				_cel.Report(wartosc);
			}
		}
	}
}
