/*
 * Builds the error page's control tree. The constructor fills static fields once per process,
 * loading a shared string resource and a list of file paths. FrameworkInitialize then points the
 * page at that resource and builds literal markup, a post form and a banner control in render
 * order. The builder methods also store their controls in fields, so later steps add those same
 * instances by field.
 */
namespace ASP {
    using System.Collections;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using ASPNET.StarterKit.TimeTracker.Web;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ErrorPage_aspx : ASPNET.StarterKit.TimeTracker.Web.ErrorPage, System.Web.SessionState.IRequiresSessionState {
        
        protected Banner_ascx Banner1;
        
        protected System.Web.UI.HtmlControls.HtmlForm Reports;
        
        private static object __stringResource;
        
        private static System.Collections.ArrayList __fileDependencies;

        public ErrorPage_aspx() {
            // The __initialized flag limits this setup to the first construction; later instances
            // reuse the static values.
            if ((ErrorPage_aspx.__initialized == false)) {
                ErrorPage_aspx.__stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(ASP.ErrorPage_aspx));
                System.Collections.ArrayList dependencies = new System.Collections.ArrayList();
                dependencies.Add(@"c:\windows\microsoft.net\framework\v1.1.4322\Temporary ASP.NET Files\ttwebcsvs.j2ee\__ghasp\eb94b959\ErrorPage.aspx");
                dependencies.Add(@"c:\windows\microsoft.net\framework\v1.1.4322\Temporary ASP.NET Files\ttwebcsvs.j2ee\__ghasp\eb94b959\bin\TTWebCSVS.DLL");
                dependencies.Add(@"c:\windows\microsoft.net\framework\v1.1.4322\Temporary ASP.NET Files\ttwebcsvs.j2ee\__ghasp\eb94b959\Banner.ascx");
                ErrorPage_aspx.__fileDependencies = dependencies;
                ErrorPage_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set again on every construction, not
            // only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of Page_ handler methods by name, so only
        /// explicitly wired handlers run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws if the running application object is not a Global_asax.
        /// </summary>
        protected Global_asax ApplicationInstance {
            get {
                return ((Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }
        
        /// <summary>
        /// Banner1 is assigned before returning because __BuildControlReports adds the banner
        /// through that field.
        /// </summary>
        private System.Web.UI.Control __BuildControlBanner1() {
            ASP.Banner_ascx __ctrl;
            __ctrl = new ASP.Banner_ascx();
            this.Banner1 = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Banner1";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a post form holding an opening table literal, then the banner, then resource
        /// characters from offset 0 through 366.
        /// </summary>
        private System.Web.UI.Control __BuildControlReports() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Reports = __ctrl;
            __ctrl.ID = "Reports";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table cellSpacing=\"0\" cellPadding=\"0\" width=\"989\" border=\"0\" style" +
                        "=\"WIDTH: 989px; HEIGHT: 156px\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td vAlign=\"top\" backgr" +
                        "ound=\"images/bars.gif\" height=\"46\">"));
            __BuildControlBanner1();
            __parser.AddParsedSubObject(this.Banner1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 367, true));
            return __ctrl;
        }
        
        /// <summary>
        /// The order here is the render order: 352 resource characters starting at offset 367, then
        /// the form, then the closing body and html tags.
        /// </summary>
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(367, 352, true));
            this.__BuildControlReports();
            __parser.AddParsedSubObject(this.Reports);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            // The 719 characters equal 367 + 352, the span covered by the two resource slices used
            // in the tree.
            this.SetStringResourcePointer(ASP.ErrorPage_aspx.__stringResource, 719);
            this.__BuildControlTree(this);
            // Every instance shares the single static list built in the constructor.
            this.FileDependencies = ASP.ErrorPage_aspx.__fileDependencies;
            this.EnableViewStateMac = true;
            // Enables request validation, so later reads of form, query string and cookie values
            // are checked for markup.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 644230563;
        }
        
        private static bool __initialized = false;
    }
}
