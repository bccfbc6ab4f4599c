using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace TTWebCSVS
{
    /// <summary>
    ///Display sign-in for a user
    ///allow the user to enter name and password information
    /// </summary>
    public partial class SignIn : System.Web.UI.UserControl
    {
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected TextBox email;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected TextBox password;
        protected CheckBox RememberCheckbox;
        protected Button Btnsignin;
        protected Button register;
        protected Label Message;

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            //control layout
            RequiredFieldValidator1.ErrorMessage = "*";
            RequiredFieldValidator1.ControlToValidate = "email";

            email.Columns = 9;
            email.Width = Unit.Parse("185px", System.Globalization.CultureInfo.InvariantCulture);
            email.CssClass = "NormalTextBox";

            RequiredFieldValidator2.ErrorMessage = "*";
            RequiredFieldValidator2.ControlToValidate = "password";

            password.Columns = 9;
            password.Width = Unit.Parse("185px", System.Globalization.CultureInfo.InvariantCulture);
            password.TextMode = TextBoxMode.Password;
            password.CssClass = "NormalTextBox";

            RememberCheckbox.Attributes["class"] = "Normal";
            RememberCheckbox.Text = "Remember Login";

            Btnsignin.Text = "sign-in";

            register.Text = "register";
            register.CausesValidation = false;

            Message.Attributes["class"] = "NormalRed";

            //event handlers
            this.Load += new EventHandler(Page_Load);
            Btnsignin.Click += new EventHandler(Btnsignin_Click);
            register.Click += new EventHandler(Register_Click);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            //function-execute at page load, if not postback
            if (IsPostBack != true)
            {
                //set focus to login email address field
                email.Focus();
            }
        }
        // ........................................................
        protected void Btnsignin_Click(object sender, EventArgs e)
        {
            //function-button to confirm login
            //password, email, names, Session items
            Boolean Found = false;
            if (FindEmail(email.Text))
            {
                //hash pwd
                if (FindUser(email.Text, hashing(password.Text)))
                {
                    SaveLogin();
                    Found = true;
                    Response.Redirect("index.aspx");
                }
                else
                {
                    // known e-mail address with a mistyped password: stay here and say so
                    Message.Text = "Login failed: the password is not correct.";
                    return;
                }
            }
            if (!Found)
            {
                // User not found, so go to Sign-up
                // this page prepopulates the email address
                Response.Redirect("signup.aspx");
            }
        }
        // .......................................................
        protected void Register_Click(object sender, EventArgs e)
        {
            //function-button to register, so go sign-up
            Response.Redirect("signup.aspx");
        }
    }
}
