// Stand-in for the principals of System.DirectoryServices.AccountManagement (see PrincipalContext.cs): a user or a
// group read from its directory entry, with only the members that 004's SynchronizacjaDomenaFRM calls.
using System.Collections.Generic;

namespace System.DirectoryServices.AccountManagement
{
    public abstract class Principal
    {
        internal PrincipalContext Context;
        internal DirectoryEntry Entry;

        public string SamAccountName => Value("sAMAccountName");

        internal string Value(string attribute)
        {
            PropertyValueCollection values = Entry.Properties[attribute];
            return values.Count > 0 ? values[0] as string : null;
        }

        internal static Principal Of(PrincipalContext context, DirectoryEntry entry)
        {
            // Here anything whose objectClass lacks group becomes a UserPrincipal, computer
            // accounts included, whereas the real library gives those a ComputerPrincipal.
            Principal principal = entry.Properties["objectClass"].Contains("group") ? new GroupPrincipal() : new UserPrincipal();
            principal.Context = context;
            principal.Entry = entry;
            return principal;
        }
    }

    public class GroupPrincipal : Principal
    {
        public static GroupPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            DirectoryEntry entry = context.Find("group", identityType, identityValue);
            return entry == null ? null : (GroupPrincipal)Of(context, entry);
        }

        /// <summary>The group's members; with recursive, member groups give their own members in their place. Each once.</summary>
        public IEnumerable<Principal> GetMembers(bool recursive)
        {
            // Members come back as a filled List here, not as the PrincipalSearchResult the real
            // method returns.
            var members = new List<Principal>();
            AddMembers(recursive, members, new HashSet<string>(StringComparer.OrdinalIgnoreCase));
            return members;
        }

        private void AddMembers(bool recursive, List<Principal> members, HashSet<string> seen)
        {
            foreach (string distinguishedName in Entry.Properties["member"])
            {
                if (!seen.Add(distinguishedName))
                    continue;
                Principal member = Of(Context, Context.Entry(distinguishedName));
                if (recursive && member is GroupPrincipal group)
                    group.AddMembers(true, members, seen);
                else
                    members.Add(member);
            }
        }
    }

    public class UserPrincipal : Principal
    {
        public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            DirectoryEntry entry = context.Find("user", identityType, identityValue);
            return entry == null ? null : (UserPrincipal)Of(context, entry);
        }

        public string EmailAddress => Value("mail");

        public string GivenName => Value("givenName");

        public string Surname => Value("sn");
    }
}
