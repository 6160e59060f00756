/*
 * Looks up Active Directory users and groups over LDAP with DirectorySearcher and turns each found
 * entry into an ADUserDetail through ADUserDetail.GetUser. Every caller-supplied value is passed
 * through EscapeLdapFilter before it is placed in a filter. The user, member and first-name
 * searches share the cached _directoryEntry: each one clears it first, so SearchRoot builds a new
 * entry from LDAPPath. The group-name listings bind to the current user's domain instead. The
 * single-user lookups turn any error into null and the member listing returns what it has
 * collected so far, while the first-name search and the group listings let exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.DirectoryServices;

namespace Sekretariat.Administracja
{
    public class ActiveDirectory
    {
        /// <summary>
        /// Root entry cached by SearchRoot. Each search method resets it to null before use.
        /// </summary>
        private DirectoryEntry _directoryEntry = null;

        public ActiveDirectory(string domain)
        {
        }

        /// <summary>
        /// Zwraca root wyszukiwania dla praw dostępu użytkownika uruchamiającego aplikację
        /// </summary>
        private DirectoryEntry SearchRoot
        {
            get
            {
                // Created lazily. Because every search method nulls the field first, each search
                // binds a new entry instead of reusing the one from the previous call.
                if (_directoryEntry == null)
                {
                    _directoryEntry = new DirectoryEntry(LDAPPath);
                }
                return _directoryEntry;
            }
        }

        /// <summary>
        /// Zwraca ścieżkę LDAP do serwera AD
        /// </summary>
        private string LDAPPath
        {
            get
            {
                // Fixed path with no user name or password, so the bind uses the security context
                // of the running process.
                return "LDAP://ankosystem";
            }
        }

        /// <summary>
        /// Zabezpiecza wartość wstawianą do filtra LDAP
        /// </summary>
        private static string EscapeLdapFilter(string value)
        {
            // Null or empty input yields an empty value, so a lookup then produces a filter such
            // as "(cn=)".
            if (string.IsNullOrEmpty(value))
                return "";

            StringBuilder sb = new StringBuilder();
            // Each filter metacharacter is replaced by a backslash and its two-digit hex code, so
            // it is matched literally. For example, "Nowak (IT)*" becomes "Nowak \28IT\29\2a".
            // Other characters pass unchanged.
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Wyszukuje pełne dane o użytkowniku z podanym Imieniem i Nazwiskiem
        /// </summary>
        /// <param name="userName">Imie i Nazwisko poszukiwanego użytkownika (oddzielone spacją)</param>
        /// <returns>Dane o użytkowniku</returns>
        internal ADUserDetail GetUserByFullName(string userName)
        {
            try
            {
                // Forces SearchRoot to bind a new root entry for this search.
                _directoryEntry = null;

                DirectorySearcher search = new DirectorySearcher(SearchRoot);

                // Exact match on cn among user objects, e.g. "Jan Kowalski" gives
                // "(&(objectClass=user)(cn=Jan Kowalski))". If several users share that cn,
                // FindOne returns only one of them.
                search.Filter = "(&(objectClass=user)(cn=" + EscapeLdapFilter(userName) + "))";
                
                SearchResult result = search.FindOne();
                if (result != null)
                {
                    DirectoryEntry entry = new DirectoryEntry(result.Path);
                    return ADUserDetail.GetUser(entry);
                }
                else
                {
                    // Nothing was found
                    return null;
                }
            }
            catch
            {
                // Bind, search and GetUser failures all end here, so callers see the same null as
                // for "not found".
                return null;
            }
        }

        /// <summary>
        /// Wyszukuje pełne dane o użytkowniku szukajac po loginie Win
        /// </summary>
        /// <param name="userName">Login poszukiwanego użytkownika</param>
        /// <returns>Dane o użytkowniku</returns>
        public ADUserDetail GetUserByLoginName(string userName)
        {
            try
            {
                _directoryEntry = null;

                DirectorySearcher search = new DirectorySearcher(SearchRoot);

                // Matches the Windows login exactly, e.g. "jkowalski" gives
                // "(&(objectClass=user)(SAMAccountName=jkowalski))".
                search.Filter = "(&(objectClass=user)(SAMAccountName=" + EscapeLdapFilter(userName) + "))";

                SearchResult result = search.FindOne();
                if (result != null)
                {
                    DirectoryEntry entry = new DirectoryEntry(result.Path);
                    return ADUserDetail.GetUser(entry);
                }
                else
                {
                    // Nothing was found
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Zwraca grupę użytkowników z podanej grupy użytkowników w Active Directory
        /// </summary>
        /// <param name="groupName">Nazwa grupy</param>
        /// <returns>Lista użytkowników</returns>
        public List<ADUserDetail> GetUserFromGroup(string groupName)
        {
            // Created before the try so that the catch can return the members gathered before a
            // failure.
            List<ADUserDetail> ret = new List<ADUserDetail>();
            try
            {
                _directoryEntry = null;

                DirectorySearcher search = new DirectorySearcher(SearchRoot);
                search.Filter = "(&(objectClass=group)(SAMAccountName=" + EscapeLdapFilter(groupName) + "))";
                SearchResult result = search.FindOne();
                if (result != null)
                {
                    DirectoryEntry entry = new DirectoryEntry(result.Path);
                    PropertyCollection properties = entry.Properties;
                    // Walks the group's member attribute; its count is read once, before the loop.
                    for (int i = 0, l = properties["member"].Count; i < l; i++)
                    {
                        string path = result.Path;
                        string[] paths = path.Split("CN".ToCharArray());
                        path = paths[0];

                        string prop = properties["member"][i].ToString();

                        string newLdap = path + prop;

                        DirectoryEntry de = new DirectoryEntry(newLdap);

                        // Every member is converted and added in attribute order, whether it is a
                        // user or not, and its entry is closed afterwards.
                        ADUserDetail user = ADUserDetail.GetUser(de);
                        ret.Add(user);

                        de.Close();
                    }
                }

                return ret;
            }
            catch
            {
                return ret;
            }
        }


        /// <summary>
        /// Wyszukuje listę użytkowników bądź grup, których imię (lub nazwa grupy) zaczyna się podanym tekstem
        /// </summary>
        /// <param name="fName">Litera lub ciąg liter, od których mają się zaczynać odnalezione imiona</param>
        /// <returns>Lista użytkowników</returns>
        public List<ADUserDetail> GetUsersByFirstName(string fName)
        {
            List<ADUserDetail> ret = new List<ADUserDetail>();
            string strFilter = "";

            // This method has no try/catch, so a bind or search failure reaches the caller.
            _directoryEntry = null;

            DirectorySearcher search = new DirectorySearcher(SearchRoot);
            // Both settings stay on the searcher for the group search below, because the same
            // searcher is reused.
            search.Asynchronous = true;
            search.CacheResults = true;

            // Prefix match on givenName with no object-class restriction, e.g. "Jan" gives
            // "(givenName=Jan*)".
            strFilter = string.Format("(givenName={0}*)", EscapeLdapFilter(fName));

            search.Filter = strFilter;
            
            SearchResultCollection results = search.FindAll();
            foreach (SearchResult result in results)
            {
                DirectoryEntry entry = new DirectoryEntry(result.Path);
                ADUserDetail user = ADUserDetail.GetUser(entry);
                ret.Add(user);
                entry.Close();
            }
            // The first result set is disposed before the searcher runs its second query.
            results.Dispose();

            // Obsługa wyszukiwania grup
            //--------------------------
            
            search.Filter = "(&(objectClass=group)(SAMAccountName=" + EscapeLdapFilter(fName) + "*))";

            // Group matches use a prefix on SAMAccountName and are appended after all person
            // matches in the same list.
            var resultsGroup = search.FindAll();
            if (resultsGroup != null)
            {
                foreach (SearchResult result in resultsGroup)
                {
                    DirectoryEntry entry = new DirectoryEntry(result.Path);
                    ADUserDetail user = ADUserDetail.GetUser(entry);
                    ret.Add(user);
                    entry.Close();
                }
                resultsGroup.Dispose();
            }

            // Only the searcher is disposed; the root entry stays cached in _directoryEntry.
            search.Dispose();
            return ret;
        }

        /// <summary>
        /// Pobiera listę grup z Active Directory
        /// </summary>
        /// <returns>Tablica nazw grup</returns>
        public string[] GetAdGroupsFromAD()
        {
            // Binds to the domain of the current Windows user, not to LDAPPath, and disposes this
            // entry before returning.
            DirectoryEntry de = new DirectoryEntry("LDAP://" + Environment.UserDomainName);
            DirectorySearcher ds = new DirectorySearcher(de);
            // Every group in the domain, with no name condition.
            ds.Filter = "(&(objectCategory=group))";
            SearchResultCollection sr = ds.FindAll();

            List<string> al = new List<string>();

            if (sr != null)
                for (int i=0;i<sr.Count;i++)
            {
                // A result is kept only if it has exactly one name value. The "as string" cast
                // yields null for a non-string value.
                if (sr[i].Properties["name"] != null &&
                    sr[i].Properties["name"].Count == 1)
                    al.Add(sr[i].Properties["name"][0] as string);
            }

            if (sr != null)
                sr.Dispose();
            ds.Dispose();
            de.Dispose();
            return al.ToArray();
        }

        /// <summary>
        /// Same as the overload above, but restricted to group names that contain the given text.
        /// </summary>
        public string[] GetAdGroupsFromAD(string nameContains)
        {
            DirectoryEntry de = new DirectoryEntry("LDAP://" + Environment.UserDomainName);
            DirectorySearcher ds = new DirectorySearcher(de);
            // Substring match, e.g. "ksi" gives "(&(objectCategory=group)(name=*ksi*))".
            string filterTekst = "(&(objectCategory=group)(name=*" + EscapeLdapFilter(nameContains) + "*))";
            ds.Filter = filterTekst;
            SearchResultCollection sr = ds.FindAll();

            List<string> al = new List<string>();

            if (sr != null)
                for (int i = 0; i < sr.Count; i++)
                {
                    if (sr[i].Properties["name"] != null &&
                        sr[i].Properties["name"].Count == 1)
                        al.Add(sr[i].Properties["name"][0] as string);
                }

            if (sr != null)
                sr.Dispose();
            ds.Dispose();
            de.Dispose();
            return al.ToArray();
        }

    }
}
