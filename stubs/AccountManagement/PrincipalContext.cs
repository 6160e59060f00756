// Stand-in for System.DirectoryServices.AccountManagement (part of .NET Framework, missing from Mono). It holds only
// the members that 004's SynchronizacjaDomenaFRM calls, and answers from the domain's LDAP server ("LDAP://" + the
// domain's name, as 012's ActiveDirectory reaches it) through System.DirectoryServices; stubs/Katalog serves it here.
using System.Text;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Domain = 1 }

    public enum IdentityType { SamAccountName, Name }

    /// <summary>The domain whose directory the principals are looked up in.</summary>
    public class PrincipalContext
    {
        private readonly string name;

        public PrincipalContext(ContextType contextType, string name)
        {
            this.name = name;
        }

        /// <summary>The entry of the given object class whose sAMAccountName or name is the value, or null.</summary>
        internal DirectoryEntry Find(string objectClass, IdentityType identityType, string value)
        {
            string attribute = identityType == IdentityType.SamAccountName ? "sAMAccountName" : "name";
            var search = new DirectorySearcher(new DirectoryEntry("LDAP://" + name),
                "(&(objectClass=" + objectClass + ")(" + attribute + "=" + Escape(value) + "))");
            SearchResult result = search.FindOne();
            return result == null ? null : result.GetDirectoryEntry();
        }

        /// <summary>The entry of a distinguished name, as a group's member attribute holds it.</summary>
        internal DirectoryEntry Entry(string distinguishedName)
        {
            return new DirectoryEntry("LDAP://" + name + "/" + distinguishedName);
        }

        /// <summary>The value as an LDAP filter takes it literally (RFC 4515).</summary>
        private static string Escape(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value)
                sb.Append(c == '\\' || c == '*' || c == '(' || c == ')' || c == '\0' ? "\\" + ((int)c).ToString("x2") : c.ToString());
            return sb.ToString();
        }
    }
}
