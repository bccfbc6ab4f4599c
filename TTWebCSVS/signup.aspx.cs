/*
 * Registers a new user from the sign-up form and signs them in. On first load the e-mail box is
 * filled from Session["email"], which the sign-in page stores. On submit the address is checked
 * for a duplicate, the user row is inserted, and the forms ticket and session values are set
 * before redirecting.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace TTWebCSVS
{
    /// <summary>
    ///Sign-up for a new user
    ///the e-mail address typed at sign-in is prepopulated; the new user is a Consultant
    /// </summary>
    public class SignUp : System.Web.UI.Page
    {
        protected TextBox email;
        protected TextBox displayName;
        protected TextBox password;
        protected TextBox confirm;
        protected Button Btnsignup;
        protected Label Message;

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            Btnsignup.Click += new EventHandler(Btnsignup_Click);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack != true)
            {
                email.Text = (string) Session["email"];
            }
        }

        protected void Btnsignup_Click(object sender, EventArgs e)
        {
            if (!IsValid)
                return;
            if (Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM Users WHERE UserName = @p0", email.Text)) > 0)
            {
                Message.Text = "That e-mail address is already registered.";
                return;
            }
            // RoleID is read from the Roles row named Consultant. The hash comes from the same
            // function sign-in uses, so FindUser compares like with like.
            Database.Execute("INSERT INTO Users (UserName, Name, PasswordHash, RoleID) SELECT @p0, @p1, @p2, RoleID FROM Roles WHERE Name = 'Consultant'",
                email.Text, displayName.Text, SignIn.hashing(password.Text));
            FormsAuthentication.SetAuthCookie(email.Text, false);
            Session["email"] = email.Text;
            Session["name"] = displayName.Text;
            Response.Redirect("index.aspx");
        }
    }
}
