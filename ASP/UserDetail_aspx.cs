/*
 * Builds and configures the control tree for the page where an administrator edits a user account.
 * FrameworkInitialize points the page at a shared string resource, and __BuildControlTree then
 * adds the leading static HTML, the server form built by __BuildControlUserList, and the closing
 * markup. The form builder calls one small builder per control in page order; each stores the new
 * control in a field and sets its ID, and literal HTML is placed between the controls. The string
 * resource and the dependency list are static, loaded by the first constructor and reused by every
 * later instance. The validators find their text boxes by ID string, so the IDs set in the
 * builders must match ControlToValidate and ControlToCompare.
 */
namespace ASP {
    using System.Collections;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class UserDetail_aspx : ASPNET.StarterKit.TimeTracker.Web.UserDetail, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor, so the resource read and dependency
        /// list happen once per application domain rather than once per request.
        /// </summary>
        private static bool __initialized = false;
        
        /// <summary>
        /// Holds the page's embedded string resource; FrameworkInitialize hands it to
        /// SetStringResourcePointer, and the resource-based literal controls read their HTML from
        /// it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Files whose change makes ASP.NET recompile this page; the list is shared by all
        /// instances and assigned to FileDependencies on each request.
        /// </summary>
        private static System.Collections.ArrayList __fileDependencies;
        
