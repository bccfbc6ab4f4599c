using System;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace TTWebCSVS
{
    public partial class SignIn
    {
        //function-whether a user has this e-mail address as user name
        //the address typed is kept in the session, so sign-up can prepopulate it
        private Boolean FindEmail(string emailAddress)
        {
            Session["email"] = emailAddress;
            return Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM Users WHERE UserName = @p0", emailAddress)) > 0;
        }

        //function-whether the user's stored password hash is this one
        private Boolean FindUser(string emailAddress, string passwordHash)
        {
            return Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM Users WHERE UserName = @p0 AND PasswordHash = @p1", emailAddress, passwordHash)) > 0;
        }

        //function-the application's one password hash: SHA-256 of the UTF-8 text, in hex
        public static string hashing(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        //function-issue the sign-in ticket, kept across visits when Remember Login is ticked
        private void SaveLogin()
        {
            FormsAuthentication.SetAuthCookie(email.Text, RememberCheckbox.Checked);
            Session["email"] = email.Text;
            Session["name"] = Database.Scalar("SELECT Name FROM Users WHERE UserName = @p0", email.Text);
        }
    }
}
