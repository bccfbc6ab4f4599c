/*
 * Builds a page for picking one date: a posted form holding month and year drop-down lists that
 * post back when their selection changes, a calendar with its own title and month links hidden, a
 * label and a hidden input for the chosen date, and OK and Cancel buttons. The constructor loads a
 * shared string resource and dependency list once per type, guarded by the static __initialized
 * flag. FrameworkInitialize registers that resource and then runs __BuildControlTree, which calls
 * __BuildControlCalendar, which calls each per-control builder. Each builder stores its control in
 * a field before the form adds that field, so the order of calls in the form builder sets the
 * rendered order.
 */
namespace ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Collections;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Calendar_aspx : ASPNET.StarterKit.TimeTracker.Web.Calendar, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// The server-side form that holds every interactive control; it is created in
        /// __BuildControlCalendar with the ID "Calendar".
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm Calendar;
        /// <summary>
        /// Static, so the resource read by the first constructor is reused by every later instance;
        /// FrameworkInitialize passes it to SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Shared by all instances and assigned to FileDependencies in FrameworkInitialize; it
        /// stays null until the first constructor has run.
        /// </summary>
        private static System.Collections.ArrayList __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public Calendar_aspx() {
            // Only the first instance of the type loads the resource and builds the dependency
            // list; later instances go straight to setting the script timeout.
            if ((ASP.Calendar_aspx.__initialized == false)) {
                ASP.Calendar_aspx.__stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(Calendar_aspx));
                System.Collections.ArrayList dependencies = new System.Collections.ArrayList();
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttweb" +
                        "csvs.j2ee\\__ghasp\\eb94b959\\Calendar.aspx");
                __fileDependencies = dependencies;
                ASP.Calendar_aspx.__initialized = true;
            }
            // Runs on every construction, outside the one-time block, so each request gets this
            // script timeout, which is measured in seconds.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false means handlers are not hooked up by method name, so any Page_Load-style
        /// handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Hard cast of the current application object; if the application is not a Global_asax,
        /// the getter throws InvalidCastException.
        /// </summary>
        protected Global_asax ApplicationInstance {
            get {
                return ((Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Fixed virtual directory against which this page resolves relative URLs, whatever path
        /// was requested.
        /// </summary>
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }

        /// <summary>
        /// Stores the list in MonthSelect before returning, because __BuildControlCalendar ignores
        /// the return value and adds this.MonthSelect. AutoPostBack submits the form as soon as the
        /// month changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControlMonthSelect() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.MonthSelect = __ctrl;
            __ctrl.ID = "MonthSelect";
            __ctrl.CssClass = "standard-text";
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("22px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("90px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.AutoPostBack = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Same pattern as the month list but 60px wide; changing the year also posts the form back
        /// at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControlYearSelect() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.YearSelect = __ctrl;
            __ctrl.ID = "YearSelect";
            __ctrl.CssClass = "standard-text";
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("22px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("60px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.AutoPostBack = true;
            return __ctrl;
        }

        /// <summary>
        /// Fills TodayDayStyle in place for __BuildControlCal and returns nothing: bold white text
        /// on a dark red background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(153, 0, 0);
        }

        /// <summary>
        /// Fills DayStyle, the base look for day cells: a 2px solid white border around grey text
        /// on a light grey background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("2px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.White;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(100, 156, 186);
        }
        
        /// <summary>
        /// Fills SelectedDayStyle, so the chosen day shows bold dark text on an orange background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            __ctrl.BackColor = System.Drawing.Color.FromArgb(250, 173, 80);
        }
        
        /// <summary>
        /// Fills WeekendDayStyle with white text on grey, setting weekend cells apart from the
        /// lighter weekday cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(187, 187, 187);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            __ctrl.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Builds the calendar with its title row and previous/next month links hidden, so the
        /// shown month can change only through the two drop-down lists. Weeks start on Monday and
        /// day names show two letters. Each of the six style builders fills one style object that
        /// the calendar already owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControlCal() {
            System.Web.UI.WebControls.Calendar __ctrl = new System.Web.UI.WebControls.Calendar();
            this.Cal = __ctrl;
            __ctrl.ID = "Cal";
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("5px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ShowTitle = false;
            __ctrl.ShowNextPrevMonth = false;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("XX-Small", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Font.Names = new string[] { "Arial" };
            __ctrl.BorderColor = System.Drawing.Color.White;
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.FirstTwoLetters;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            __ctrl.FirstDayOfWeek = System.Web.UI.WebControls.FirstDayOfWeek.Monday;
            __ctrl.CssClass = "standard-text";
            this.__BuildControl__control2(__ctrl.TodayDayStyle);
            this.__BuildControl__control3(__ctrl.DayStyle);
            this.__BuildControl__control4(__ctrl.DayHeaderStyle);
            this.__BuildControl__control5(__ctrl.SelectedDayStyle);
            this.__BuildControl__control6(__ctrl.WeekendDayStyle);
            this.__BuildControl__control7(__ctrl.OtherMonthDayStyle);
            return __ctrl;
        }

        /// <summary>
        /// Label placed after the "Date Selected:" text; this builder gives it no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControllblDate() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblDate = __ctrl;
            __ctrl.ID = "lblDate";
            return __ctrl;
        }

        /// <summary>
        /// Hidden input stored in datechosen; its value is sent with each post of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControldatechosen() {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.datechosen = __ctrl;
            __ctrl.ID = "datechosen";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "hidden");
            __ctrl.Name = "datechosen";
            return __ctrl;
        }

        /// <summary>
        /// Plain submit button; no click handler is attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControlOKButton() {
            System.Web.UI.WebControls.Button __ctrl = new System.Web.UI.WebControls.Button();
            this.OKButton = __ctrl;
            __ctrl.ID = "OKButton";
            __ctrl.Text = "OK";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("60px", System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Cancel button; the form builder wraps it in an anchor whose href runs a CloseWindow
        /// script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControlCancelButton() {
            System.Web.UI.WebControls.Button __ctrl = new System.Web.UI.WebControls.Button();
            this.CancelButton = __ctrl;
            __ctrl.ID = "CancelButton";
            __ctrl.Text = "Cancel";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("60px", System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }

        /// <summary>
        /// Adds children in render order: a resource-backed literal, then each built control
        /// separated by literal markup. Each builder must run before its field is added, otherwise
        /// the field would still be null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControlCalendar() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Calendar = __ctrl;
            __ctrl.ID = "Calendar";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // Takes the resource slice at offset 0 with size 256 as the opening markup; the
            // page-level literal begins at offset 256, right after it.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 256, true));
            this.__BuildControlMonthSelect();
            __parser.AddParsedSubObject(this.MonthSelect);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t\t\t"));
            this.__BuildControlYearSelect();
            __parser.AddParsedSubObject(this.YearSelect);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            this.__BuildControlCal();
            __parser.AddParsedSubObject(this.Cal);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td align=\"middle\" colSpa" +
                        "n=\"2\">\r\n\t\t\t\t\t\tDate Selected:\r\n\t\t\t\t\t\t"));
            this.__BuildControllblDate();
            __parser.AddParsedSubObject(this.lblDate);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            this.__BuildControldatechosen();
            __parser.AddParsedSubObject(this.datechosen);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td colspan=\"2\"><img src=\"" +
                        "images/spacer.gif\" height=\"10\" width=\"1\"></td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>" +
                        "\r\n\t\t\t\t\t<td align=\"middle\">\r\n\t\t\t\t\t\t"));
            this.__BuildControlOKButton();
            __parser.AddParsedSubObject(this.OKButton);
            // The closing anchor tag comes after the Cancel button, so the button renders nested
            // inside the link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td align=\"middle\">\r\n\t\t\t\t\t\t<a href=\"javascript:CloseWindow()\">" +
                        "\r\n\t\t\t\t\t\t\t"));
            this.__BuildControlCancelButton();
            __parser.AddParsedSubObject(this.CancelButton);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</a>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Fills the page itself: the second resource slice, then the form, then the closing body
        /// and html tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // Offset 256 plus size 434 ends at 690, so with the form's slice (0, 256) the two
            // literals cover the resource up to the 690 passed in FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(256, 434, true));
            this.__BuildControlCalendar();
            __parser.AddParsedSubObject(this.Calendar);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Must run before __BuildControlTree, because CreateResourceBasedLiteralControl reads
            // from the resource registered here; 690 is the highest offset either literal may
            // reach.
            base.SetStringResourcePointer(ASP.Calendar_aspx.__stringResource, 690);
            this.__BuildControlTree(this);
            // Gives the page the shared list built by the first constructor.
            this.FileDependencies = ASP.Calendar_aspx.__fileDependencies;
            // Turns on the keyed check of view state, so a posted view state that was altered on
            // the client fails validation.
            this.EnableViewStateMac = true;
            // Turns on request validation: form, query string and cookie values are screened when
            // first read, and values that look like markup raise an exception.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant, so every instance reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -121981334;
        }
        
        /// <summary>
        /// Set to true only after the resource and the dependency list are both assigned.
        /// </summary>
        private static bool __initialized = false;
    }
}