        public UserDetail_aspx() {
            if ((__initialized == false)) {
                // Loads the embedded resource once; every CreateResourceBasedLiteralControl call
                // later slices text out of it by offset and length.
                UserDetail_aspx.__stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(UserDetail_aspx));
                System.Collections.ArrayList dependencies;
                dependencies = new System.Collections.ArrayList();
                // The dependencies are the banner user control, the project assembly and this
                // page's own markup, so editing any of them invalidates the compiled page.
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee\\__ghasp" +
                        "\\eb94b959\\Banner.ascx");
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee\\__ghasp" +
                        "\\eb94b959\\bin\\TTWebCSVS.DLL");
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee\\__ghasp" +
                        "\\eb94b959\\UserDetail.aspx");
                // The list is stored before the flag is set, so an instance that sees
                // __initialized as true also finds __fileDependencies filled.
                UserDetail_aspx.__fileDependencies = dependencies;
                __initialized = true;
            }
            // Runs on every instance, not only the first; ScriptTimeout is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected Banner_ascx Banner1;
        
        /// <summary>
        /// The page's only server form, so every input, validator and button below lives inside it
        /// and posts back through it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm UserList;
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name; any
        /// page events have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object; the cast throws InvalidCastException if the
        /// running application instance is not a Global_asax.
        /// </summary>
        protected Global_asax ApplicationInstance {
            get {
                return ((Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// A fixed virtual directory that the framework uses when it resolves app-relative and
        /// relative URLs for server controls on this page.
        /// </summary>
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }
        
        /// <summary>
        /// InitializeAsUserControl gives the banner this page and lets it build its own child
        /// controls before the form adds it.
        /// </summary>
        private System.Web.UI.Control __BuildControlBanner1() {
            Banner_ascx __ctrl;
            __ctrl = new Banner_ascx();
            this.Banner1 = __ctrl;
            Banner1.InitializeAsUserControl(Page);
            __ctrl.ID = "Banner1";
            return __ctrl;
        }
        
        /// <summary>
        /// The caption is added as a literal child control rather than through Text, and the label
        /// renders that child as its content.
        /// </summary>
        private System.Web.UI.Control __BuildControluserNamelbl() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.userNamelbl = __ctrl;
            __ctrl.ID = "userNamelbl";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Username (use e-mail address for form authentication)"));
            return __ctrl;
        }
        
        /// <summary>
        /// ReadOnly keeps the user name from being edited in the browser, but
        /// RequiredFieldValidator1 still checks that it posts back non-empty. MaxLength 50 limits
        /// only browser input.
        /// </summary>
        private System.Web.UI.Control __BuildControlUserName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.UserName = __ctrl;
            __ctrl.ID = "UserName";
            __ctrl.MaxLength = 50;
            __ctrl.ReadOnly = true;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("180px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "standard-text";
            return __ctrl;
        }
        
        /// <summary>
        /// Fails when the trimmed value of the control with ID "UserName" is empty; the default
        /// static display reserves its space even when valid.
        /// </summary>
        private System.Web.UI.Control __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = __ctrl;
            __ctrl.ID = "RequiredFieldValidator1";
            __ctrl.ControlToValidate = "UserName";
            __ctrl.ErrorMessage = "Username is a required value.";
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlrolelbl() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.rolelbl = __ctrl;
            __ctrl.ID = "rolelbl";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Role"));
            return __ctrl;
        }
        
        /// <summary>
        /// Built with no items, so the role choices must be added to Roles elsewhere before the
        /// page renders.
        /// </summary>
        private System.Web.UI.Control __BuildControlRoles() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.Roles = __ctrl;
            __ctrl.ID = "Roles";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("180px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "standard-text";
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControldisplayNamelbl() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.displayNamelbl = __ctrl;
            __ctrl.ID = "displayNamelbl";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Display Name"));
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlDisplayName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.DisplayName = __ctrl;
            __ctrl.ID = "DisplayName";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("180px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "standard-text";
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlpasswordlbl() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.passwordlbl = __ctrl;
            __ctrl.ID = "passwordlbl";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Password"));
            return __ctrl;
        }
        
        /// <summary>
        /// In Password mode the TextBox does not render its value back to the browser, so after any
        /// postback this field comes back empty and must be typed again before Save passes
        /// validation.
        /// </summary>
        private System.Web.UI.Control __BuildControlPassword() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.Password = __ctrl;
            __ctrl.ID = "Password";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("180px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "standard-text";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        /// <summary>
        /// Blocks a save when Password is blank, so every save has to re-enter the password even if
        /// only the role or display name changed.
        /// </summary>
        private System.Web.UI.Control __BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = __ctrl;
            __ctrl.ID = "RequiredFieldValidator3";
            __ctrl.ControlToValidate = "Password";
            __ctrl.ErrorMessage = "\'Password\' must not be left blank.";
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlconfirmPasswordlbl() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.confirmPasswordlbl = __ctrl;
            __ctrl.ID = "confirmPasswordlbl";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Confirm Password"));
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlConfirmPassword() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.ConfirmPassword = __ctrl;
            __ctrl.ID = "ConfirmPassword";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("180px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "standard-text";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        /// <summary>
        /// Dynamic display takes up space only when the error shows, so this message and
        /// CompareValidator1 can share the cell without a permanent gap.
        /// </summary>
        private System.Web.UI.Control __BuildControlRequiredFieldValidator4() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator4 = __ctrl;
            __ctrl.ID = "RequiredFieldValidator4";
            __ctrl.ControlToValidate = "ConfirmPassword";
            __ctrl.ErrorMessage = "\'Confirm\' must not be left blank.";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return __ctrl;
        }
        
        /// <summary>
        /// With the default Equal operator and String type the check is an exact, case-sensitive
        /// match: "Secret" against "secret" fails. When ConfirmPassword is empty this validator
        /// does not run, so RequiredFieldValidator4 is the one that reports a blank confirmation.
        /// </summary>
        private System.Web.UI.Control __BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator1 = __ctrl;
            __ctrl.ID = "CompareValidator1";
            __ctrl.ControlToValidate = "ConfirmPassword";
            __ctrl.ErrorMessage = "Password fields do not match.";
            __ctrl.ControlToCompare = "Password";
            return __ctrl;
        }
        
        /// <summary>
        /// CausesValidation keeps its default of true, so all validators run when Save is clicked;
        /// client-side failure stops the submit, and the server sets Page.IsValid.
        /// </summary>
        private System.Web.UI.Control __BuildControlSave() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.Save = __ctrl;
            __ctrl.ID = "Save";
            __ctrl.CssClass = "standard-text";
            __ctrl.Text = "Save";
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlCancel() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.Cancel = __ctrl;
            __ctrl.ID = "Cancel";
            __ctrl.CssClass = "standard-text";
            __ctrl.Text = "Cancel";
            // Turning validation off lets the user leave the page even when the password fields
            // are blank or do not match.
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Created with no text and drawn in red; text assigned to ErrorLabel or ErrorLabel2 is
        /// what shows beside the buttons.
        /// </summary>
        private System.Web.UI.Control __BuildControlErrorLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ErrorLabel = __ctrl;
            __ctrl.ID = "ErrorLabel";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlErrorLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ErrorLabel2 = __ctrl;
            __ctrl.ID = "ErrorLabel2";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the form and its children in render order: each AddParsedSubObject call appends
        /// to the form's control collection, so moving a call moves that control in the HTML.
        /// </summary>
        private System.Web.UI.Control __BuildControlUserList() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.UserList = __ctrl;
            __ctrl.ID = "UserList";
            // Posting keeps the password values out of the URL, and the server-side controls read
            // them from the form collection.
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t" +
                        "\t\t<tr>\r\n\t\t\t\t\t<td vAlign=\"top\" background=\"images/bars.gif\" height=\"46\">"));
            this.__BuildControlBanner1();
            __parser.AddParsedSubObject(this.Banner1);
            // Adds static HTML taken from the string resource, starting at offset 0 and running
            // 757 characters; the final true marks the text as ASCII only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 757, true));
            this.__BuildControluserNamelbl();
            __parser.AddParsedSubObject(this.userNamelbl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t<td s" +
                        "tyle=\"HEIGHT: 35px\" width=\"14\">&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIG" +
                        "HT: 35px\">"));
            this.__BuildControlUserName();
            __parser.AddParsedSubObject(this.UserName);
            this.__BuildControlRequiredFieldValidator1();
            __parser.AddParsedSubObject(this.RequiredFieldValidator1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIGH" +
                        "T: 35px\" width=\"14\">&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 35px\">\r\n\t\t" +
                        "\t\t\t\t\t\t\t\t"));
            this.__BuildControlrolelbl();
            __parser.AddParsedSubObject(this.rolelbl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t<td " +
                        "style=\"HEIGHT: 35px\" width=\"14\">&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td>"));
            this.__BuildControlRoles();
            __parser.AddParsedSubObject(this.Roles);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td></td>\r\n\t\t\t\t\t\t\t\t\t<td st" +
                        "yle=\"HEIGHT: 35px\">\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControldisplayNamelbl();
            __parser.AddParsedSubObject(this.displayNamelbl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t<td></td>" +
                        "\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 35px\">"));
            this.__BuildControlDisplayName();
            __parser.AddParsedSubObject(this.DisplayName);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td></td>\r\n\t\t" +
                        "\t\t\t\t\t\t\t<td style=\"HEIGHT: 35px\">\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlpasswordlbl();
            __parser.AddParsedSubObject(this.passwordlbl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t<td></td>\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 35px\">"));
            this.__BuildControlPassword();
            __parser.AddParsedSubObject(this.Password);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlRequiredFieldValidator3();
            __parser.AddParsedSubObject(this.RequiredFieldValidator3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td></td>\r\n\t\t\t" +
                        "\t\t\t\t\t\t<td style=\"HEIGHT: 35px\">\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlconfirmPasswordlbl();
            __parser.AddParsedSubObject(this.confirmPasswordlbl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t<td></td>" +
                        "\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 35px\">"));
            this.__BuildControlConfirmPassword();
            __parser.AddParsedSubObject(this.ConfirmPassword);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlRequiredFieldValidator4();
            __parser.AddParsedSubObject(this.RequiredFieldValidator4);
            this.__BuildControlCompareValidator1();
            __parser.AddParsedSubObject(this.CompareValidator1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr height=\"15\">\r\n\t\t\t\t\t\t\t\t\t<td></td" +
                        ">\r\n\t\t\t\t\t\t\t\t\t<td></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                        "\t<td width=\"14\">&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 20px\">"));
            this.__BuildControlSave();
            __parser.AddParsedSubObject(this.Save);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlCancel();
            __parser.AddParsedSubObject(this.Cancel);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlErrorLabel();
            __parser.AddParsedSubObject(this.ErrorLabel);
            this.__BuildControlErrorLabel2();
            __parser.AddParsedSubObject(this.ErrorLabel2);
            // The next resource chunk starts at 757, where the first one ended, and runs 484
            // characters to offset 1241.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(757, 484, true));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the page head from the resource at offset 1241 for 285 characters, ending at 1526,
        /// the total length given to SetStringResourcePointer. The form is added next, followed by
        /// the closing tags.
        /// </summary>
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1241, 285, true));
            this.__BuildControlUserList();
            __parser.AddParsedSubObject(this.UserList);
            // Closes the body and HTML elements after the form, so nothing is rendered outside the
            // form past this point.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The order matters: the resource pointer must be set before the tree is built, because
        /// CreateResourceBasedLiteralControl reads from it while the controls are created.
        /// </summary>
        protected override void FrameworkInitialize() {
            this.SetStringResourcePointer(UserDetail_aspx.__stringResource, 1526);
            this.__BuildControlTree(this);
            this.FileDependencies = UserDetail_aspx.__fileDependencies;
            // View state carries a message authentication code, so a postback whose view state was
            // changed in transit is rejected with an error.
            this.EnableViewStateMac = true;
            // Turns on request validation; input that looks like markup in the form, query string
            // or cookies then raises HttpRequestValidationException when that collection is read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses to tell this page type apart, for example
        /// when it checks view state on postback.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1437719373;
        }
    }
}
