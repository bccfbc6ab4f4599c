/*
 * Builds the Reports page: a posted form with a banner, multi-select lists of projects and
 * consultants, each with a required-field validator, a read-only start and end date pair, and two
 * Generate Report buttons. The constructor fills static state once, shared by every instance: the
 * string resource and a list of three file paths. FrameworkInitialize then points the page at that
 * resource and calls __BuildControlTree, which builds the form through __BuildControlReports,
 * which in turn calls one builder per control. Each builder creates its control, stores it in a
 * page field, sets its properties and returns it. The parent then adds that field's control
 * between literal markup chunks, in rendering order.
 */
namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Reports_aspx : ASPNET.StarterKit.TimeTracker.Web.Reports, System.Web.SessionState.IRequiresSessionState {
        
        protected Banner_ascx Banner1;
        
        protected System.Web.UI.HtmlControls.HtmlForm Reports;
        /// <summary>
        /// Read once in the constructor and handed to every page in FrameworkInitialize, so
        /// resource-based literals can cut their static markup from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Assigned to the page's FileDependencies on each FrameworkInitialize; all instances share
        /// the same list.
        /// </summary>
        private static System.Collections.ArrayList __fileDependencies;
        
        /// <summary>
        /// Only the first construction fills the two statics; later instances skip the block and
        /// reuse them. __initialized is set only after both statics are assigned.
        /// </summary>
        public Reports_aspx() {
            if ((__initialized == false)) {
                __stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(Reports_aspx));
                System.Collections.ArrayList arrayList;
                arrayList = new System.Collections.ArrayList();
                arrayList.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee" +
                        "\\__ghasp\\eb94b959\\Reports.aspx");
                arrayList.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee" +
                        "\\__ghasp\\eb94b959\\bin\\TTWebCSVS.DLL");
                arrayList.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee" +
                        "\\__ghasp\\eb94b959\\Banner.ascx");
                __fileDependencies = arrayList;
                __initialized = true;
            }
            // Unlike the statics, this runs on every construction and applies to the current
            // request through the page's server utility.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from binding methods such as Page_Load by name, so page
        /// event handlers run only if they are wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not a
        /// Global_asax.
        /// </summary>
        protected Global_asax ApplicationInstance {
            get {
                return ((Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Fixed virtual directory that the page reports as the folder its markup came from.
        /// </summary>
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }
        
        /// <summary>
        /// InitializeAsUserControl ties the banner to this page and runs its own control
        /// initialization before the form adds it as a child.
        /// </summary>
        private System.Web.UI.Control __BuildControlBanner1() {
            Banner_ascx __ctrl;
            __ctrl = new Banner_ascx();
            this.Banner1 = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Banner1";
            return __ctrl;
        }
        
        /// <summary>
        /// Multiple selection lets the user pick several projects; the validator below refers to
        /// this control by the ID "ProjectList", so the ID and ControlToValidate must change
        /// together.
        /// </summary>
        private System.Web.UI.Control __BuildControlProjectList() {
            System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListBox();
            this.ProjectList = __ctrl;
            __ctrl.ID = "ProjectList";
            __ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("330px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Rows = 28;
            return __ctrl;
        }
        
        /// <summary>
        /// With Dynamic display the error message takes no space in the layout until validation
        /// fails.
        /// </summary>
        private System.Web.UI.Control __BuildControlProjectListRequiredFieldValidator() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.ProjectListRequiredFieldValidator = __ctrl;
            __ctrl.ID = "ProjectListRequiredFieldValidator";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("267px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ErrorMessage = "At least one project must be selected.";
            __ctrl.ControlToValidate = "ProjectList";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return __ctrl;
        }
        
        /// <summary>
        /// With CausesValidation false, a click posts back without running client-side validation
        /// and without calling Page.Validate for this button, so the required-field validators do
        /// not block the postback by themselves.
        /// </summary>
        private System.Web.UI.Control __BuildControlGenProjectRpt() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.GenProjectRpt = __ctrl;
            __ctrl.ID = "GenProjectRpt";
            __ctrl.CssClass = "standard-text";
            __ctrl.Text = "Generate Report";
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the consultants; paired by ID with UserListRequiredFieldValidator, just as
        /// ProjectList is paired with its validator.
        /// </summary>
        private System.Web.UI.Control __BuildControlUserList() {
            System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListBox();
            this.UserList = __ctrl;
            __ctrl.ID = "UserList";
            __ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("226px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("302px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Rows = 22;
            return __ctrl;
        }
        
        private System.Web.UI.Control __BuildControlUserListRequiredFieldValidator() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.UserListRequiredFieldValidator = __ctrl;
            __ctrl.ID = "UserListRequiredFieldValidator";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("223px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ErrorMessage = "At least one consultant must be selected.";
            __ctrl.ControlToValidate = "UserList";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only and borderless, so the user cannot type a date; the literal after it links to
        /// OpenCalendar('StartDate', false), which depends on this exact ID.
        /// </summary>
        private System.Web.UI.Control __BuildControlStartDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.StartDate = __ctrl;
            __ctrl.ID = "StartDate";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("70px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("0px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.ReadOnly = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Same layout as StartDate; its calendar link passes 'EndDate', so renaming the ID breaks
        /// that link.
        /// </summary>
        private System.Web.UI.Control __BuildControlEndDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.EndDate = __ctrl;
            __ctrl.ID = "EndDate";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("70px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("0px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.ReadOnly = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Behaves like GenProjectRpt: same text, same style, and no automatic validation on click.
        /// </summary>
        private System.Web.UI.Control __BuildControlGenResourceRpt() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.GenResourceRpt = __ctrl;
            __ctrl.ID = "GenResourceRpt";
            __ctrl.CssClass = "standard-text";
            __ctrl.Text = "Generate Report";
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Each AddParsedSubObject call appends a child in rendering order, so reordering calls
        /// reorders the HTML. Resource literals take offset and length: 0+686 ends at 686, 686+502
        /// ends at 1188, and 1188+326 ends at 1514, so the chunks sit back to back.
        /// </summary>
        private System.Web.UI.Control __BuildControlReports() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Reports = __ctrl;
            __ctrl.ID = "Reports";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // Opens the layout table and the cell that holds the banner.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t<" +
                        "tr>\r\n\t\t\t\t\t<td vAlign=\"top\" background=\"images/bars.gif\" height=\"46\">"));
            // Each builder must run before its field is added, because the builder is what assigns
            // the field; adding first would pass a null or stale control.
            this.__BuildControlBanner1();
            __parser.AddParsedSubObject(this.Banner1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 686, true));
            this.__BuildControlProjectList();
            __parser.AddParsedSubObject(this.ProjectList);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlProjectListRequiredFieldValidator();
            __parser.AddParsedSubObject(this.ProjectListRequiredFieldValidator);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlGenProjectRpt();
            __parser.AddParsedSubObject(this.GenProjectRpt);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(686, 502, true));
            this.__BuildControlUserList();
            __parser.AddParsedSubObject(this.UserList);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlUserListRequiredFieldValidator();
            __parser.AddParsedSubObject(this.UserListRequiredFieldValidator);
            // Static caption markup placed between the consultant validator and the start date
            // box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t\t\tSelect Date Range<br>\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlStartDate();
            __parser.AddParsedSubObject(this.StartDate);
            // The anchor calls a client-side OpenCalendar script that is not defined anywhere in
            // this class.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<a href=\"javascript:OpenCalendar(\'StartDate\', false)\"><img src=\"images/ic" +
                        "on-calendar.gif\" align=\"absMiddle\" border=\"0\"></a>&nbsp;&nbsp;- \r\n\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlEndDate();
            __parser.AddParsedSubObject(this.EndDate);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<a href=\"javascript:OpenCalendar(\'EndDate\', false)\"><img src=\"images/ico" +
                        "n-calendar.gif\" align=\"absMiddle\" border=\"0\"></a><br>\r\n\t\t\t\t\t\t\t\t\t\t<br>\r\n" +
                        "\t\t\t\t\t\t\t\t\t\t"));
            this.__BuildControlGenResourceRpt();
            __parser.AddParsedSubObject(this.GenResourceRpt);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1188, 326, true));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the page-level children: the markup before the form, the form itself, and the
        /// closing tags.
        /// </summary>
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // Takes 340 characters from offset 1514; 1514+340 = 1854, the value given to
            // SetStringResourcePointer, so the five resource chunks cover that range without gaps.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1514, 340, true));
            this.__BuildControlReports();
            __parser.AddParsedSubObject(this.Reports);
            // Closes body and html after the form, so nothing renders after the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The resource pointer must be set before the tree is built, because
        /// CreateResourceBasedLiteralControl reads from it while the builders run.
        /// </summary>
        protected override void FrameworkInitialize() {
            this.SetStringResourcePointer(__stringResource, 1854);
            this.__BuildControlTree(this);
            this.FileDependencies = __fileDependencies;
            // Makes ASP.NET check a MAC on posted view state, so altered view state is rejected on
            // postback.
            this.EnableViewStateMac = true;
            // Marks the request's form, query string and cookie collections for checking on
            // access, so markup-like input throws when page code first reads it.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// A constant, so every instance of this page type reports the same hash.
        /// </summary>
        public override int GetTypeHashCode() {
            return -2047301813;
        }
        
        /// <summary>
        /// Starts false and is set once by the first constructor; static, so all instances share
        /// it.
        /// </summary>
        private static bool __initialized = false;
    }
}
