/*
 * Looks up the signed-in Windows user's security identifier in the domain directory, opens a
 * portal login address with the user name and identifier as query parameters, then closes the
 * form; the constructor starts this right after layout setup.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;

namespace PPDClientApp
{
    public partial class Landing : Form
    {


        public Landing()
        {
            InitializeComponent();
            AuthenticateUser();
        }



        private void AuthenticateUser()
        {
            String destination = "https://portal.example/Account/Login";
            String _userSid = string.Empty;
            String _userName = String.Empty;

            try
            {
                _userName = Environment.UserName;
                // The NetBIOS-style domain name gets ".org" appended, so a domain "DISTRICT" is
                // contacted as "DISTRICT.org".
                string userDomain = Environment.UserDomainName + ".org";
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                using (PrincipalContext context = new PrincipalContext(ContextType.Domain, userDomain, "DC=district-example,DC=org", "SERVICE_ACCOUNT_USER", "SERVICE_ACCOUNT_PASSWORD"))
                {
                    UserPrincipal userPrincipal = new UserPrincipal(context);
                    userPrincipal.SamAccountName = _userName;
                    UserPrincipal user = new PrincipalSearcher(userPrincipal).FindOne() as UserPrincipal;
                    // When no account matches the user name, the identifier stays empty and is
                    // still sent as an empty guid value.
                    if (user != null)
                    {
                        _userSid = user.Sid.Value;
                    }
                }
                // Escaping keeps characters such as spaces or ampersands in either value from
                // breaking the query string.
                destination = destination + "?uid=" + Uri.EscapeDataString(_userName) + "&guid=" + Uri.EscapeDataString(_userSid);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // After any exception the address is unchanged, so the bare login page opens without
            // query parameters.
            Process.Start(destination);
            this.Close();
        }

        private void ValidationButton_Click(object sender, EventArgs e)
        {
        }
    }
}
