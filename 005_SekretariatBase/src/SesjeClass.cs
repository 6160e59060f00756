/*
 * Tracks an operator's database session and the objects it is editing. The constructor calls
 * CreateSession right away. That first runs MozliweLogowanie, which removes any existing session
 * row for the operator and checks the licence count and expiry, then runs the CreateSession
 * procedure and keeps its scalar result as SesjaId. Later calls depend on SesjaId: SesjaAktywna
 * checks that the row still exists, CreateObSession and DeleteObSession add and remove
 * SessionObiekt rows, and ObiekEdytowany rejects objects already listed there. Text is
 * quote-doubled by Tekst and numbers are checked by Liczba before they are concatenated into SQL.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Transactions;

namespace Sekretariat.Base
{
    public class SesjeClass
    {
        private LoginClass login;
        private string SesjaId;
        private string sql;
        private int iloscDniLicencji;
        public string _SesjaId
        {
            get { return SesjaId; }
        }
        public int IloscDniLicencji
        {
            get { return iloscDniLicencji; }
        }
        private SQL dod = new SQL("Sesje");
        private Conf conf = new Conf();
        public SesjeClass(LoginClass login){
            this.login = login;
            // Constructing the object deletes this operator's earlier session and can throw
            // InfoException when the licence check fails.
            SesjaId = CreateSession();
        }
        public string CreateSession()
        {
            dod = null;
            dod = new SQL("Tworzenie sesji");
            string _SesjaId = " ";
                // The procedure's return value is selected as a single value, read as a string and
                // stored as the session id.
                string sql = " DECLARE @RC int EXECUTE @RC = dbo.CreateSession '" + Tekst(login.Operator.Kod) + "',1,1 SELECT	'Return Value' = @RC ";
                // The licence check comes first, so a refused login never opens the connection or
                // calls the procedure.
                MozliweLogowanie();
                dod.SqlConnectionOpen(conf.Polaczenie());
                _SesjaId = dod.SqlCommandExecScalar(sql);
                dod.SqlConnectionClose();
                return _SesjaId;
        }

        public void CloseSession() {
            // Deletes every session row with this operator's login, not only the row matching
            // SesjaId.
            sql = " if exists (select ses_Login from dbo.Session where ses_login = '" + Tekst(login.Operator.Kod) + "')  delete from  dbo.Session where ses_login = '"+Tekst(login.Operator.Kod)+"'";
            dod.SqlConnectionOpen(conf.Polaczenie());
            dod.SqlCommandExecNonQuery(sql);
            dod.SqlConnectionClose();
        }

        private void MozliweLogowanie()
        {
            Licencje licencje = new Licencje();
            DataBase.BazaDataContext db = new DataBase.BazaDataContext(conf.Polaczenie());
            //jezeli jakims cudem jakas sesja operatora istnieje kasowane / update jest niezasadny przy braj licencji
            var session =  db.Sessions.Where(w => w.ses_Login == login.Operator.Kod).FirstOrDefault();

            // The delete is submitted before counting, so the operator's own stale session does
            // not take up a licence. With 5 licences and 5 rows, one of them the operator's, the
            // count drops to 4 and login proceeds.
            if (session != null) db.Sessions.DeleteOnSubmit(session);
            db.SubmitChanges();

            int ilosc = db.Sessions.Count();
            if (licencje.IloscLicencjiDostepowych <= ilosc) throw new InfoException("Brak wymaganej ilości licencji dostępowej.");
            // A licence that ends today already counts as inactive.
            if (licencje.WazneDo <= DateTime.Today) throw new InfoException("Brak aktywnej licencji.");
            // Whole calendar days between today and expiry; an expiry five days ahead gives 5.
            TimeSpan SumaDni = (licencje.WazneDo.Date - DateTime.Now.Date);
            iloscDniLicencji = Convert.ToInt32(SumaDni.TotalDays);
        }

        public bool SesjaAktywna()
        {
            dod = null;
            dod = new SQL("Sprawdzam aktywność sesji");
            
            dod.SqlConnectionOpen(conf.Polaczenie());
            // A missing row is reported as InfoException rather than false, so callers receive
            // either true or an exception.
            sql = "If exists (select ses_Id FROM dbo.Session where ses_id = '" + SesjaId + "')Select 1 else Select 0 ";
            string aktywna = dod.SqlCommandExecScalar(sql);
            dod.SqlConnectionClose();
            if (aktywna == "1")
                return true;
            else
            {
                throw new InfoException("Sesja jest nieaktwna. Prawdopodobnie zalogowano sie podwójnie na jednego operatora. ");
            }
        }

        public void CreateObSession(string GUID,string procedura, string typ, string Id)
        {
            dod = null;
            dod = new SQL("Obiekt sesji");
            // Values are positional: session id, GUID, procedure, type, object id and a zero
            // quantity. The overload below differs only in taking the quantity.
            sql = "Insert into dbo.SessionObiekt values ("+SesjaId+",'"+Tekst(GUID)+"','"+Tekst(procedura)+"',"+Liczba(typ)+","+Liczba(Id)+",0)";
            dod.SqlConnectionOpen(conf.Polaczenie());
            dod.SqlCommandExecNonQuery(sql);
            dod.SqlConnectionClose();
        }

        public void CreateObSession(string GUID, string procedura, string typ, string Id, string Ilosc)
        {
            // Liczba throws ArgumentException for a non-numeric typ, Id or Ilosc while the text is
            // built, before any connection opens.
            sql = "Insert into dbo.SessionObiekt values ("+SesjaId+",'"+Tekst(GUID)+"','"+Tekst(procedura)+"',"+Liczba(typ)+","+Liczba(Id)+","+Liczba(Ilosc)+")";
            dod.SqlConnectionOpen(conf.Polaczenie());
            dod.SqlCommandExecNonQuery(sql);
            dod.SqlConnectionClose();
        }

        public void DeleteObSession(string GUID)
        {
            // Removes only this session's row for the GUID, so rows with that GUID from other
            // sessions remain.
            sql = "Delete from dbo.SessionObiekt where sob_GUID = '"+Tekst(GUID)+"' and sob_SesId = "+SesjaId+"";
            dod.SqlConnectionOpen(conf.Polaczenie());
            dod.SqlCommandExecNonQuery(sql);
            dod.SqlConnectionClose();
        }

        public void DeleteObSession(string procedura,string typId)
        {
            // Removes all of this session's rows for one procedure and type id.
            sql = "Delete from dbo.SessionObiekt where sob_Procedura = '" + Tekst(procedura) + "' and sob_SesId = " + SesjaId + " and sob_typId = "+Liczba(typId)+"";
            dod.SqlConnectionOpen(conf.Polaczenie());
            dod.SqlCommandExecNonQuery(sql);
            dod.SqlConnectionClose();
        }

        public void UpdateObSession()
        {

        }

        public bool ObiekEdytowany(string GUID)
        {
            string obiektedytowany = "";
            string imioNazwisko = "";
            // The existence test covers every session, this one included. When it returns '1', the
            // second query fetches the login of the owning session for the message.
            sql = "If exists (select sob_SesId FROM SessionObiekt where sob_GUID = '" + Tekst(GUID) + "') select '1' else select '0'";
            string sql2 = " select ses_Login FROM         SessionObiekt INNER JOIN Session ON SessionObiekt.sob_SesId = Session.ses_Id where sob_GUID = '" + Tekst(GUID) + "'";
            dod.SqlConnectionOpen(conf.Polaczenie());
            obiektedytowany = dod.SqlCommandExecScalar(sql);

            dod.SqlConnectionClose();
            if (obiektedytowany == "1")
            {
                dod.SqlConnectionOpen(conf.Polaczenie());
                imioNazwisko = dod.SqlCommandExecScalar(sql2);
                dod.SqlConnectionClose();
                // An existing row always ends here, so the method returns false only when the GUID
                // is not registered.
                throw new InfoException("Obiekt jest edytowany na innym stanowisku przez operatora: " + imioNazwisko);
            }
            return false;
        }

        public void SprawdzObiekt(string GUID, System.Windows.Forms.TabControl tabcon, string sesja, string procedura, string typ, string Id)
        {
            // ObiekEdytowany throws when the GUID is already registered, so a normal return leads
            // to registering the object for this session.
            if (ObiekEdytowany(GUID) == true)
            {
                foreach (System.Windows.Forms.TabPage page in tabcon.TabPages){
                    foreach (System.Windows.Forms.GroupBox gb in page.Controls){
                    gb.Enabled = false;    
                    }
                }
            }
            else
            {
                CreateObSession(GUID, procedura, typ, Id);
            }
        }

        private static string Tekst(string wartosc)
        {
            // Doubles apostrophes so a value stays inside its SQL string literal: ab'c becomes
            // ab''c, and null becomes empty text.
            return wartosc == null ? "" : wartosc.Replace("'", "''");
        }

        private static string Liczba(string wartosc)
        {
            decimal liczba;
            NumberStyles styl = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
            // Allows surrounding whitespace, a leading sign and a decimal point in invariant
            // culture. "-12.5" passes, while "1,5", "1e3", empty text or null throw
            // ArgumentException; the original text is returned, not the parsed number.
            if (wartosc != null && decimal.TryParse(wartosc, styl, CultureInfo.InvariantCulture, out liczba)) return wartosc;
            throw new ArgumentException("Nieprawidłowa wartość liczbowa: " + wartosc);
        }
    }
}
