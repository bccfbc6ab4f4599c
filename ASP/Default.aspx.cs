/*
 * Decides where each request to the entry page goes: on load it reads the browser's mobile-device
 * capability and redirects mobile devices to an absolute mobile timesheet path and everyone else
 * to a relative time entry page. The constructor builds the shared file dependency list once,
 * guarded by a static flag. FrameworkInitialize, which runs before Page_Load, then gives that list
 * to the page, turns on view state MAC checking and validates request input.
 */
namespace ASP {
    using System;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web;
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Default_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        private static int __autoHandlers;
        
        private static System.Collections.ArrayList __fileDependencies;
        
        public void Page_Load(object sender, System.EventArgs e) {
            // The capability is compared with the string "true", so a missing or different value
            // sends the visitor down the non-mobile branch.
            if ((Request.Browser["IsMobileDevice"] == "true")) {
                Response.Redirect("/TTMobileCSVS/TimeSheet.aspx");
            }
            else {
                // The path is relative, so it resolves against the folder of the current request.
                Response.Redirect("TimeEntry.aspx");
            }
        }
        
        public Default_aspx() {
            // The flag is static and shared by every instance, and it is set only after the list
            // is stored, so later pages reuse the same list.
            if ((Default_aspx.__initialized == false)) {
                System.Collections.ArrayList dependencies;
                dependencies = new System.Collections.ArrayList();
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsv" +
                        "s.j2ee\\__ghasp\\eb94b959\\Default.aspx");
                Default_aspx.__fileDependencies = dependencies;
                Default_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected override int AutoHandlers {
            get {
                return Default_aspx.__autoHandlers;
            }
            set {
                Default_aspx.__autoHandlers = value;
            }
        }
        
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
        
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
        }
        
        protected override void FrameworkInitialize() {
            this.__BuildControlTree(this);
            this.FileDependencies = Default_aspx.__fileDependencies;
            this.EnableViewStateMac = true;
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        private static bool __initialized = false;
    }
}
