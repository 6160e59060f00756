/*
 * Reads and writes the program's administrative settings, which are stored as name/value rows in
 * the Confs table, along with a few email templates kept in the Slownikis table and the
 * Segregatory and Teczki lists. The constructor opens a data context and copies every Confs row
 * into an in-memory list. Each setting property finds its row by the name of a KonfiguracjaNode
 * member, uses a fixed default when no row exists, and converts the stored text to the property's
 * type. Setters either change the row in place or create a row and queue its insert, and the
 * template and delete methods also only queue work. Nothing reaches the database until Save is
 * called on the same instance.
 */
namespace Sekretariat.Administracja
{
using System;
using System.Collections.Generic;
using System.Linq;
    /// <summary>
    /// Every setting property here follows one pattern: a linear FirstOrDefault scan of lista by
    /// Name, so when two rows share a name only the first is read or changed. The key is the
    /// ToString() of a KonfiguracjaNode member, and that member's name, not the property's name,
    /// goes into the Name column. Renaming the enum member therefore leaves existing rows
    /// unmatched, and the getter's default takes over. Non-string values are written with
    /// ToString() and read back with a Convert or Parse call that throws on text it cannot parse.
    /// </summary>
    public class Konfiguracja
    {
        /// <summary>
        /// Every query, insert and delete in this class goes through this context. It also tracks
        /// changes to the Conf rows loaded into lista, which is why assigning s.Value in a setter
        /// is enough for Save to write an update.
        /// </summary>
        private Base.DataBase.BazaDataContext dc;
        /// <summary>
        /// Oczekuje lub zwraca BazaDataContext 
        /// </summary>
        public Base.DataBase.BazaDataContext _dc
        {
            get { return dc; }
            // Replacing the context redirects Save, queued inserts, the Segregatory/Teczki queries
            // and the template lookups to the new context, while lista still holds the rows the
            // constructor loaded through the first one.
            set { dc = value; }
        }
        /// <summary>
        /// Supplies the connection text that the constructor passes to the context through
        /// Polaczenie(). Field initializers run before the constructor body, so this object already
        /// exists when the constructor uses it.
        /// </summary>
        Base.Conf conf = new Base.Conf();
        /// <summary>
        /// Snapshot of all Confs rows taken at construction, plus rows added by setters on this
        /// instance. Getters read only this list, never the table, so rows written by another
        /// instance or process after construction are not seen until a new Konfiguracja is created.
        /// </summary>
        private List<Base.DataBase.Conf> lista;
        public Konfiguracja()
        {
            // The context must be created first because the next line enumerates dc.Confs through
            // it.
            dc = new Base.DataBase.BazaDataContext(conf.Polaczenie());
            // ToList() runs the table query exactly once. Wrapping the result in a new List gives
            // the class its own collection, so setters can Add to it without touching the table
            // query.
            lista = new List<Base.DataBase.Conf>(dc.Confs.ToList());
        }

        public void Save()
        {
            // Sends, in one call, every queued insert and delete and every changed Value of a row
            // the context tracks. lista is not reloaded afterwards; it already matches what was
            // written. Without this call, every setter change stays in memory and is lost with the
            // instance.
            dc.SubmitChanges();
        }
        
