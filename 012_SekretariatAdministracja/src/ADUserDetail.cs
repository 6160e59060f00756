/*
 * Reads a user's or group's login name, given name and common name from an Active Directory entry
 * into a read-only object, taking only the first value of each attribute.
 */
using System.DirectoryServices;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Dane użytkownika lub grupy odczytane z wpisu Active Directory: te, po których ActiveDirectory wyszukuje.
    /// </summary>
    public class ADUserDetail
    {
        public string LoginName { get; private set; }
        public string FirstName { get; private set; }
        public string FullName { get; private set; }

        public static ADUserDetail GetUser(DirectoryEntry entry)
        {
            return new ADUserDetail
            {
                LoginName = Value(entry, "sAMAccountName"),
                FirstName = Value(entry, "givenName"),
                FullName = Value(entry, "cn")
            };
        }

        private static string Value(DirectoryEntry entry, string name)
        {
            PropertyValueCollection values = entry.Properties[name];
            // Yields null when the attribute has no values or its first value is not a string, so
            // an entry without givenName gives FirstName null instead of throwing.
            return values != null && values.Count > 0 ? values[0] as string : null;
        }
    }
}
