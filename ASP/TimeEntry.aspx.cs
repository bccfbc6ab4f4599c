/*
 * Builds the server-side control tree for a time-entry page, which holds an entry form (week
 * ending, project, category, day, hours, description, add and cancel buttons), a graph image, a
 * user picker and a six-column editable grid of logged entries. The first instance built loads the
 * page's shared text resource and a dependency list into static fields, and later instances reuse
 * them. FrameworkInitialize points the page at that resource, builds the tree in rendering order,
 * then turns on view-state MAC checking and request input validation. Each grid column pairs a
 * read-only item template with an edit template, and their DataBinding handlers read either the
 * row's DataItem or page state such as _userInput, _dayListTable, ListUserProjects and
 * ListGridCategories. That page state must be ready before the grid is data-bound.
 */
namespace ASP
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class that adds this page's markup and controls on top of the inherited TimeEntry page
    /// logic; implementing IRequiresSessionState makes the runtime load session state with
    /// read-write access for every request to it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class TimeEntry_aspx : ASPNET.StarterKit.TimeTracker.Web.TimeEntry, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Banner user control instance; assigned by __BuildControlBanner1 while the form is being
        /// built.
        /// </summary>
        protected Banner_ascx Banner1;

        private System.Web.UI.WebControls.TableItemStyle __control2;

        /// <summary>
        /// Template-built controls such as this one are created again each time their template is
        /// instantiated for a grid row, and the field is overwritten each time. After the grid
        /// binds, the field points at the control in the last row built. To reach the control of a
        /// given row, look it up through that row's DataGridItem.
        /// </summary>
        private System.Web.UI.WebControls.Label __control6;

        private System.Web.UI.WebControls.DropDownList __control8;

        private System.Web.UI.WebControls.TableItemStyle __control9;

        private System.Web.UI.WebControls.TableItemStyle __control10;

        private System.Web.UI.WebControls.TemplateColumn __control4;

        private System.Web.UI.WebControls.Label __control13;

        private System.Web.UI.WebControls.Label __control14;

        private System.Web.UI.WebControls.DropDownList __control16;

        private System.Web.UI.WebControls.TableItemStyle __control17;

        private System.Web.UI.WebControls.TableItemStyle __control18;

        private System.Web.UI.WebControls.TemplateColumn __control11;

        private System.Web.UI.WebControls.Label __control21;

        private System.Web.UI.WebControls.DropDownList __control23;

        private System.Web.UI.WebControls.TableItemStyle __control24;

        private System.Web.UI.WebControls.TableItemStyle __control25;

        private System.Web.UI.WebControls.TemplateColumn __control19;

        private System.Web.UI.WebControls.Label __control28;

        private System.Web.UI.WebControls.TextBox __control30;

        private System.Web.UI.WebControls.RequiredFieldValidator __control31;

        private System.Web.UI.WebControls.CompareValidator __control32;

        private System.Web.UI.WebControls.TableItemStyle __control33;

        private System.Web.UI.WebControls.TableItemStyle __control34;

        private System.Web.UI.WebControls.TemplateColumn __control26;

        private System.Web.UI.WebControls.Label __control37;

        private System.Web.UI.WebControls.TextBox __control39;

        private System.Web.UI.WebControls.TableItemStyle __control40;

        private System.Web.UI.WebControls.TableItemStyle __control41;

        private System.Web.UI.WebControls.TemplateColumn __control35;

        private System.Web.UI.WebControls.ImageButton __control44;

        private System.Web.UI.WebControls.ImageButton __control45;

        private System.Web.UI.WebControls.ImageButton __control47;

        private System.Web.UI.WebControls.ImageButton __control48;

        private System.Web.UI.WebControls.TableItemStyle __control49;

        private System.Web.UI.WebControls.TableItemStyle __control50;

        private System.Web.UI.WebControls.TemplateColumn __control42;

        private System.Web.UI.WebControls.DataGridColumnCollection __control3;
        
        /// <summary>
        /// Server-side form that wraps every input on the page; assigned by __BuildControlTimeEntry
        /// and posted back with the post method.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm TimeEntry;
        
        /// <summary>
        /// Static and shared by every instance of the page; holds the block of page markup that
        /// CreateResourceBasedLiteralControl slices into literal controls.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Static list of the files this page depends on; filled once by the first constructor call
        /// and handed to each instance in FrameworkInitialize.
        /// </summary>
        private static System.Collections.ArrayList __fileDependencies;

        /// <summary>
        /// Sets up the static resource and dependency list on first use, then raises the script
        /// timeout for this instance.
        /// </summary>
        public TimeEntry_aspx() 
        {
            // Only the first construction reads the resource and builds the dependency list; after
            // __initialized is set, later instances skip straight to the timeout assignment.
            if ((__initialized == false)) 
            {
                // Reads the string resource attached to this page type; FrameworkInitialize later
                // passes it to SetStringResourcePointer, so it must be loaded before any instance
                // builds its control tree.
                __stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(ASP.TimeEntry_aspx));
                System.Collections.ArrayList dependencies;
                dependencies = new System.Collections.ArrayList();
                // Three dependencies are recorded: the banner user control, the site assembly and
                // the page markup itself.
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee\\__ghasp" +
                        "\\eb94b959\\Banner.ascx");
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee\\__ghasp" +
                        "\\eb94b959\\bin\\TTWebCSVS.DLL");
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\ttwebcsvs.j2ee\\__ghasp" +
                        "\\eb94b959\\TimeEntry.aspx");
                __fileDependencies = dependencies;
                // The flag is set only after both statics are assigned, so the block is skipped
                // only once both are filled.
                __initialized = true;
            }
            // Runs for every instance, outside the one-time block, so each request gets this
            // script timeout value.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false turns off wiring of page events by method name, so handlers such as
        /// Page_Load run only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to Global_asax; the cast throws InvalidCastException
        /// if the application object is of a different type.
        /// </summary>
        protected Global_asax ApplicationInstance {
            get {
                return ((Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Fixed virtual directory the page reports as its own, used by the framework when
        /// resolving relative URLs such as the images/ paths used below.
        /// </summary>
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }
        
        /// <summary>
        /// Creates the banner control, ties it to this page through InitializeAsUserControl before
        /// giving it an ID, and stores it in Banner1 so the form builder can add it.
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
        /// Creates the week-ending text box. It is read-only and borderless, so it reads as a
        /// label, yet AutoPostBack is on so a change to its value posts the form back.
        /// </summary>
        private System.Web.UI.Control __BuildControlWeekEnding() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.WeekEnding = __ctrl;
            __ctrl.ID = "WeekEnding";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("68px", System.Globalization.CultureInfo.InvariantCulture);
            // ReadOnly stops typing in the browser; the value shown comes from server code.
            __ctrl.ReadOnly = true;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("0px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.AutoPostBack = true;
            __ctrl.Columns = 12;

            return __ctrl;
        }

        /// <summary>
        /// Required-field check on the project dropdown. It finds its target by the ID string
        /// "ProjectList" in the same naming container, so renaming that control breaks the lookup.
        /// </summary>
        private System.Web.UI.Control __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = __ctrl;
            __ctrl.ID = "RequiredFieldValidator2";
            // Dynamic display takes up layout space only while the error message is shown.
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "Project is a required value.";
            __ctrl.ControlToValidate = "ProjectList";

            return __ctrl;
        }

        /// <summary>
        /// Project dropdown. AutoPostBack posts the form as soon as the selection changes, so
        /// dependent lists such as categories can be refreshed on the server.
        /// </summary>
        private System.Web.UI.Control __BuildControlProjectList() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ProjectList = __ctrl;
            __ctrl.ID = "ProjectList";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("175px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.AutoPostBack = true;

            return __ctrl;
        }

        /// <summary>
        /// Category dropdown. It has no AutoPostBack, so its selection reaches the server only with
        /// the next postback caused by another control.
        /// </summary>
        private System.Web.UI.Control __BuildControlCategoryList() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.CategoryList = __ctrl;
            __ctrl.ID = "CategoryList";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("60px", System.Globalization.CultureInfo.InvariantCulture);

            return __ctrl;
        }

        /// <summary>
        /// Day dropdown for the new entry; it has no data fields set here, so its items are
        /// supplied at run time.
        /// </summary>
        private System.Web.UI.Control __BuildControlDays() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.Days = __ctrl;
            __ctrl.ID = "Days";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("48px", System.Globalization.CultureInfo.InvariantCulture);

            return __ctrl;
        }

        /// <summary>
        /// Hours input for a new entry, checked by the three validators built next, which all
        /// target it by the ID "Hours".
        /// </summary>
        private System.Web.UI.Control __BuildControlHours() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.Hours = __ctrl;
            __ctrl.ID = "Hours";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("37px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Columns = 5;

            return __ctrl;
        }

        /// <summary>
        /// Rejects an empty Hours box. The compare and range validators skip empty input, so this
        /// is the only check that catches a blank value.
        /// </summary>
        private System.Web.UI.Control __BuildControlRequiredfieldvalidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.Requiredfieldvalidator1 = __ctrl;
            __ctrl.ID = "Requiredfieldvalidator1";
            __ctrl.ErrorMessage = "Hours is a required value.";
            __ctrl.ControlToValidate = "Hours";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            return __ctrl;
        }

        /// <summary>
        /// Type check on Hours with no comparison value: DataTypeCheck only tests whether the text
        /// parses as the Currency type. For example, "7.5" passes and "abc" fails.
        /// </summary>
        private System.Web.UI.Control __BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator1 = __ctrl;
            __ctrl.ID = "CompareValidator1";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "Hours must be a decimal value.";
            __ctrl.ControlToValidate = "Hours";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            // Currency parsing follows the current culture, so the accepted decimal separator
            // depends on it.
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;

            return __ctrl;
        }

        /// <summary>
        /// Range check on Hours, comparing as doubles with both ends inclusive. "0" and "24" pass,
        /// "24.5" fails, and text that does not parse as a double fails. It sets no Display mode,
        /// so it keeps the default static layout space.
        /// </summary>
        private System.Web.UI.Control __BuildControlRangeValidator1() {
            System.Web.UI.WebControls.RangeValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator1 = __ctrl;
            __ctrl.ID = "RangeValidator1";
            __ctrl.ErrorMessage = "Hours is out of range.";
            __ctrl.ControlToValidate = "Hours";
            __ctrl.MaximumValue = "24";
            __ctrl.MinimumValue = "0";
            // With Type set to Double, the "0" and "24" bounds are parsed as numbers, so "9" is
            // compared numerically and not as text against "24".
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;

            return __ctrl;
        }

        /// <summary>
        /// Multi-line description box, nine rows tall, for the entry being added.
        /// </summary>
        private System.Web.UI.Control __BuildControlDescription() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.Description = __ctrl;
            __ctrl.ID = "Description";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("175px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.Columns = 30;
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Rows = 9;
            __ctrl.MaxLength = 255;

            return __ctrl;
        }

        /// <summary>
        /// Add button. CausesValidation is false, so clicking it does not run the page validators
        /// before its click handler; whether the validators are checked depends on that handler.
        /// </summary>
        private System.Web.UI.Control __BuildControlAddEntry() {
            System.Web.UI.WebControls.Button __ctrl;

            __ctrl = new System.Web.UI.WebControls.Button();
            this.AddEntry = __ctrl;
            __ctrl.ID = "AddEntry";
            __ctrl.CssClass = "standard-text";
            __ctrl.Text = "Add Entry";
            __ctrl.CausesValidation = false;

            return __ctrl;
        }

        /// <summary>
        /// Cancel button; it also skips validation, so it posts back even when the form holds
        /// invalid values.
        /// </summary>
        private System.Web.UI.Control __BuildControlCancel() {
            System.Web.UI.WebControls.Button __ctrl;

            __ctrl = new System.Web.UI.WebControls.Button();
            this.Cancel = __ctrl;
            __ctrl.ID = "Cancel";
            __ctrl.CssClass = "standard-text";
            __ctrl.Text = "Cancel";
            __ctrl.CausesValidation = false;

            return __ctrl;
        }

        /// <summary>
        /// Graph image. Only the ID is set here, so its ImageUrl has to be assigned in code before
        /// the page renders.
        /// </summary>
        private System.Web.UI.Control __BuildControlTimeGraph() {
            System.Web.UI.WebControls.Image __ctrl;

            __ctrl = new System.Web.UI.WebControls.Image();
            this.TimeGraph = __ctrl;
            __ctrl.ID = "TimeGraph";

            return __ctrl;
        }

        /// <summary>
        /// User picker that posts back on change. Whatever data is bound to it must expose "UserID"
        /// and "Name" columns or properties, or binding throws.
        /// </summary>
        private System.Web.UI.Control __BuildControlUserList() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.UserList = __ctrl;
            __ctrl.ID = "UserList";
            __ctrl.CssClass = "standard-text";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.AutoPostBack = true;
            __ctrl.DataValueField = "UserID";
            __ctrl.DataTextField = "Name";

            return __ctrl;
        }

        /// <summary>
        /// Bold header row style for the whole grid, using the grid-header CSS class.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.CssClass = "grid-header";
        }

        /// <summary>
        /// Day label for the read-only row. Its Text is filled in the DataBinding handler when the
        /// row binds, not when it is created.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control6() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();
            this.__control6 = __ctrl;
            __ctrl.ID = "EntryDay";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control6);
            return __ctrl;
        }

        /// <summary>
        /// Formats the row's EntryDate as an abbreviated day name.
        /// </summary>
        public void __DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DataGridItem Container;
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));
            // BindingContainer of a control inside a template is the DataGridItem for the row, so
            // the cast works only while the label sits directly in a grid row template.
            Container = ((System.Web.UI.WebControls.DataGridItem)(target.BindingContainer));
            // The "{0:ddd}" format turns a date into its short weekday name in the current
            // culture; for example, a Monday date renders as "Mon".
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.EntryDate", "{0:ddd}"));
        }

        /// <summary>
        /// Item template for the Day column; it adds whitespace literals around the label so the
        /// rendered cell keeps the markup's layout.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control6();
            __parser.AddParsedSubObject(this.__control6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Day dropdown shown when a row is in edit mode; text comes from the "Day" field and the
        /// submitted value from the "Date" field of its source.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control8() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.__control8 = __ctrl;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("48px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ID = "EntryDays";
            __ctrl.CssClass = "Standard-text";
            __ctrl.DataTextField = "Day";
            __ctrl.DataValueField = "Date";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return __ctrl;
        }

        /// <summary>
        /// Sets the list's source from _dayListTable when the row binds. The handler runs before
        /// the list reads DataSource, so _dayListTable must be filled before the grid's DataBind
        /// call.
        /// </summary>
        public void __DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;

            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            target.DataSource = this._dayListTable;
        }

        /// <summary>
        /// Edit template for the Day column, holding only the EntryDays dropdown.
        /// </summary>
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control8();
            __parser.AddParsedSubObject(this.__control8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Header style for the Day column: centered, 80px wide, vertically middle.
        /// </summary>
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("80px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-header";
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        /// <summary>
        /// Cells of the Day column use the grid-first-item class and are centered.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.CssClass = "grid-first-item";
        }

        /// <summary>
        /// Day column. Sorting by its header raises the grid's sort event with "EntryDate"; it
        /// shows the label in normal rows and the dropdown in the edit row.
        /// </summary>
        private void __BuildControl__control4() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;

            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            this.__control4 = __ctrl;
            __ctrl.SortExpression = "EntryDate";
            __ctrl.HeaderText = "Day";
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control5));
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control7));

            this.__BuildControl__control9(__ctrl.HeaderStyle);

            this.__BuildControl__control10(__ctrl.ItemStyle);
        }

        /// <summary>
        /// Project name label for a read-only row.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control13() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();
            this.__control13 = __ctrl;
            __ctrl.ID = "EntryProject";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return __ctrl;
        }

        /// <summary>
        /// Copies the row's ProjectName into the label when the row binds.
        /// </summary>
        public void __DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DataGridItem Container;
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.ProjectName"));
        }

        /// <summary>
        /// Second label in the Project cell that carries the row's project ID without showing it.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control14() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();
            this.__control14 = __ctrl;
            __ctrl.ID = "EntryProjectID";
            // Visible false keeps it out of the rendered HTML, but it stays in the control tree,
            // so its Text is kept in view state and server code can read the ID on postback.
            __ctrl.Visible = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control14);
            return __ctrl;
        }

        /// <summary>
        /// Copies the row's ProjectID into the hidden label as a string.
        /// </summary>
        public void __DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DataGridItem Container;
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.ProjectID"));
        }

        /// <summary>
        /// Item template for the Project column: the visible name label followed by the hidden ID
        /// label.
        /// </summary>
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control13();
            __parser.AddParsedSubObject(this.__control13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control14();
            __parser.AddParsedSubObject(this.__control14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Project dropdown for the edit row, valued by "ProjectID" and labeled by "Name", posting
        /// back when the choice changes.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control16() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.__control16 = __ctrl;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ID = "EntryProjects";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "Standard-text";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "ProjectID";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control16);
            // Removing the handler before adding it keeps UserProjects_OnChange attached exactly
            // once to this list.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.UserProjects_OnChange);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.UserProjects_OnChange);
            return __ctrl;
        }

        /// <summary>
        /// Calls ListUserProjects each time an edit row binds, so the project list is fetched again
        /// on every bind.
        /// </summary>
        public void __DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;

            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            target.DataSource = this.ListUserProjects();
        }

        /// <summary>
        /// Edit template for the Project column, holding only the EntryProjects dropdown.
        /// </summary>
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control16();
            __parser.AddParsedSubObject(this.__control16);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Project header: centered, 40px wide, vertically middle.
        /// </summary>
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-header";
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        /// <summary>
        /// Project cells are fixed at 108px.
        /// </summary>
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("108px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-item";
        }

        /// <summary>
        /// Project column, sorted by "ProjectName"; shows name plus hidden ID normally and the
        /// project dropdown when editing.
        /// </summary>
        private void __BuildControl__control11() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;

            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            this.__control11 = __ctrl;
            __ctrl.SortExpression = "ProjectName";
            __ctrl.HeaderText = "Project";
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control12));
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control15));

            this.__BuildControl__control17(__ctrl.HeaderStyle);

            this.__BuildControl__control18(__ctrl.ItemStyle);
        }

        /// <summary>
        /// Category name label for a read-only row.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control21() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();
            this.__control21 = __ctrl;
            __ctrl.ID = "EntryCategory";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control21);
            return __ctrl;
        }

        /// <summary>
        /// Copies the row's CategoryName into the label when the row binds.
        /// </summary>
        public void __DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DataGridItem Container;
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.CategoryName"));
        }

        /// <summary>
        /// Item template for the Category column, holding only the category label.
        /// </summary>
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control21();
            __parser.AddParsedSubObject(this.__control21);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Category dropdown for the edit row; it shows each category's "Abbreviation" and submits
        /// its "CategoryID".
        /// </summary>
        private System.Web.UI.Control __BuildControl__control23() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.__control23 = __ctrl;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("80px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ID = "EntryCategories";
            __ctrl.CssClass = "Standard-text";
            __ctrl.DataTextField = "Abbreviation";
            __ctrl.DataValueField = "CategoryID";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control23);
            return __ctrl;
        }

        /// <summary>
        /// Fills the list with the categories for _userInput.ProjectID, so the choices follow the
        /// project held in _userInput, not the project stored in the row.
        /// </summary>
        public void __DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;

            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            // _userInput must be non-null and hold the intended project before the edit row binds,
            // or the dereference throws or the wrong categories appear.
            target.DataSource = this.ListGridCategories(this._userInput.ProjectID);
        }

        /// <summary>
        /// Edit template for the Category column, holding only the EntryCategories dropdown.
        /// </summary>
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control23();
            __parser.AddParsedSubObject(this.__control23);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Category header: centered, 40px wide, vertically middle.
        /// </summary>
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-header";
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        /// <summary>
        /// Category cells are fixed at 88px.
        /// </summary>
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("88px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-item";
        }

        /// <summary>
        /// Category column, sorted by "CategoryName"; label in normal rows, dropdown in the edit
        /// row.
        /// </summary>
        private void __BuildControl__control19() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;

            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            this.__control19 = __ctrl;
            __ctrl.SortExpression = "CategoryName";
            __ctrl.HeaderText = "Category";
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control20));
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control22));

            this.__BuildControl__control24(__ctrl.HeaderStyle);

            this.__BuildControl__control25(__ctrl.ItemStyle);
        }

        /// <summary>
        /// Hours label for a read-only row.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control28() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();
            this.__control28 = __ctrl;
            __ctrl.ID = "EntryDuration";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control28);
            return __ctrl;
        }

        /// <summary>
        /// Shows the row's Duration with two decimals.
        /// </summary>
        public void __DataBind__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DataGridItem Container;
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(target.BindingContainer));
            // Evaluates "Duration" on the DataItem itself; "{0:f}" is fixed-point with the
            // culture's default precision, so 7.5 renders as "7.50".
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Duration", "{0:f}"));
        }

        /// <summary>
        /// Item template for the Hours column, holding only the duration label.
        /// </summary>
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control28();
            __parser.AddParsedSubObject(this.__control28);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Hours text box for the edit row; it has no AutoPostBack, so edits are sent only when a
        /// command button posts the form.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control30() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.__control30 = __ctrl;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.AutoPostBack = false;
            __ctrl.CssClass = "Standard-text";
            __ctrl.ID = "EntryHours";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control30);
            return __ctrl;
        }

        /// <summary>
        /// Fills the box from _userInput.Duration, not from the row's data, so the edit row shows
        /// whatever value the page keeps in _userInput.
        /// </summary>
        public void __DataBind__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;

            target = ((System.Web.UI.WebControls.TextBox)(sender));
            target.Text = System.Convert.ToString(this._userInput.Duration);
        }

        /// <summary>
        /// Rejects an empty edit-row hours box. It finds "EntryHours" by ID inside the same grid
        /// row, since each row is its own naming container.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control31() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.__control31 = __ctrl;
            __ctrl.ID = "RequiredFieldValidatorGridHours";
            __ctrl.ErrorMessage = "Hours is required.";
            __ctrl.ControlToValidate = "EntryHours";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            return __ctrl;
        }

        /// <summary>
        /// Type-only check on the edit-row hours: the text must parse as Currency. For example,
        /// "3.25" passes and "three" fails; empty input is left to the required validator.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control32() {
            System.Web.UI.WebControls.CompareValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.__control32 = __ctrl;
            __ctrl.ID = "CompareValidatorGridHours";
            __ctrl.ErrorMessage = "Hours must be numeric value.";
            __ctrl.ControlToValidate = "EntryHours";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;

            return __ctrl;
        }

        /// <summary>
        /// Edit template for the Hours column: the text box, then its required and type validators,
        /// in that order.
        /// </summary>
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control30();
            __parser.AddParsedSubObject(this.__control30);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control31();
            __parser.AddParsedSubObject(this.__control31);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control32();
            __parser.AddParsedSubObject(this.__control32);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Hours header: centered, 40px wide, vertically middle.
        /// </summary>
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-header";
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Right alignment lines up the two-decimal hour values by their decimal point.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("50px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-item";
        }

        /// <summary>
        /// Hours column, sorted by "Duration"; label normally, text box with validators when
        /// editing.
        /// </summary>
        private void __BuildControl__control26() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;

            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            this.__control26 = __ctrl;
            __ctrl.SortExpression = "Duration";
            __ctrl.HeaderText = "Hours";
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control27));
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control29));

            this.__BuildControl__control33(__ctrl.HeaderStyle);

            this.__BuildControl__control34(__ctrl.ItemStyle);
        }

        /// <summary>
        /// Description label for a read-only row.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control37() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();
            this.__control37 = __ctrl;
            __ctrl.ID = "GridDescription";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control37);
            return __ctrl;
        }

        /// <summary>
        /// Copies the row's Description into the label when the row binds.
        /// </summary>
        public void __DataBind__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DataGridItem Container;
            System.Web.UI.WebControls.Label target;

            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.Description"));
        }

        /// <summary>
        /// Item template for the Description column, holding only the description label.
        /// </summary>
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control37();
            __parser.AddParsedSubObject(this.__control37);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Single-line description box for the edit row, 250px wide and limited to 255 characters
        /// in the browser.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control39() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.__control39 = __ctrl;
            __ctrl.CssClass = "Standard-text";
            __ctrl.ID = "EntryDescription";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("250px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.MaxLength = 255;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control39);
            return __ctrl;
        }

        /// <summary>
        /// Fills the box from _userInput.Description, again taking the page's held values, not the
        /// row's.
        /// </summary>
        public void __DataBind__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;

            target = ((System.Web.UI.WebControls.TextBox)(sender));
            target.Text = System.Convert.ToString(this._userInput.Description);
        }

        /// <summary>
        /// Edit template for the Description column, holding only the EntryDescription box.
        /// </summary>
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control39();
            __parser.AddParsedSubObject(this.__control39);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Description header is left-aligned and vertically middle, with no fixed width, so this
        /// column takes up the remaining grid width.
        /// </summary>
        private void __BuildControl__control40(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.CssClass = "grid-header";
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        private void __BuildControl__control41(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid-item";
        }

        /// <summary>
        /// Description column, sorted by "Description"; label normally, text box when editing.
        /// </summary>
        private void __BuildControl__control35() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;

            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            this.__control35 = __ctrl;
            __ctrl.SortExpression = "Description";
            __ctrl.HeaderText = "Description";
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control36));
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control38));

            this.__BuildControl__control40(__ctrl.HeaderStyle);

            this.__BuildControl__control41(__ctrl.ItemStyle);
        }

        /// <summary>
        /// Pencil button. The grid turns the "Edit" command name into its edit event, where
        /// handlers usually set EditItemIndex for the row.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control44() {
            System.Web.UI.WebControls.ImageButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.__control44 = __ctrl;
            __ctrl.ImageUrl = "images/icon-pencil.gif";
            __ctrl.AlternateText = "Edit";
            // The command name must match exactly for the grid to raise its edit event; any other
            // name raises only the generic item command.
            __ctrl.CommandName = "Edit";
            __ctrl.CausesValidation = false;
            __ctrl.ID = "Imagebutton1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("NAME", "Imagebutton1");
            return __ctrl;
        }

        /// <summary>
        /// Delete button; the "Delete" command name makes the grid raise its delete event for this
        /// row. Validation is off, so it posts even when other inputs are invalid.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control45() {
            System.Web.UI.WebControls.ImageButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.__control45 = __ctrl;
            __ctrl.ImageUrl = "images/icon-delete.gif";
            __ctrl.AlternateText = "Delete";
            __ctrl.CommandName = "Delete";
            __ctrl.CausesValidation = false;
            __ctrl.ID = "Imagebutton2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("NAME", "Imagebutton2");
            return __ctrl;
        }

        /// <summary>
        /// Item template for the Edit column: edit and delete buttons separated by a 3px spacer
        /// image.
        /// </summary>
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control44();
            __parser.AddParsedSubObject(this.__control44);

            // Literal markup between the two buttons that keeps a 3px gap with a spacer image.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<img src=\"images/spacer.gif\" width=\"3\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control45();
            __parser.AddParsedSubObject(this.__control45);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Save button for the row being edited; the "Update" command name makes the grid raise its
        /// update event.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control47() {
            System.Web.UI.WebControls.ImageButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.__control47 = __ctrl;
            __ctrl.ImageUrl = "images/icon-floppy.gif";
            __ctrl.AlternateText = "Update";
            // CausesValidation is false, so the grid-row hours validators do not run automatically
            // when saving; checking them is left to the update handler.
            __ctrl.CommandName = "Update";
            __ctrl.CausesValidation = false;
            __ctrl.ID = "Imagebutton3";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("NAME", "Imagebutton3");
            return __ctrl;
        }

        /// <summary>
        /// Cancel-edit button; the "Cancel" command name makes the grid raise its cancel event,
        /// where handlers usually reset EditItemIndex.
        /// </summary>
        private System.Web.UI.Control __BuildControl__control48() {
            System.Web.UI.WebControls.ImageButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.__control48 = __ctrl;
            __ctrl.ImageUrl = "images/icon-pencil-x.gif";
            __ctrl.AlternateText = "Cancel";
            __ctrl.CommandName = "Cancel";
            __ctrl.CausesValidation = false;
            __ctrl.ID = "Imagebutton4";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("NAME", "Imagebutton4");
            return __ctrl;
        }

        /// <summary>
        /// Edit template for the Edit column: update and cancel buttons with the same 3px spacer
        /// between them.
        /// </summary>
        private void __BuildControl__control46(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control47();
            __parser.AddParsedSubObject(this.__control47);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<img src=\"images/spacer.gif\" width=\"3\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControl__control48();
            __parser.AddParsedSubObject(this.__control48);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }

        /// <summary>
        /// Edit column header: centered, 40px wide, vertically middle.
        /// </summary>
        private void __BuildControl__control49(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("40px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CssClass = "grid-header";
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        /// <summary>
        /// Edit column cells use the grid-edit-column class.
        /// </summary>
        private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid-edit-column";
        }

        /// <summary>
        /// Command column. It has no SortExpression, so its header is not a sort link even though
        /// sorting is on for the grid.
        /// </summary>
        private void __BuildControl__control42() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;

            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            this.__control42 = __ctrl;
            __ctrl.HeaderText = "Edit";
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control43));
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control46));

            this.__BuildControl__control49(__ctrl.HeaderStyle);

            this.__BuildControl__control50(__ctrl.ItemStyle);
        }

        /// <summary>
        /// Adds the six columns in display order: Day, Project, Category, Hours, Description, Edit.
        /// Column indexes used elsewhere depend on this order.
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.WebControls.DataGridColumnCollection __ctrl) {
            this.__BuildControl__control4();
            __ctrl.Add(this.__control4);

            this.__BuildControl__control11();
            __ctrl.Add(this.__control11);

            this.__BuildControl__control19();
            __ctrl.Add(this.__control19);

            this.__BuildControl__control26();
            __ctrl.Add(this.__control26);

            this.__BuildControl__control35();
            __ctrl.Add(this.__control35);

            this.__BuildControl__control42();
            __ctrl.Add(this.__control42);
        }

        /// <summary>
        /// Builds the entries grid at full width, with explicit columns only and sortable headers.
        /// </summary>
        private System.Web.UI.Control __BuildControlTimeEntryGrid() {
            System.Web.UI.WebControls.DataGrid __ctrl;

            __ctrl = new System.Web.UI.WebControls.DataGrid();
            this.TimeEntryGrid = __ctrl;
            __ctrl.ID = "TimeEntryGrid";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.CellPadding = 2;
            // With automatic columns off, only the six template columns render, whatever fields
            // the bound data holds.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.Font.Name = "Verdana";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("FontSize", "11px");
            // Clicking a header with a SortExpression raises the grid's sort event carrying that
            // expression; re-sorting and re-binding are left to the handler.
            __ctrl.AllowSorting = true;
            // DataKeys collects each row's EntryLogID, so command handlers can look up the entry
            // for a row by its item index.
            __ctrl.DataKeyField = "EntryLogID";
            __ctrl.BorderColor = System.Drawing.Color.White;

            // The header style comes before the columns are added, so it applies to the whole
            // header row.
            this.__BuildControl__control2(__ctrl.HeaderStyle);

            this.__BuildControl__control3(__ctrl.Columns);

            return __ctrl;
        }

        /// <summary>
        /// Builds the form and fills it, in rendering order, with the layout markup and every form
        /// control, then the graph, user list and grid.
        /// </summary>
        private System.Web.UI.Control __BuildControlTimeEntry() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.TimeEntry = __ctrl;
            __ctrl.ID = "TimeEntry";
            // Form posts with the post method; postbacks from every button and AutoPostBack
            // control in it go through this form.
            __ctrl.Method = "post";

            System.Web.UI.IParserAccessor __parser = __ctrl;

            // Opening layout table and the banner cell that holds the banner control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t<" +
                        "tr>\r\n\t\t\t\t\t<td vAlign=\"top\" background=\"images/bars.gif\" height=\"46\">"));

            // Each control is built just before it is added, because every build method assigns
            // the page field that the next call reads.
            this.__BuildControlBanner1();
            __parser.AddParsedSubObject(this.Banner1);

            // Layout markup taken from the shared resource, starting at offset 0 and 759
            // characters long; each later slice begins where the one before it ends.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 759, true));

            this.__BuildControlWeekEnding();
            __parser.AddParsedSubObject(this.WeekEnding);

            // Next resource slice, starting at 759 and 743 long, so it ends at 1502, where the
            // slice after ProjectList begins.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(759, 743, true));

            this.__BuildControlRequiredFieldValidator2();
            __parser.AddParsedSubObject(this.RequiredFieldValidator2);

            // Line break that puts the project dropdown under the validator's message.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControlProjectList();
            __parser.AddParsedSubObject(this.ProjectList);

            // Resource slice from 1502, 475 long, ending at 1977.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1502, 475, true));

            this.__BuildControlCategoryList();
            __parser.AddParsedSubObject(this.CategoryList);

            // Closes the category cell and opens the day cell, with an empty spacer cell between
            // them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<td>"));

            this.__BuildControlDays();
            __parser.AddParsedSubObject(this.Days);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<td>"));

            this.__BuildControlHours();
            __parser.AddParsedSubObject(this.Hours);

            // Ends the input row and opens a five-column row for the hours validator messages.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t" +
                        "\t\t\t\t\t<td colSpan=\"5\">"));

            // The required and compare validators sit side by side in that row; at most one of
            // them shows a message for a given input, since the compare check skips empty text.
            this.__BuildControlRequiredfieldvalidator1();
            __parser.AddParsedSubObject(this.Requiredfieldvalidator1);

            this.__BuildControlCompareValidator1();
            __parser.AddParsedSubObject(this.CompareValidator1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControlRangeValidator1();
            __parser.AddParsedSubObject(this.RangeValidator1);

            // Closes the inner input table and opens the description row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t" +
                        "\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t\t\t<td>Descriptio" +
                        "n<br>\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControlDescription();
            __parser.AddParsedSubObject(this.Description);

            // Opens the row that holds the add and cancel buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t\t\t<td align=\"left\">"));

            this.__BuildControlAddEntry();
            __parser.AddParsedSubObject(this.AddEntry);

            // 8px spacer image between the add and cancel buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<IMG height=\"8\" src=\"images/spacer.gif\" width=\"8\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));

            this.__BuildControlCancel();
            __parser.AddParsedSubObject(this.Cancel);

            // Resource slice from 1977, 887 long, ending at 2864.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1977, 887, true));

            this.__BuildControlTimeGraph();
            __parser.AddParsedSubObject(this.TimeGraph);

            // Resource slice from 2864, 604 long, ending at 3468.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2864, 604, true));

            this.__BuildControlUserList();
            __parser.AddParsedSubObject(this.UserList);

            // Closes the user-list cell and opens the cell that holds the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td vAlign=\"top\">"));

            this.__BuildControlTimeEntryGrid();
            __parser.AddParsedSubObject(this.TimeEntryGrid);

            // Closing markup slice from 3468, 305 long, ending at 3773.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3468, 305, true));

            return __ctrl;
        }

        /// <summary>
        /// Top of the page tree: leading markup from the resource, then the form, then the closing
        /// body and HTML tags.
        /// </summary>
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;

            // Page head markup slice from 3773, 365 long, ending at 4138, the full length set by
            // FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3773, 365, true));

            this.__BuildControlTimeEntry();
            __parser.AddParsedSubObject(this.TimeEntry);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }

        /// <summary>
        /// Runs before the page lifecycle events; it sets up the resource, builds every control,
        /// then applies page-level settings.
        /// </summary>
        protected override void FrameworkInitialize() {
            // Must come before building the tree, because CreateResourceBasedLiteralControl reads
            // through this pointer. 4138 is the full span used: 0+759=759, +743=1502, +475=1977,
            // +887=2864, +604=3468, +305=3773, +365=4138.
            base.SetStringResourcePointer(__stringResource, 4138);
            this.__BuildControlTree(this);
            // Gives this instance the shared dependency list that the first constructor call
            // built.
            this.FileDependencies = __fileDependencies;
            // View state is sent with a MAC and checked on postback; state altered in the browser
            // makes the postback fail.
            this.EnableViewStateMac = true;
            // Turns on request validation, so form, query string or cookie values that look like
            // markup, such as a description holding "<b>", throw HttpRequestValidationException
            // when they are read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns one fixed value for every instance, so the framework sees a stable type identity
        /// for this page, for example in its view-state checks.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1660219148;
        }
        
        /// <summary>
        /// Static one-time flag for the constructor; false until the first instance has loaded the
        /// resource and dependency list.
        /// </summary>
        private static bool __initialized = false;
    }
}
