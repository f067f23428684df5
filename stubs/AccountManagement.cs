// Stand-in for the Windows-only System.DirectoryServices.AccountManagement and the domain controller behind it.
// Its directory is directory.txt in the working directory, one account a line: "samAccountName SID".
using System.IO;
using System.Security.Principal;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Domain }

    public class PrincipalContext : IDisposable
    {
        /// <summary>
        /// Ignores every argument and contacts nothing, where the real constructor binds to the
        /// named domain and can throw when it is unreachable.
        /// </summary>
        public PrincipalContext(ContextType contextType, string name, string container, string userName, string password) { }

        public void Dispose() { }
    }

    public class UserPrincipal
    {
        public UserPrincipal(PrincipalContext context) { }

        public string SamAccountName { get; set; }
        public SecurityIdentifier Sid { get; internal set; }
    }

    public class PrincipalSearcher
    {
        private readonly UserPrincipal queryFilter;

        public PrincipalSearcher(UserPrincipal queryFilter)
        {
            this.queryFilter = queryFilter;
        }

        public UserPrincipal FindOne()
        {
            foreach (string line in File.ReadAllLines("directory.txt"))
            {
                string[] account = line.Split(' ');
                // Matches on the exact, case-sensitive account name alone, unlike a directory
                // search, which ignores case.
                if (account[0] == queryFilter.SamAccountName)
                {
                    return new UserPrincipal(null) { SamAccountName = account[0], Sid = new SecurityIdentifier(account[1]) };
                }
            }
            return null;
        }
    }
}
