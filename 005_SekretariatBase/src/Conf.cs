/*
 * Loads database connection settings and builds SQL Server connection strings from them. When the
 * appSettings section is empty the settings come from a conf.xml file in the per-user application
 * data folder; otherwise they come from appSettings. The constructor runs copyConfFile before
 * OdczytConf, so the per-user file exists before it is read into a DataSet whose first table's
 * first row holds one column per setting. Most setters write both to a private field and to that
 * row, keeping the fields used by the Polaczenie builders in step with the DataSet until ZapisConf
 * writes it back to the same file. Passwords stay plain in the fields but are stored in the row
 * only in the form produced by Encode, and Decode reverses this on load.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Security.Cryptography;
using System.Configuration;

namespace Sekretariat.Base
{
    public class Conf
    {
        /// <summary>
        /// Replacing the DataSet does not refresh serwer, bazaSQL or the other fields, which keep
        /// the values read at construction.
        /// </summary>
        public DataSet _ds
        {
            get
            {
                return ds;
            }
            set
            {
                ds = value;
            }
        }
        public string _Serwer
        {
            get
            { return serwer; }
            set
            {
                // Needs table 0, row 0 and a Serwer column to exist, which holds only after the
                // XML file has been read; unlike the Login setter, this one never adds its column.
                ds.Tables[0].Rows[0]["Serwer"] = value;
                serwer = value;
            }
        }
        public string _LoginSQL
        {
            get
            { return loginSQL; }
            set
            {
                // The column is added on demand because OdczytConf accepts a file without Login
                // when integrated logon is on.
                if (!ds.Tables[0].Columns.Contains("Login"))
                {
                    ds.Tables[0].Columns.Add("Login");
                }
                ds.Tables[0].Rows[0]["Login"] = value;
                loginSQL = value;
            }
        }
        public string _BazaSQL
        {
            get
            {
                return bazaSQL;
            }
            set
            {
                ds.Tables[0].Rows[0]["Baza"] = value;
                bazaSQL = value;
            }
        }
        public string _Haslo
        {
            get
            {
                return haslo;
            }
            set
            {
                if (!ds.Tables[0].Columns.Contains("Haslo"))
                {
                    ds.Tables[0].Columns.Add("Haslo");
                }
                // Only the encoded text goes into the row, so ZapisConf never writes the plain
                // password, while the field keeps it plain for DaneLogowania.
                ds.Tables[0].Rows[0]["Haslo"] = Encode(value);
                haslo = value;
            }
        }
        public string _TimeOut
        {
            get
            {
                // There is no backing field: each read goes to the row, falling back to "30" when
                // the table or the column is missing.
                return OdczytTimeOut();
            }
            set
            {
                // Either branch stores the given string as it is, without parsing, so a
                // non-numeric value is saved and later returned unchanged.
                DataColumnCollection kolumny = ds.Tables[0].Columns;
                if (kolumny.Contains("TimeOut"))
                {
                    ds.Tables[0].Rows[0]["TimeOut"] = value;
                }
                else
                {
                    ds.Tables[0].Columns.Add("TimeOut");
                    ds.Tables[0].Rows[0]["TimeOut"] = value;
                }
            }
        }

        
        public bool _LogowanieZintegrowane
        {
            get
            {
                return logowanieZintegrowane;
            }
            set
            {
                logowanieZintegrowane=value;
                DataColumnCollection kolumny = ds.Tables[0].Columns;
                if (!kolumny.Contains("LogowanieZintegrowane"))
                {
                    ds.Tables[0].Columns.Add("LogowanieZintegrowane");
                }
                // Stored as the text "True" or "False", which bool.TryParse in OdczytConf reads
                // back.
                ds.Tables[0].Rows[0]["LogowanieZintegrowane"] = value.ToString();
            }
        }

        /// <summary>
        /// Holds the settings as read from conf.xml; only table 0, row 0 is ever used.
        /// </summary>
        DataSet ds = new DataSet(); 
        /// <summary>
        /// Set by copyConfFile only when appSettings is empty; on the appSettings path it stays
        /// null.
        /// </summary>
        string fileAppData;
        string serwer;
        string loginSQL;
        string bazaSQL;
        string haslo;
        bool logowanieZintegrowane;

       public Conf()
        {
            copyConfFile();
            OdczytConf();
        }
        /// <summary>
        /// Supplies the credentials part shared by every Polaczenie builder: integrated logon
        /// ignores loginSQL and haslo, otherwise both are inserted verbatim, e.g. "User ID=u;
        /// Password=p".
        /// </summary>
        string DaneLogowania()
        {
            if (logowanieZintegrowane)
                return "Integrated Security=True";
            else
                return  "User ID=" + loginSQL + "; Password=" + haslo;
        }
        public string Polaczenie()
        {
            return "Data Source=" + serwer + ";Initial Catalog=" + bazaSQL + ";" + DaneLogowania();
        }

        /// <summary>
        /// Time is in seconds; e.g. 15 appends ";Connection Timeout=15" after the credentials.
        /// </summary>
        public string PolaczenieSetTime(int Time)
        {
            return "Data Source=" + serwer + ";Initial Catalog=" + bazaSQL + ";" + DaneLogowania() + ";Connection Timeout=" + Time;
        }
        /// <summary>
        /// Same server and credentials as Polaczenie, but the catalog is fixed to master instead of
        /// bazaSQL.
        /// </summary>
        public string PolaczenieMaster()
        {
            return "Data Source=" + serwer + ";Initial Catalog=master;" + DaneLogowania();
        }

        /// <summary>
        /// The caller's catalog replaces bazaSQL; server and credentials are unchanged.
        /// </summary>
        public string PolaczenieDoBazy(string baza)
        {
            return "Data Source=" + serwer + ";Initial Catalog=" + baza + ";" + DaneLogowania();
        }

        /// <summary>
        /// A missing XML file is swallowed and leaves the fields null or false. Any other failure,
        /// including a missing key or column, is rethrown as ErrorException with the original
        /// message appended.
        /// </summary>
        void OdczytConf()
        {
            try
            {
                if (ConfigurationManager.AppSettings.Count == 0)
                {
                    ds.ReadXml(fileAppData);
                    // A file with no tables leaves every field at its default.
                    if (ds.Tables.Count != 0)
                    {
                        serwer = ds.Tables[0].Rows[0]["Serwer"].ToString();
                        bazaSQL =   ds.Tables[0].Rows[0]["Baza"].ToString();
                        DataColumnCollection kolumny = ds.Tables[0].Columns;
                        if (kolumny.Contains("LogowanieZintegrowane"))
                        {
                            // A missing or unparsable value leaves the flag false, so SQL logon is
                            // the default.
                            bool.TryParse(ds.Tables[0].Rows[0]["LogowanieZintegrowane"].ToString(), out logowanieZintegrowane);
                        }
                        // Login may be absent only under integrated logon; under SQL logon a
                        // missing column makes the row indexer throw ArgumentException, which ends
                        // in the catch below.
                        if (logowanieZintegrowane && !kolumny.Contains("Login"))
                            loginSQL = "";
                        else
                            loginSQL = ds.Tables[0].Rows[0]["Login"].ToString();
                        var hasloXmlSave = kolumny.Contains("Haslo") ? ds.Tables[0].Rows[0]["Haslo"].ToString() : null;
                        // Integrated logon does not use the password, so a blank or undecodable
                        // value becomes "" instead of failing; under SQL logon a bad value throws.
                        if (logowanieZintegrowane)
                            haslo = HasloNieuzywane(hasloXmlSave);
                        else
                            haslo = HasloSql(hasloXmlSave);
                    }
                }else
                {
                    // Serwer and Baza must be present: a missing key returns null and ToString on
                    // it throws, which is reported as ErrorException.
                    serwer = ConfigurationManager.AppSettings["Serwer"].ToString();
                    bazaSQL = ConfigurationManager.AppSettings["Baza"].ToString();
                    string logowanieZintegrowaneSave = ConfigurationManager.AppSettings["LogowanieZintegrowane"];
                    if(logowanieZintegrowaneSave!=null)
                        bool.TryParse(logowanieZintegrowaneSave, out logowanieZintegrowane);
                    if (logowanieZintegrowane && ConfigurationManager.AppSettings["Login"]==null)
                        loginSQL = "";
                    else
                        loginSQL = ConfigurationManager.AppSettings["Login"].ToString();
                    var hasloConfigSave = ConfigurationManager.AppSettings["Haslo"];
                    // Under SQL logon the raw value is decoded directly, without the blank check
                    // that HasloSql applies on the XML path.
                    if (logowanieZintegrowane)
                        haslo = HasloNieuzywane(hasloConfigSave);
                    else
                        haslo = Decode(ConfigurationManager.AppSettings["Haslo"].ToString());
                }
            }
            catch (FileNotFoundException)
            {
            }
            catch (Exception x)
            {
                throw new ErrorException("Błąd wczytywania configuracji" + x.Message.ToString());
            }
        }

        /// <summary>
        /// AcceptChanges commits the row edits made by the setters, then the whole DataSet is
        /// written to fileAppData, replacing the file OdczytConf read.
        /// </summary>
        public void ZapisConf()
        {
            ds.AcceptChanges();
            ds.WriteXml(fileAppData);
        }

        public string OdczytTimeOut()
        {
            if (ds.Tables.Count > 0)
            {
                DataColumnCollection kolumny = ds.Tables[0].Columns;
                if (kolumny.Contains("TimeOut"))
                {
                    return ds.Tables[0].Rows[0]["TimeOut"].ToString();
                }
                else
                    return "30";
            }
            else
                return "30";
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes with TripleDES in ECB mode with PKCS7 padding, using the
        /// 16-byte MD5 hash of a fixed string as key, and returns Base64. Output is a whole number
        /// of 8-byte blocks, e.g. a 5-byte password pads to 8 bytes and becomes 12 Base64
        /// characters.
        /// </summary>
        public string Encode(string str)
        {
            byte[] key;
            byte[] Data = System.Text.Encoding.UTF8.GetBytes(str);
            string keyString = "<ENCRYPTION_KEY>"; // klucz
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            key = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(keyString));
            md5.Clear();

            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = key;
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;

            byte[] Test = tripleDES.CreateEncryptor().TransformFinalBlock(Data, 0, Data.Length);
            tripleDES.Clear();
            return Convert.ToBase64String(Test, 0, Test.Length);
        }

        /// <summary>
        /// Exact inverse of Encode with the same derived key. Non-Base64 input throws
        /// FormatException, and wrong padding or length throws CryptographicException; these are
        /// the two cases HasloNieuzywane catches.
        /// </summary>
        public string Decode(string str)
        {
            byte[] key;
            string keyString = "<ENCRYPTION_KEY>";
            byte[] Data = Convert.FromBase64String(str);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            key = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(keyString));
            md5.Clear();

            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = key;
            tripleDES.Mode = CipherMode.ECB;
            tripleDES.Padding = PaddingMode.PKCS7;
            byte[] Test = tripleDES.CreateDecryptor().TransformFinalBlock(Data, 0, Data.Length);
            tripleDES.Clear();
            return System.Text.Encoding.UTF8.GetString(Test);
        }

        /// <summary>
        /// Decodes a password that integrated logon does not use; blank, non-Base64 or
        /// undecryptable input all yield "".
        /// </summary>
        string HasloNieuzywane(string zapisane)
        {
            if (string.IsNullOrWhiteSpace(zapisane))
                return "";
            try
            {
                return Decode(zapisane);
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }
        /// <summary>
        /// Only blank input becomes ""; decode errors propagate to the catch in OdczytConf.
        /// </summary>
        string HasloSql(string zapisane)
        {
            if (string.IsNullOrWhiteSpace(zapisane))
                return "";
            else
                return Decode(zapisane);
        }
        void copyConfFile()
        {
            // With appSettings in use nothing is copied and fileAppData stays null.
            if (ConfigurationManager.AppSettings.Count == 0)
            {
                string startupConfFilePath = Application.StartupPath + "\\conf.xml";
               fileAppData =Application.UserAppDataPath.Replace(Application.ProductVersion, "") + "conf.xml";
                // An existing per-user copy is never overwritten. Only when it is absent is the
                // startup template copied, and without a template InfoException stops
                // construction.
                if (!File.Exists(fileAppData))
                {
                    if (File.Exists(startupConfFilePath))
                        File.Copy(startupConfFilePath, fileAppData);
                    else
                        throw new InfoException("Brak pliku konfiguracyjnego conf.xml");
                }
            } 
        }
    }
}
