/*
 * Builds the access-denied page's control tree: a post-back form that holds a banner user control
 * between literal markup. Most of the static markup is read from a string resource that every
 * instance of the type shares. The constructor loads that resource and the file-dependency list
 * once for the type. FrameworkInitialize then points the page at the resource before the build
 * methods create the literals that read from it.
 */
namespace ASP {
    
    
    /// <summary>
    /// AccessDenied_aspx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class AccessDenied_aspx : ASPNET.StarterKit.TimeTracker.Web.AccessDenied, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Banner1 control.
        /// </summary>
        protected Banner_ascx Banner1;
        
        /// <summary>
        /// Reports control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm Reports;
        
        /// <summary>
        /// String resource shared by all instances; the offsets passed to
        /// CreateResourceBasedLiteralControl index into it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Files whose change invalidates the page; FrameworkInitialize assigns this list to each
        /// instance.
        /// </summary>
        private static System.Collections.ArrayList __fileDependencies;
        
        /// <summary>
        /// Set only after both statics are filled, so later constructions skip reloading them.
        /// </summary>
        private static bool __initialized = false;
        
        /// <summary>
        /// AccessDenied_aspx constructor.
        /// </summary>
        public AccessDenied_aspx() {
            if ((global::ASP.AccessDenied_aspx.__initialized == false)) {
                global::ASP.AccessDenied_aspx.__stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(AccessDenied_aspx));
                System.Collections.ArrayList dependencies = new System.Collections.ArrayList();
                dependencies.Add(@"c:\windows\microsoft.net\framework\v1.1.4322\Temporary ASP.NET Files\ttwebcsvs.j2ee\__ghasp\eb94b959\Banner.ascx");
                dependencies.Add(@"c:\windows\microsoft.net\framework\v1.1.4322\Temporary ASP.NET Files\ttwebcsvs.j2ee\__ghasp\eb94b959\bin\TTWebCSVS.DLL");
                dependencies.Add(@"c:\windows\microsoft.net\framework\v1.1.4322\Temporary ASP.NET Files\ttwebcsvs.j2ee\__ghasp\eb94b959\AccessDenied.aspx");
                global::ASP.AccessDenied_aspx.__fileDependencies = dependencies;
                global::ASP.AccessDenied_aspx.__initialized = true;
            }
            // Runs on every construction, unlike the one-time static setup above.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false means handlers are not wired to page events by method name, so events
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the application object; the cast throws if the running application
        /// instance is not a Global_asax.
        /// </summary>
        protected global::ASP.Global_asax ApplicationInstance {
            get {
                return ((global::ASP.Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }
        
        /// <summary>
        /// Stores the banner in Banner1 and initializes it as a user control of this page before
        /// its ID is set.
        /// </summary>
        private System.Web.UI.Control __BuildControlBanner1() {
            Banner_ascx __ctrl;
            __ctrl = new Banner_ascx();
            this.Banner1 = __ctrl;
            this.Banner1.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Banner1";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the form as opening table markup, then the banner, then the resource slice at
        /// offset 0 with length 310.
        /// </summary>
        private System.Web.UI.Control __BuildControlReports() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Reports = __ctrl;
            __ctrl.ID = "Reports";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table style=\"WIDTH: 989px; HEIGHT: 156px\" cellSpacing=\"0\" cellPad" +
                        "ding=\"0\" width=\"989\" border=\"0\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td vAlign=\"top\" backg" +
                        "round=\"images/bars.gif\" height=\"46\">"));
            this.__BuildControlBanner1();
            __parser.AddParsedSubObject(this.Banner1);
            // Characters 0 through 309 of the resource; the true flag marks the text as
            // ASCII-only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 310, true));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds, in page order, resource characters 310 through 670 (offset 310, length 361), then
        /// the form, then the closing body and html tags.
        /// </summary>
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(310, 361, true));
            this.__BuildControlReports();
            __parser.AddParsedSubObject(this.Reports);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            // 671 is 310 plus 361, the end of the last resource slice read below.
            base.SetStringResourcePointer(global::ASP.AccessDenied_aspx.__stringResource, 671);
            this.__BuildControlTree(this);
            this.FileDependencies = global::ASP.AccessDenied_aspx.__fileDependencies;
            // View state is checked with a message authentication code, so posted view state that
            // has been altered is rejected.
            this.EnableViewStateMac = true;
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// A fixed constant for this page type rather than a value computed at run time.
        /// </summary>
        public override int GetTypeHashCode() {
            return 644230563;
        }
    }
}