        /// <summary>
        /// Metoda do pobrania domyślnej 'Maski Ofiginału'.
        /// Metoda do ustawiania domyślnej 'Maski Ofiginału'.
        /// </summary>
        public string NumeracjaMaskaOtrzymana
        {
            get 
            {
                // Returns "" only when no row with this name exists. An existing row's Value is
                // returned as is, so a null stored by a setter comes back as null, not "". The
                // same holds for every string setting below whose fallback applies only to a
                // missing row.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.NumeracjaMaskaOtrzymana.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // When a row is found, only its Value changes and the context records the update.
                // When the row is missing, a new Conf is built, added to lista so a get on this
                // instance sees it before Save, and queued with InsertOnSubmit. Dropping the Add
                // hides the value from getters; dropping the insert means it is never persisted. A
                // second set before Save finds the row in lista and does not queue a second
                // insert.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.NumeracjaMaskaOtrzymana.ToString()).FirstOrDefault();
                if (s == null) 
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.NumeracjaMaskaOtrzymana.ToString();
                    s.Value = value;  
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }  
        }
        /// <summary>
        /// Metoda do pobrania domyślnej 'Maski Kopii'.
        /// Metoda do ustawiania domyślnej 'Maski Kopii'.
        /// </summary>
        public string NumeracjaMaskaWysłana
        {   
            get 
            {
                // Same lookup as the received mask but keyed on NumeracjaMaskaWysłana. It returns
                // "" until a row with that exact name exists.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.NumeracjaMaskaWysłana.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // The value is stored verbatim, including null, leading or trailing spaces, and an
                // empty string. Nothing is trimmed or validated before it goes into the row.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.NumeracjaMaskaWysłana.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.NumeracjaMaskaWysłana.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }  
        }
        /// <summary>
        /// Metoda do pobrania separatora dla 'Maski Ofiginału'.
        /// Metoda do ustawiania separatora dla 'Maski Ofiginału'.
        /// </summary>
        public string SeparatorOtrzymana
        {
            get 
            {
                // An unset separator reads as "", not as a default character. Compare
                // RachunkiSeparator, whose fallback is "/".
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorOtrzymana.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Insert-or-update on the SeparatorOtrzymana row. Separators are plain text, so a
                // value several characters long is kept whole.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorOtrzymana.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SeparatorOtrzymana.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania separatora dla 'Maski Kopii'.
        /// Metoda do ustawiania separatora dla 'Maski Kopii'.
        /// </summary>
        public string SeparatorWysłana
        {
            get 
            {
                // Keyed on SeparatorWysłana, which is independent of the received-side separator.
                // Setting one never creates or changes the other.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorWysłana.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Same insert-or-update flow as the other text settings; the new row is visible to
                // the getter at once through lista.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorWysłana.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SeparatorWysłana.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }	
        }
        /// <summary>
        /// Metoda do pobrania 'Emaila login'. Służy do powiadomień.
        /// Metoda do ustawiania 'Emaila login'. Służy do powiadomień.
        /// </summary>
        public string PowiadomieniaEmail
        {		
            get 
            {
                // Returns the stored login text or "". No format check is done here, either on
                // read or on write.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmail.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Writes the text as given. An empty string creates or keeps a row holding "",
                // which reads back the same as an absent row.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmail.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmail.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania 'Nazwy wyświetlanej'. Służy do powiadomień.
        /// Metoda do ustawiania 'Nazwy wyświetlanej'. Służy do powiadomień.
        /// </summary>
        public string PowiadomieniaNazwa
        {
            get 
            {
                // Returns the stored display name, or "" when the row is absent.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaNazwa.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Stored verbatim under PowiadomieniaNazwa.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaNazwa.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaNazwa.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania serwera SMTP. Służy do powiadomień.
        /// Metoda do ustawiania serwera SMTP. Służy do powiadomień.
        /// </summary>
        public string PowiadomieniaSMTP
        {
            get 
            {
                // Returns the server name as text, or "" when unset. The port is a separate
                // setting, PowiadomieniaEmailPort, which has its own default of 25.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaSMTP.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Only the host text is stored here; the port and the SSL flag are kept in
                // separate rows and are not changed by this setter.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaSMTP.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaSMTP.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            } 
        }
        /// <summary>
        /// Metoda do pobrania hasło do konta z Powiadomieniami Email. Służy do powiadomień.
        /// Metoda do ustawiania hasło do konta z Powiadomieniami Email. Służy do powiadomień.
        /// </summary>
        public string PowiadomieniaHaslo
        {
            get
            {
                // Returns the text exactly as it is held in the Value column, or "" when unset.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaHaslo.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Writes the value as given, with no change applied between the caller and the
                // column.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaHaslo.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaHaslo.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania adresu email do odpowiedzi dla różnych powiadomień.
        /// Metoda do ustawiania adresu email do odpowiedzi dla różnych powiadomień. 
        /// </summary>
        public string PowiadomieniaOdpowiedzDo
        {
            get
            {
                // The key is the OdpowiedzDo member, not a name starting with Powiadomienia, so
                // the row in Confs is named OdpowiedzDo.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.OdpowiedzDo.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Searches for and creates the row under the same OdpowiedzDo name the getter
                // uses. If the two used different members, a set value would never be read back.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.OdpowiedzDo.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.OdpowiedzDo.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy zapisywanie załączników do bazy jest włączone.
        /// Metoda do włączania i wyłączania zapisywania załączników do bazy.
        /// </summary>
        public bool ZapisywanieZalacznikow
        {
            get 
            {
                // With no row, this reads as true, so attachment saving counts as enabled by
                // default. Convert.ToBoolean accepts "True" or "False" in any letter case and
                // throws FormatException for other text such as "1" or "tak".
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.ZapisywanieZalacznikow.ToString()).FirstOrDefault();
                return s == null ? true : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // bool.ToString() writes "True" or "False", which is exactly what the getter's
                // Convert.ToBoolean reads back.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.ZapisywanieZalacznikow.ToString()).FirstOrDefault();
                if(s==null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ZapisywanieZalacznikow.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania maksymalnego rozmiaru załącznika w KB.
        /// Metoda do ustalania maksymalnego rozmiaru załącznika w KB.
        /// Jeżeli nie ma, zwraca 3000KB.
        /// </summary>
        public decimal MaxRozmiarZalacznika
        {
            get 
            {
                // Returns 3000 when unset. Convert.ToDecimal parses with the current culture, and
                // the setter's ToString() formats with it too. For example, 2.5 written under a
                // culture with a comma decimal separator is stored as "2,5" and reads back as 2.5
                // only while a culture with that separator is in effect.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.MaxRozmiarZalacznika.ToString()).FirstOrDefault();
                return s == null ? 3000 : Convert.ToDecimal(s.Value);
            }
            set 
            {
                // Any decimal is accepted, including zero and negative numbers; no range check is
                // made here.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.MaxRozmiarZalacznika.ToString()).FirstOrDefault();
                if(s==null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.MaxRozmiarZalacznika.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania 'Maski Delegacji'.
        /// Metoda do ustawiania 'Maski Delegacji'.
        /// </summary>
        public string MaskaDelegacja
        {
            get 
            {
                // Returns "" when no row named MaskaDelegacja exists.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.MaskaDelegacja.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim. The separator for this mask is kept in the SeparatorDelegacja
                // row and is not changed here.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.MaskaDelegacja.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.MaskaDelegacja.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pczynia z bazy separatora 'Maski Delegacji'.
        /// Metoda do ustawiania separatora dla  'Maski Delegacji'.
        /// </summary>
        public string SeparatorDelegacja
        {
            get 
            {
                // Returns "" when unset. This row pairs with MaskaDelegacja but is stored and read
                // independently.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorDelegacja.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set
            {
                // Insert-or-update on SeparatorDelegacja only.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorDelegacja.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SeparatorDelegacja.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                } 
            }
        }
        /// <summary>
        /// Metoda do pobrania folderu, gdzie są zapisywane załączniki.
        /// Metoda do ustawiania folderu, gdzie są zapisywane załączniki.
        /// </summary>
        public string FolderZalacznikow
        {
            get 
            {
                // Returns the folder path text, or "" when unset. The path is neither checked for
                // existence nor normalized here, on read or write.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.FolderZalacznikow.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Stored exactly as given, so a trailing backslash is kept or left out as the
                // caller wrote it.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.FolderZalacznikow.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.FolderZalacznikow.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                } 
            }
        }
        /// <summary>
        /// Metoda do pobrania DPI załączników.
        /// Metoda do ustawiania DPI załączników.
        /// </summary>
        public short DPIZalicznikow
        {
            get
            {
                // The property name reads Zalicznikow, but the key is the DPIZalacznikow member.
                // Returns 0 when unset. Int16.Parse throws FormatException for non-numeric text
                // and OverflowException outside the range -32768 to 32767, for example on "40000".
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.DPIZalacznikow.ToString()).FirstOrDefault();
                return s == null ? (short)0 : Int16.Parse(s.Value);
            }
            set 
            {
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.DPIZalacznikow.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DPIZalacznikow.ToString();
                    // short.ToString() writes plain digits; for example, 300 becomes "300", which
                    // Int16.Parse reads back.
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania czy program ma się logować w AD czy lokalnie.
        /// Metoda do ustawiania czy program ma się logować w AD czy lokalnie.
        /// </summary>
        public bool LogowanieAD
        {
            get 
            {
                // Unset reads as false, unlike ZapisywanieZalacznikow, which defaults to true.
                // Each bool setting picks its own fallback in its getter.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.LogowanieAD.ToString()).FirstOrDefault();
                return s == null ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under the LogowanieAD key.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.LogowanieAD.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.LogowanieAD.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania członu autonumeracji kontrahenta.
        /// Metoda do ustawiania członu autonumeracji kontrahenta.
        /// </summary>
        public string CzlonAutonumeracjiKontrahenta
        {
            get 
            {
                // Returns "" when unset; the value is stored and returned verbatim.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.CzlonAutonumeracjiKontrahenta.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Insert-or-update on CzlonAutonumeracjiKontrahenta. No check ties this text to
                // DopelnienieZeramiKontrahenta or DomyslnaAutonumeracjaKontrahentow.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.CzlonAutonumeracjiKontrahenta.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.CzlonAutonumeracjiKontrahenta.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                } 
            }
        }
        /// <summary>
        /// Metoda do pobrania liczby wypełnionej zerami dla członu autonumeracji kontrahenta.
        /// Metoda do ustawiania liczby wypełnionej zerami dla członu autonumeracji kontrahenta.
        /// </summary>
        public decimal DopelnienieZeramiKontrahenta
        {
            get
            {
                // Returns 5 when unset. The value is a decimal, so a stored fractional text parses
                // without error and is returned as a fraction. Parsing uses the current culture,
                // as in MaxRozmiarZalacznika.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.DopelnienieZeramiKontrahenta.ToString()).FirstOrDefault();
                return s == null ? Convert.ToDecimal(5) : Convert.ToDecimal(s.Value);
            }
            set
            {
                // decimal.ToString() keeps any fractional part the caller passes; for example, 5
                // is written as "5".
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.DopelnienieZeramiKontrahenta.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DopelnienieZeramiKontrahenta.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania loginu do SMSAPI.
        /// Metoda do ustawiania loginu do SMSAPI.
        /// </summary>
        public string LoginSMS
        {
            get 
            {
                // Returns "" when unset. This is one of several SMS text settings, with SMSHaslo,
                // SMSNadawca and TokenSMSAPI, each stored in its own row; setting one never
                // creates the others.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.LoginSMS.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under LoginSMS.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.LoginSMS.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.LoginSMS.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania hasła do SMSAPI.
        /// Metoda do ustawiania hasła do SMSAPI.
        /// </summary>
        public string SMSHaslo
        {
            get 
            {
                // Returned exactly as stored, or "" if absent.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SMSHaslo.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Writes the text unchanged under SMSHaslo.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SMSHaslo.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SMSHaslo.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania nadawcy SMS.
        /// Metoda do ustawiania nadawcy SMS.
        /// </summary>
        public string SMSNadawca
        {
            get 
            {
                // Returns the sender text as stored, or "" when unset. No length limit is applied
                // here.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SMSNadawca.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under SMSNadawca.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SMSNadawca.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SMSNadawca.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania ścieżki do folderu, w którym będzie zapisywany backup.
        /// Metoda do ustawiania ścieżki do folderu, w którym będzie zapisywany backup.
        /// </summary>
        public string SciezkaBackupu
        {
            get
            {
                // Falls back to the drive root C:\ rather than "", so an unset backup path still
                // yields a non-empty value.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SciezkaBackupu.ToString()).FirstOrDefault();
                return s == null ? @"C:\" : s.Value;
            }
            set 
            {
                // Any text is accepted. Setting "" stores an empty path, which the getter returns
                // instead of the C:\ fallback because a row now exists.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SciezkaBackupu.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SciezkaBackupu.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania DomyslnaAutonumeracjaKontrahentow
        /// Metoda do ustawiania DomyslnaAutonumeracjaKontrahentow
        /// </summary>
        public bool DomyslnaAutonumeracjaKontrahentow
        {
            get 
            {
                // The key is the AutonumeracjaKontrahentow member, without the Domyslna prefix of
                // the property name. Unset reads as false.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.AutonumeracjaKontrahentow.ToString()).FirstOrDefault();
                return s == null ? false : Convert.ToBoolean(s.Value);
            }
            set
            {
                // Creates or updates the AutonumeracjaKontrahentow row with "True" or "False".
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.AutonumeracjaKontrahentow.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.AutonumeracjaKontrahentow.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania 'Maski Umowy'.
        /// Metoda do ustawiania 'Maski Umowy'.
        /// </summary>
        public string MaskaUmowy
        {
            get 
            {
                // The key is UmowyMaska, the property name's words in reverse order. Returns ""
                // when unset.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.UmowyMaska.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under UmowyMaska.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.UmowyMaska.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.UmowyMaska.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania separatora dla 'Maski Umowy'.
        /// Metoda do ustawiania separatora dla 'Maski Umowy'.
        /// </summary>
        public string SeparatorUmow
        {
            get 
            {
                // Returns "" when unset. The separator for the contract mask is kept in its own
                // SeparatorUmow row.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorUmow.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Insert-or-update on SeparatorUmow only.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.SeparatorUmow.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SeparatorUmow.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania liczby dni do przypominania umowie.
        /// Metoda do ustawiania liczby dni do przypominania umowie.
        /// </summary>
        public decimal PrzypominajOUmowach
        {
            get
            {
                // Returns 30 when unset. The value is parsed as a decimal with the current
                // culture, the same way as MaxRozmiarZalacznika.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PrzypominajOUmowach.ToString()).FirstOrDefault();
                return s == null ? Convert.ToDecimal(30) : Convert.ToDecimal(s.Value);
            }
            set
            {
                // Any decimal is accepted, including 0 and negative numbers; no range check is
                // made here.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.PrzypominajOUmowach.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PrzypominajOUmowach.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania UzywajPodajnikaADF
        /// Metoda do ustawiania UzywajPodajnikaADF
        /// </summary>
        public bool UzywajPodajnikaADF
        {
            get 
            {
                // Unset reads as false. Values are stored as "True" or "False".
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.UzywajPodajnikaADF.ToString()).FirstOrDefault();
                return s == null ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes the flag under UzywajPodajnikaADF with bool.ToString().
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.UzywajPodajnikaADF.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.UzywajPodajnikaADF.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania WysylanieKorespondencji
        /// Metoda do ustawiania WysylanieKorespondencji
        /// </summary>
        public Base.Enum.Korespondencja.WysylanieKorespondencji WysylanieKorespondencji
        {
            get 
            {
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.WysylanieKorespondencji.ToString()).FirstOrDefault();
                // TAK is the default. Enum.Parse is case-sensitive here and throws if the stored
                // name is not a member of WysylanieKorespondencji. It also accepts numeric text.
                return s == null ? Base.Enum.Korespondencja.WysylanieKorespondencji.TAK : (Base.Enum.Korespondencja.WysylanieKorespondencji)Enum.Parse(typeof(Base.Enum.Korespondencja.WysylanieKorespondencji),s.Value);
            }
            set 
            {
                // Enum.ToString() writes the member name, for example TAK, which is the form
                // Enum.Parse in the getter expects. For a value with no named member, ToString()
                // writes digits, which Enum.Parse also accepts.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.WysylanieKorespondencji.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.WysylanieKorespondencji.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania TypObrazuSkanowania
        /// Metoda do ustawiania TypObrazuSkanowania
        /// </summary>
        public Base.Enum.Skaner.TypObrazu TypObrazuSkanowania
        {
            get 
            {
                // BW is the default when unset.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.TypObrazuSkanowania.ToString()).FirstOrDefault();
                // Enum.Parse is case-sensitive and throws ArgumentException for a stored name that
                // is not a TypObrazu member. An edited or renamed value makes every read of this
                // property fail until the row is corrected.
                return s == null ? Base.Enum.Skaner.TypObrazu.BW : (Base.Enum.Skaner.TypObrazu)Enum.Parse(typeof(Base.Enum.Skaner.TypObrazu), s.Value);
            }
            set 
            {
                // Writes the member name, so renaming a TypObrazu member breaks parsing of rows
                // saved under the old name.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.TypObrazuSkanowania.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.TypObrazuSkanowania.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania BuforowanieKontrahentow
        /// Metoda do ustawiania BuforowanieKontrahentow
        /// </summary>
        public bool BuforowanieKontrahentow
        {
            get 
            {
                // Unset reads as false.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.BuforowanieKontrahentow.ToString()).FirstOrDefault();
                return s == null ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under BuforowanieKontrahentow.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.BuforowanieKontrahentow.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.BuforowanieKontrahentow.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania DomslnyStatusOtrzymanej
        /// Metoda do ustawiania DomslnyStatusOtrzymanej
        /// </summary>
        public string DomslnyStatusOtrzymanej
        {
            get 
            {
                // The key is spelled DomslnyStatusOtrzymanej, and the enum member must keep that
                // exact spelling for existing rows to match. When unset, the getter returns the
                // literal status text "Wprowadzona", which is plain text and is not checked
                // against any list of statuses.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomslnyStatusOtrzymanej.ToString()).FirstOrDefault();
                return (s == null) ? "Wprowadzona": s.Value;
            }
            set 
            {
                // Stores any status text, without checking that such a status exists.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomslnyStatusOtrzymanej.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DomslnyStatusOtrzymanej.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania DomyslnyStatusWysylanej
        /// Metoda do ustawiania DomyslnyStatusWysylanej
        /// </summary>
        public string DomyslnyStatusWysylanej
        {
            get
            {
                // Uses the same fallback "Wprowadzona" as the received side, but a separate row,
                // so the two values can differ once set.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomyslnyStatusWysylanej.ToString()).FirstOrDefault();
                return (s == null) ? "Wprowadzona" : s.Value;
            }
            set
            {
                // Insert-or-update on DomyslnyStatusWysylanej only.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomyslnyStatusWysylanej.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DomyslnyStatusWysylanej.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania DomRodzajDokOtrzymana
        /// Metoda do ustawiania DomRodzajDokOtrzymana
        /// </summary>
        public int DomRodzajDokOtrzymana
        {
            get 
            {
                // Returns 0 when unset. Convert.ToInt32 on text throws FormatException for
                // non-digits and OverflowException beyond the int range; a null Value converts to
                // 0.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomRodzajDokOtrzymana.ToString()).FirstOrDefault();
                return (s == null) ? 0 : Convert.ToInt32(s.Value);
            }
            set 
            {
                // int.ToString() writes digits with a leading minus for negatives; for example, -1
                // becomes "-1" and reads back as -1.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomRodzajDokOtrzymana.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DomRodzajDokOtrzymana.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania DomRodzajDokWyslana
        /// Metoda do ustawiania DomRodzajDokWyslana
        /// </summary>
        public int DomRodzajDokWyslana
        {
            get
            {
                // Independent of the received-side setting; returns 0 when unset and is parsed the
                // same way.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomRodzajDokWyslana.ToString()).FirstOrDefault();
                return (s == null) ? 0 : Convert.ToInt32(s.Value);
            }
            set
            {
                // Writes the number as text under DomRodzajDokWyslana.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomRodzajDokWyslana.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DomRodzajDokWyslana.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania PotwierdzeniePrzeczytaniaEmail
        /// Metoda do ustawiania PotwierdzeniePrzeczytaniaEmail
        /// </summary>
        public bool PotwierdzeniePrzeczytaniaEmail
        {
            get 
            {
                // Unset reads as false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PotwierdzeniePrzeczytaniaEmail.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under PotwierdzeniePrzeczytaniaEmail.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PotwierdzeniePrzeczytaniaEmail.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PotwierdzeniePrzeczytaniaEmail.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania PojedynczyEmail
        /// Metoda do ustawiania PojedynczyEmail
        /// </summary>
        public bool PojedynczyEmail
        {
            get 
            {
                // Unset reads as false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PojedynczyEmail.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under PojedynczyEmail.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PojedynczyEmail.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PojedynczyEmail.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        //Konfigurator właściwości Zasoby maska
        public string ZasobyMaska
        {
            get 
            {
                // Returns "" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZasobyMaska.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under ZasobyMaska; the separator is kept in ZasobySeparator.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZasobyMaska.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ZasobyMaska.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //Konfigurator właściwości ZasobySeparator
        public string ZasobySeparator
        {
            get 
            {
                // Returns "" when unset, with no default separator character.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZasobySeparator.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Insert-or-update on ZasobySeparator only.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZasobySeparator.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ZasobySeparator.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //Konfigurator właściwości WydrukiCrystalReports
        public bool WydrukiCrystalReports
        {
            get
            {
                // The key is WydrukiCR, shorter than the property name. Unset reads as false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WydrukiCR.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set
            {
                // Creates or updates the WydrukiCR row, the same key the getter searches.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WydrukiCR.ToString()).FirstOrDefault();

                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.WydrukiCR.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        //Konfigurator właściwości AdresSerweraArchiwum
        public string AdresSerweraArchiwum
        {
            get 
            {
                // Returns the server address text, or "" when unset; it is not validated here.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.AdresSerweraArchiwum.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under AdresSerweraArchiwum.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.AdresSerweraArchiwum.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.AdresSerweraArchiwum.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //Konfigurator właściwości SegregatorWWW
        public int SegregatorWWW
        {
            get 
            {
                // Read with Convert.ToInt32; returns 0 when unset, and a null Value also gives 0.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.SegregatorWWW.ToString()).FirstOrDefault();
                return (s == null) ? 0 : Convert.ToInt32(s.Value);
            }
            set 
            {
                // Writes the number as decimal digits under SegregatorWWW.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.SegregatorWWW.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.SegregatorWWW.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        //Konfigurator właściwości AneksyMaska
        public string AneksyMaska
        {
            get 
            {
                // Returns "" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.AneksyMaska.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim; the separator is kept separately in AneksySeparator.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.AneksyMaska.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.AneksyMaska.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //Konfigurator właściwości RachunkiMaska
        public string RachunkiMaska
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.RachunkiMaska.ToString()).FirstOrDefault();
                // Unlike the other masks, this one has a non-empty fallback, the literal
                // "'RAC'/Numer/Miesiac2/Rok4/". Its parts are joined by "/", the same character
                // RachunkiSeparator returns by default, but the two defaults are independent, so
                // setting only the separator leaves this fallback text still using "/".
                return (s == null) ? "'RAC'/Numer/Miesiac2/Rok4/" : s.Value;
            }
            set 
            {
                // Writing any value, even "", replaces the fallback from then on, because the
                // getter uses the fallback only when no row exists.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.RachunkiMaska.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.RachunkiMaska.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //Konfigurator właściwości AneksySeparator
        public string AneksySeparator
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.AneksySeparator.ToString()).FirstOrDefault();
                // Returns "" when unset.
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Insert-or-update on AneksySeparator only.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.AneksySeparator.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.AneksySeparator.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //Konfigurator właściwości RachunkiSeparator
        public string RachunkiSeparator
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.RachunkiSeparator.ToString()).FirstOrDefault();
                // Returns "/" when unset, the only separator here with a non-empty fallback.
                return (s == null) ? "/" : s.Value;
            }
            set {
                // Storing "" is kept as an empty separator; the "/" fallback no longer applies
                // once the row exists.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.RachunkiSeparator.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.RachunkiSeparator.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        //BlokujPrzekazywanieWorkFlow
        public bool BlokujPrzekazywanieWorkFlow
        {
            get
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.BlokujPrzekazywanieWF.ToString()).FirstOrDefault();
                // The key is BlokujPrzekazywanieWF. Unset reads as true, so blocking is on until a
                // row holds "False".
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set {
                // Writes "True" or "False" under BlokujPrzekazywanieWF.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.BlokujPrzekazywanieWF.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.BlokujPrzekazywanieWF.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        //IloscDniWObiegu
        public int IloscDniWObiegu
        {
            get
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.IloscDniWObiegu.ToString()).FirstOrDefault();
                // Returns 0 when unset. Convert.ToInt32 throws on non-numeric text.
                return (s == null) ? 0 : Convert.ToInt32(s.Value);
            }
            set
            {
                // Any int is accepted, including negative numbers; no range check is made here.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.IloscDniWObiegu.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.IloscDniWObiegu.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }

        }
        //DniLiczoneOd
        public string DniLiczoneOd
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DniLiczoneOd.ToString()).FirstOrDefault();
                // Returns "Kalendarzowych" when unset. The value is plain text and is not checked
                // against a fixed set of choices.
                return (s == null) ? "Kalendarzowych" : s.Value;
            }
            set 
            {
                // Stores any text under DniLiczoneOd.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DniLiczoneOd.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DniLiczoneOd.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Unlike the settings above, this reads the Slownikis table through dc on every get
        /// instead of using lista, so each read queries the database. It falls back to
        /// DomyslnySzablonEmailKontrahent only when no row of this Typ exists. An existing row with
        /// empty or null ValueXlm is returned as is, whereas the task templates below treat blank
        /// text as unset.
        /// </summary>
        public string SzablonEmailKontrahent
        {
            get
            {
                var tmp = dc.Slownikis.Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.SzablonEmailKontrahent.ToString()).FirstOrDefault();
                return tmp == null ? DomyslnySzablonEmailKontrahent : tmp.ValueXlm;
            }
            set
            {
                // A new row gets its Typ from the enum and the fixed Nazwa
                // "SzablonEmailKontrahent"; an existing row only has ValueXlm replaced. The text
                // is stored without the line-ending normalization the task templates apply.
                var tmp = dc.Slownikis.Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.SzablonEmailKontrahent.ToString()).FirstOrDefault();
                if (tmp == null)
                {
                    tmp = new Base.DataBase.Slowniki();
                    tmp.Typ = Base.Enum.Slowniki.SlownikTyp.SzablonEmailKontrahent.ToString();
                    tmp.Nazwa = "SzablonEmailKontrahent";
                    tmp.ValueXlm = value;
                    dc.Slownikis.InsertOnSubmit(tmp);
                }
                else
                {
                    tmp.ValueXlm = value;
                }

            }
        }
        /// <summary>
        /// Returns "Wysłana" when unset; the value is kept in its own row, separate from
        /// DomyslnyStatusWysylanej.
        /// </summary>
        public string DomyslnyStatusWysylanejEmail
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomyslnyStatusWysylanejEmail.ToString()).FirstOrDefault();    
                return (s == null) ? "Wysłana" : s.Value;
            }
            set 
            {
                // Stored verbatim under DomyslnyStatusWysylanejEmail.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomyslnyStatusWysylanejEmail.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DomyslnyStatusWysylanejEmail.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }

        /// <summary>
        /// Unset reads as true.
        /// </summary>
        public bool WszyscyWidzaNowegoKontrahenta
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WszyscyWidzaNowegoKontrahenta.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under WszyscyWidzaNowegoKontrahenta.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WszyscyWidzaNowegoKontrahenta.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.WszyscyWidzaNowegoKontrahenta.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Unset reads as true.
        /// </summary>
        public bool KsefWizualizacjaMF
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.KsefWizualizacjaMF.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under KsefWizualizacjaMF.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.KsefWizualizacjaMF.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.KsefWizualizacjaMF.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }

        /// <summary>
        /// Unset reads as true, independently of KsefWizualizacjaMF.
        /// </summary>
        public bool KsefPodgladHtml
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.KsefPodgladHtml.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under KsefPodgladHtml.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.KsefPodgladHtml.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.KsefPodgladHtml.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania Serwera do importu wiadomości Email
        /// </summary>
        public string ImportEmailOtrzymanaServer
        {
            get 
            {
                // Returns "" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaServer.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim. The port, SSL flag and credentials for the same import each
                // have their own row.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaServer.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaServer.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania Portu do importu wiadomości Email
        /// </summary>
        public int ImportEmailOtrzymanaPort
        {
            get 
            {
                // Returns 993 when unset. Convert.ToInt32 throws on non-numeric or out-of-range
                // text.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaPort.ToString()).FirstOrDefault();
                return (s == null) ? 993 : Convert.ToInt32(s.Value);
            }
            set 
            {
                // Writes the port as decimal digits; no check against the valid port range is
                // made.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaPort.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaPort.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy do połączenia do serwera Email ma być użyty protokół SSL.
        /// </summary>
        public bool ImportEmailOtrzymanaSSL
        {
            get 
            {
                // Unset reads as true, whereas PowiadomieniaEmailSSL defaults to false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaSSL.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under ImportEmailOtrzymanaSSL.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaSSL.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaSSL.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania Loginu do serwera Email
        /// </summary>
        public string ImportEmailOtrzymanaLogin
        {
            get 
            {
                // Returns "" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaLogin.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under ImportEmailOtrzymanaLogin.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaLogin.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaLogin.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania Hasła do serwera Email
        /// </summary>
        public string ImportEmailOtrzymanaHaslo
        {
            get 
            {
                // Returns the text exactly as stored, or "" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaHaslo.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Writes the value unchanged under ImportEmailOtrzymanaHaslo.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaHaslo.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaHaslo.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy skrzynka ma przekazywać maile jako Eml czy Msg.
        /// </summary>
        public bool ImportEmailOtrzymanaEml
        {
            get 
            {
                // Unset reads as false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaEml.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under ImportEmailOtrzymanaEml.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaEml.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaEml.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do ustawienia lub pobrania właściwości importu maila o nowym kontrahencie.
        /// </summary>
        public string ImportEmailOtrzymanaNowyKontrahent
        {
            get 
            {
                // The key is the ImportEmailOtrzymanaKon member. Returns the literal text "Twórz
                // nowego" when unset; the value is plain text, not an enum.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaKon.ToString()).FirstOrDefault();
                return (s == null) ? "Twórz nowego" : s.Value;
            }
            set 
            {
                // Creates or updates the ImportEmailOtrzymanaKon row, the same key the getter
                // reads.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaKon.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaKon.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do ustawienia lub pobrania właściwości importu maila Jako
        /// </summary>
        public string ImportEmailOtrzymanaJako
        {
            get 
            {
                // Returns the literal text "Wszystkie maile" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaJako.ToString()).FirstOrDefault();
                return (s == null) ? "Wszystkie maile" : s.Value;
            }
            set 
            {
                // Stores any text, with no check against the fallback's wording.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaJako.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailOtrzymanaJako.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do ustawienia lub pobrania właściwości importu maila. Jaki folder ma być importowany.
        /// </summary>
        public string FolderOtrzymanaImport
        {
            get 
            {
                // Returns "" when unset.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.FolderOtrzymanaImport.ToString()).FirstOrDefault();
                return (s == null) ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under FolderOtrzymanaImport.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.FolderOtrzymanaImport.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.FolderOtrzymanaImport.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do ustawienia lub pobrania właściwości kontrahenta.
        /// </summary>
        public string ImportEmailKontrahentWg
        {
            get 
            {
                // Returns the lower-case text "email" when unset; stored values are returned with
                // their case unchanged.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailKontrahentWg.ToString()).FirstOrDefault();
                return (s == null) ? "email" : s.Value;
            }
            set 
            {
                // Stored verbatim under ImportEmailKontrahentWg.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ImportEmailKontrahentWg.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ImportEmailKontrahentWg.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy do wysyłania wiadomości email ma być używany exchange service
        /// </summary>
        public bool WysylajExchangeService
        {
            get
            {
                // Unset reads as false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WysylajExchangeService.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set
            {
                // Writes "True" or "False" under WysylajExchangeService.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WysylajExchangeService.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.WysylajExchangeService.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy do wysyłania wiadomości email ma być używany protokół SSL.
        /// Metoda do ustawienia do wysyłania wiadomości email ma być używany protokół SSL.
        /// </summary>
        public bool PowiadomieniaEmailSSL
        {
            get 
            {
                // Unset reads as false, the opposite of the import-side ImportEmailOtrzymanaSSL
                // default.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmailSSL.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                // Writes "True" or "False" under PowiadomieniaEmailSSL.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmailSSL.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmailSSL.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania portu do wysyłania wiadomości email.
        /// Metoda do ustawienia portu do wysyłania wiadomości email.
        /// </summary>
        public int PowiadomieniaEmailPort
        {
            get 
            {
                // Returns 25 when unset. Convert.ToInt32 throws on text it cannot parse.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmailPort.ToString()).FirstOrDefault();
                return (s == null) ? 25 : Convert.ToInt32(s.Value);
            }
            set 
            {
                // Writes the port as decimal digits; no range check is made.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmailPort.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PowiadomieniaEmailPort.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        //Metoda dostępu do Segregatorow
        private List<Base.DataBase.Segregatory> _segregatoryLista;
        /// <summary>
        /// Holds whatever GetSegragatory last loaded or a caller assigned. It stays null until one
        /// of them runs, and while it is null UsunSegregatory does nothing.
        /// </summary>
        public List<Base.DataBase.Segregatory> SegregatoryLista
        {
            get { return _segregatoryLista; }
            set { _segregatoryLista = value; }
        }
        public List<Base.DataBase.Segregatory> GetSegragatory()
        {
            // Each call runs a fresh query ordered by Polka.Value and replaces the cached list
            // object, so a caller still holding the previous list no longer sees removals made by
            // UsunSegregatory.
            _segregatoryLista = new List<Base.DataBase.Segregatory>(dc.Segregatories.OrderBy(o => o.Polka.Value).ToList());
            return _segregatoryLista;
        }
        public void UsunSegregatory(List<Base.DataBase.Segregatory> Lista)
        {
            // With no list loaded, the method does nothing at all, not even queueing deletes, so
            // GetSegragatory or the SegregatoryLista setter must run first.
            if (_segregatoryLista != null)
            {
                // Deletes are only queued and reach the database on Save. Removing items from the
                // cache uses List.Remove, which matches by Equals, so it finds the items when they
                // are the same objects the context returned.
                dc.Segregatories.DeleteAllOnSubmit(Lista);
                foreach (var s in Lista)
                {
                    _segregatoryLista.Remove(s);
                }
            }
        }
        //Metoda dostępu do Teczki
        private List<Base.DataBase.Teczki> _teczkiLista;
        /// <summary>
        /// Cache of the last Teczki query or of a list the caller assigned; null until then, and
        /// while it is null UsunTeczki does nothing.
        /// </summary>
        public List<Base.DataBase.Teczki> TeczkiLista
        {
            get { return _teczkiLista; }
            set { _teczkiLista = value; }
        }
        public List<Base.DataBase.Teczki> GetTeczki()
        {
            // Queries all Teczki rows ordered by Nazwa and replaces the cached list with a new
            // object on every call.
            _teczkiLista = new List<Base.DataBase.Teczki>(dc.Teczkis.OrderBy(o => o.Nazwa).ToList());
           return _teczkiLista;
        }
        public void UsunTeczki(List<Base.DataBase.Teczki> Lista)
        {
            // Same rule as UsunSegregatory: without a loaded list, no delete is queued.
            if (_teczkiLista != null)
            {
                // The deletes wait for Save. The items are then taken out of the cache so it
                // matches what will remain after saving.
                dc.Teczkis.DeleteAllOnSubmit(Lista);
                foreach (var s in Lista)
                {
                    _teczkiLista.Remove(s);
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy ma być wysyłane potwierdzenie zapisu w bazie do nadawcy.
        /// Metoda do otrzymania, czy ma być wysyłane impotwierdzenie zapisu w bazie do nadawcy.
        /// </summary>
        public bool WysylajDWMaila
        {
            get
            {
                // Unset reads as false.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WysylajDWMaila.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set
            {
                // Writes "True" or "False" under WysylajDWMaila.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.WysylajDWMaila.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.WysylajDWMaila.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania PodgladPdf
        /// Metoda do ustawiania PodgladPdf
        /// </summary>
        public bool PodgladPdf
        {
            get
            {
                // Unset reads as true.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PodgladPdf.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set
            {
                // Writes "True" or "False" under PodgladPdf.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.PodgladPdf.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.PodgladPdf.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Metoda do pobrania, czy załączniki mają być zapisywane na dysk.
        /// Metoda do ustawienia, czy załączniki mają być zapisywane na dysk.
        /// </summary>
        public bool ZalacznikiNaDysku
        {
            get
            {
                // Unset reads as true. This is a separate row from ZapisywanieZalacznikow, which
                // also defaults to true, and neither setter changes the other.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZalacznikiNaDysku.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set
            {
                // Writes "True" or "False" under ZalacznikiNaDysku.
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZalacznikiNaDysku.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ZalacznikiNaDysku.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Boolean setting that reads as false when unset and is stored as "True" or "False" under
        /// ZapisNazwyNrKorespondencji.
        /// </summary>
        public bool ZapisNazwyNrKorespondencji
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZapisNazwyNrKorespondencji.ToString()).FirstOrDefault();
                return (s == null) ? false : Convert.ToBoolean(s.Value);
            }
            set 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.ZapisNazwyNrKorespondencji.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.ZapisNazwyNrKorespondencji.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Boolean setting that reads as true when unset; Convert.ToBoolean throws on any text
        /// other than true or false.
        /// </summary>
        public bool LiczenieMiejscaArchiwum
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.LiczenieMiejscaArchiwum.ToString()).FirstOrDefault();
                return (s == null) ? true : Convert.ToBoolean(s.Value);
            }
            set 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.LiczenieMiejscaArchiwum.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.LiczenieMiejscaArchiwum.ToString();
                    s.Value = value.ToString();
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value.ToString();
                }
            }
        }
        /// <summary>
        /// Stored and returned as text, not parsed into the enum, so any string can be set and
        /// comes back unchanged. The fallback is the enum member's name, which keeps an unset value
        /// comparable with names written through ToString().
        /// </summary>
        public string KorespondencjaUprawnieniaWg
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.KorespondencjaUprawnieniaWg.ToString()).FirstOrDefault();
                // The default is the name of the Uprawnień member of KorespondencjaUprawnieniaWg,
                // stored and compared as text.
                return (s == null) ? Base.Enum.Administracja.KorespondencjaUprawnieniaWg.Uprawnień.ToString() : s.Value;
            }
            set 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.KorespondencjaUprawnieniaWg.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.KorespondencjaUprawnieniaWg.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Works like KorespondencjaUprawnieniaWg but has its own row and its own enum for the
        /// fallback name; the two never affect each other.
        /// </summary>
        public string UmowyUprawnieniaWg
        {
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.UmowyUprawnieniaWg.ToString()).FirstOrDefault();
                // The default is the name of the Uprawnień member of UmowyUprawnieniaWg.
                return (s == null) ? Base.Enum.Administracja.UmowyUprawnieniaWg.Uprawnień.ToString() : s.Value;
            }
            set 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.UmowyUprawnieniaWg.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.UmowyUprawnieniaWg.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }
        /// <summary>
        /// Domyślna bramka do wysyłania SMS
        /// </summary>
        public string DomyslnaBramkaSMS
        {
            // Returns a fixed gateway name literal when unset.
            get 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomyslnaBramkaSMS.ToString()).FirstOrDefault();
                return (s == null) ? "sms-api.pl" : s.Value;
            }
            // Stored verbatim under DomyslnaBramkaSMS; no check ties it to the SMS login or token
            // rows.
            set 
            {
                var s = lista.Where(x => x.Name == Base.Enum.Administracja.KonfiguracjaNode.DomyslnaBramkaSMS.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.DomyslnaBramkaSMS.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }

        /// <summary>
        /// Both task-template properties delegate to the private helpers below, each passing its
        /// own SlownikTyp and built-in default. Reads fall back to
        /// DomyslnySzablonEmailZadanieTemat, and writing text equal to the current value changes
        /// nothing.
        /// </summary>
        public string SzablonEmailZadanieTemat
        {
            get
            {
                return SzablonEmailZadaniaOdczyt(Base.Enum.Slowniki.SlownikTyp.SzablonEmailZadanieTemat, DomyslnySzablonEmailZadanieTemat);
            }
            set
            {
                SzablonEmailZadaniaZapis(Base.Enum.Slowniki.SlownikTyp.SzablonEmailZadanieTemat, DomyslnySzablonEmailZadanieTemat, value);
            }
        }

        /// <summary>
        /// Same delegation as the subject template, with SlownikTyp.SzablonEmailZadanie and
        /// DomyslnySzablonEmailZadanie as the fallback.
        /// </summary>
        public string SzablonEmailZadanie
        {
            get
            {
                return SzablonEmailZadaniaOdczyt(Base.Enum.Slowniki.SlownikTyp.SzablonEmailZadanie, DomyslnySzablonEmailZadanie);
            }
            set
            {
                SzablonEmailZadaniaZapis(Base.Enum.Slowniki.SlownikTyp.SzablonEmailZadanie, DomyslnySzablonEmailZadanie, value);
            }
        }

        /// <summary>
        /// Returns the default when no row exists or its text is null, empty or whitespace only, so
        /// storing "" behaves as unset. Stored text comes back with CRLF line endings even if it
        /// was saved with bare LF; for example, "a\nb" reads as "a\r\nb".
        /// </summary>
        private string SzablonEmailZadaniaOdczyt(Base.Enum.Slowniki.SlownikTyp typ, string domyslny)
        {
            var w = SzablonEmailZadaniaWiersz(typ.ToString());
            // The blank check must come before normalization, because KonceLiniiCrLf calls Replace
            // and would throw on null.
            if (w == null || string.IsNullOrWhiteSpace(w.ValueXlm)) return domyslny;
            return KonceLiniiCrLf(w.ValueXlm);
        }

        /// <summary>
        /// Looks first among Slowniki inserts queued on dc but not yet submitted, then in the
        /// table. Checking the change set lets a second write before Save find and update the row
        /// the first write queued, instead of queueing another insert, since the table query alone
        /// does not return an unsaved row.
        /// </summary>
        private Base.DataBase.Slowniki SzablonEmailZadaniaWiersz(string t)
        {
            var w = dc.GetChangeSet().Inserts.OfType<Base.DataBase.Slowniki>().FirstOrDefault(s => s.Typ == t);
            if (w == null) w = dc.Slownikis.Where(x => x.Typ == t).FirstOrDefault();
            return w;
        }

        private void SzablonEmailZadaniaZapis(Base.Enum.Slowniki.SlownikTyp typ, string domyslny, string value)
        {
            // Null is treated as "" so the normalization below cannot throw.
            var poKonce = KonceLiniiCrLf(value ?? "");
            // Compares with the effective current value, default included. For example, with no
            // row stored, writing exactly DomyslnySzablonEmailZadanie returns here and creates no
            // row. Writing "" differs from the default and creates a row holding "", which Odczyt
            // still reads as the default.
            if (poKonce == SzablonEmailZadaniaOdczyt(typ, domyslny)) return;
            var t = typ.ToString();
            // The same helper Odczyt used just above, so this finds the row that the comparison
            // read, whether it is queued or already in the table.
            var wiersz = SzablonEmailZadaniaWiersz(t);
            if (wiersz == null)
            {
                wiersz = new Base.DataBase.Slowniki();
                wiersz.Typ = t;
                // Nazwa is set to the same enum name as Typ, not to a separate display name.
                wiersz.Nazwa = t;
                wiersz.ValueXlm = poKonce;
                dc.Slownikis.InsertOnSubmit(wiersz);
            }
            else
            {
                wiersz.ValueXlm = poKonce;
            }
        }

        /// <summary>
        /// Converts all line endings to CRLF. Order matters: collapsing "\r\n" and lone "\r" to
        /// "\n" first means the last step never meets an existing CRLF, whereas converting "\n" to
        /// "\r\n" first would turn "\r\n" into "\r\r\n". For example, "a\rb\r\nc\nd" becomes
        /// "a\nb\nc\nd" and then "a\r\nb\r\nc\r\nd". It throws on null, so callers pass non-null
        /// text.
        /// </summary>
        private static string KonceLiniiCrLf(string tekst)
        {
            return tekst.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// Metoda do pobrania tokena do bramki sms SMSAPI.
        /// Metoda do ustawiania tokena do bramki sms SMSAPI.
        /// </summary>
        public string TokenSMSAPI
        {
            get 
            {
                // Returns "" when unset.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.TokenSMSAPI.ToString()).FirstOrDefault();
                return s == null ? "" : s.Value;
            }
            set 
            {
                // Stored verbatim under TokenSMSAPI, independent of LoginSMS and SMSHaslo.
                var s = lista.Where(w => w.Name == Base.Enum.Administracja.KonfiguracjaNode.TokenSMSAPI.ToString()).FirstOrDefault();
                if (s == null)
                {
                    s = new Base.DataBase.Conf();
                    s.Name = Base.Enum.Administracja.KonfiguracjaNode.TokenSMSAPI.ToString();
                    s.Value = value;
                    lista.Add(s);
                    dc.Confs.InsertOnSubmit(s);
                }
                else
                {
                    s.Value = value;
                }
            }
        }

        /// <summary>
        /// Domyślny szablon wiadomości email do  kontrahenta po zakończeniu zadania.
        /// </summary>
        public const string DomyslnySzablonEmailKontrahent = "<!DOCTYPE html>\r\n" +
                                                               "<html lang='pl'>\r\n" +
                                                               "<head>\r\n" +
                                                               "<meta http-equiv='Content-Type' content='text/html; charset=utf-8'>\r\n" +
                                                               "<meta name='viewport' content='width=device-width, initial-scale=1'>\r\n" +
                                                               "<title>{4}</title>\r\n" +
                                                               "</head>\r\n" +
                                                               "<body style='margin:0; padding:0; background-color:#f2f4f7;'>\r\n" +
                                                               "<table role='presentation' width='100%' cellpadding='0' cellspacing='0' border='0' bgcolor='#f2f4f7' style='background-color:#f2f4f7;'>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td align='center' style='padding:24px 12px;'>\r\n" +
                                                               "<table role='presentation' width='600' cellpadding='0' cellspacing='0' border='0' bgcolor='#ffffff' style='width:100%; max-width:600px; background-color:#ffffff; border:1px solid #e3e7ed; border-radius:8px;'>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td height='4' bgcolor='#1d5fd1' style='height:4px; line-height:4px; font-size:4px; background-color:#1d5fd1; border-radius:8px 8px 0 0;'>&nbsp;</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td style='padding:24px 32px 0 32px; font-family:Segoe UI, Arial, Helvetica, sans-serif;'>\r\n" +
                                                               "<h1 style='margin:0; font-size:21px; line-height:28px; font-weight:600; color:#101828;'>{4}</h1>\r\n" +
                                                               "</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td style='padding:10px 32px 22px 32px; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:23px; color:#344054;'>{3}</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td style='padding:0 32px 28px 32px;'>\r\n" +
                                                               "<table role='presentation' width='100%' cellpadding='0' cellspacing='0' border='0'>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td width='110' valign='top' style='padding:11px 12px 11px 0; border-top:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:20px; color:#5f6b7d;'>Sygnatura</td>\r\n" +
                                                               "<td valign='top' style='padding:11px 0; border-top:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:20px; font-weight:600; color:#101828;'>{0}</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td width='110' valign='top' style='padding:11px 12px 11px 0; border-top:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:20px; color:#5f6b7d;'>Kontrahent</td>\r\n" +
                                                               "<td valign='top' style='padding:11px 0; border-top:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:20px; color:#101828;'>{1}</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td width='110' valign='top' style='padding:11px 12px 11px 0; border-top:1px solid #eaecf0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:20px; color:#5f6b7d;'>Adres</td>\r\n" +
                                                               "<td valign='top' style='padding:11px 0; border-top:1px solid #eaecf0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:20px; color:#101828;'>{2}</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "</table>\r\n" +
                                                               "</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "</table>\r\n" +
                                                               "<table role='presentation' width='600' cellpadding='0' cellspacing='0' border='0' style='width:100%; max-width:600px;'>\r\n" +
                                                               "<tr>\r\n" +
                                                               "<td align='center' style='padding:16px 24px 0 24px; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:12px; line-height:18px; color:#5f6b7d;'>Wiadomość wysłana z programu Sekretariat.</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "</table>\r\n" +
                                                               "</td>\r\n" +
                                                               "</tr>\r\n" +
                                                               "</table>\r\n" +
                                                               "</body>\r\n" +
                                                               "</html>";

        /// <summary>
        /// Temat domyślnego powiadomienia o nowym zadaniu dla pracownika.
        /// </summary>
        public const string DomyslnySzablonEmailZadanieTemat = "Nowe zadanie: {Temat}";

        /// <summary>
        /// Domyślny szablon wiadomości email o nowym zadaniu dla pracownika.
        /// </summary>
        public const string DomyslnySzablonEmailZadanie = "<!DOCTYPE html>\r\n" +
                                                           "<html lang='pl'>\r\n" +
                                                           "<head>\r\n" +
                                                           "<meta http-equiv='Content-Type' content='text/html; charset=utf-8'>\r\n" +
                                                           "<meta name='viewport' content='width=device-width, initial-scale=1'>\r\n" +
                                                           "<title>{Temat}</title>\r\n" +
                                                           "</head>\r\n" +
                                                           "<body style='margin:0; padding:0; background-color:#f2f4f7;'>\r\n" +
                                                           "<table role='presentation' width='100%' cellpadding='0' cellspacing='0' border='0' bgcolor='#f2f4f7' style='background-color:#f2f4f7;'>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td align='center' style='padding:24px 12px;'>\r\n" +
                                                           "<table role='presentation' width='600' cellpadding='0' cellspacing='0' border='0' bgcolor='#ffffff' style='width:100%; max-width:600px; background-color:#ffffff; border:1px solid #e3e7ed; border-radius:8px;'>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td height='4' bgcolor='#1d5fd1' style='height:4px; line-height:4px; font-size:4px; background-color:#1d5fd1; border-radius:8px 8px 0 0;'>&nbsp;</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td style='padding:24px 32px 0 32px; font-family:Segoe UI, Arial, Helvetica, sans-serif;'>\r\n" +
                                                           "<p style='margin:0 0 6px 0; font-size:12px; line-height:16px; font-weight:600; letter-spacing:1px; text-transform:uppercase; color:#1d5fd1;'>Nowe zadanie</p>\r\n" +
                                                           "<h1 style='margin:0; font-size:21px; line-height:28px; font-weight:600; color:#101828;'>{Temat}</h1>\r\n" +
                                                           "<p style='margin:8px 0 0 0; font-size:15px; line-height:23px; color:#344054;'>{Zlecajacy} zleca Ci nowe zadanie.</p>\r\n" +
                                                           "</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td style='padding:20px 32px 0 32px;'>\r\n" +
                                                           "<table role='presentation' width='100%' cellpadding='0' cellspacing='0' border='0' bgcolor='#eef3fd' style='background-color:#eef3fd; border-radius:6px;'>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td style='padding:12px 16px; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:18px; color:#1d4fae;'>Termin<br><span style='font-size:19px; line-height:28px; font-weight:600; color:#101828;'>{CzasDo}</span></td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "</table>\r\n" +
                                                           "</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td style='padding:12px 32px 0 32px;'>\r\n" +
                                                           "<table role='presentation' width='100%' cellpadding='0' cellspacing='0' border='0'>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td width='110' valign='top' style='padding:10px 12px 10px 0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:20px; color:#5f6b7d;'>Początek</td>\r\n" +
                                                           "<td valign='top' style='padding:10px 0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:20px; color:#101828;'>{CzasOd}</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td width='110' valign='top' style='padding:10px 12px 10px 0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:20px; color:#5f6b7d;'>Priorytet</td>\r\n" +
                                                           "<td valign='top' style='padding:10px 0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:20px; color:#101828;'>{Priorytet}</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td width='110' valign='top' style='padding:10px 12px 10px 0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:13px; line-height:20px; color:#5f6b7d;'>Kategoria</td>\r\n" +
                                                           "<td valign='top' style='padding:10px 0; border-bottom:1px solid #eaecf0; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:20px; color:#101828;'>{Kategoria}</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "</table>\r\n" +
                                                           "</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td style='padding:20px 32px 28px 32px; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:15px; line-height:23px; color:#344054;'>\r\n" +
                                                           "<p style='margin:0 0 4px 0; font-size:13px; line-height:20px; color:#5f6b7d;'>Opis</p>\r\n" +
                                                           "{Opis}\r\n" +
                                                           "</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "</table>\r\n" +
                                                           "<table role='presentation' width='600' cellpadding='0' cellspacing='0' border='0' style='width:100%; max-width:600px;'>\r\n" +
                                                           "<tr>\r\n" +
                                                           "<td align='center' style='padding:16px 24px 0 24px; font-family:Segoe UI, Arial, Helvetica, sans-serif; font-size:12px; line-height:18px; color:#5f6b7d;'>Zadanie znajdziesz w programie Sekretariat: na liście zadań i na pulpicie „Na dziś”.</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "</table>\r\n" +
                                                           "</td>\r\n" +
                                                           "</tr>\r\n" +
                                                           "</table>\r\n" +
                                                           "</body>\r\n" +
                                                           "</html>";
    }
}
