namespace ASPNET.StarterKit.TimeTracker.Web {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using ASP;
    
    
    public partial class UserList : System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Banner1 control.
        /// </summary>
        protected Banner_ascx Banner1;
        
        /// <summary>
        /// AdminTabs1 control.
        /// </summary>
        protected AdminTabs_ascx AdminTabs1;
        
        /// <summary>
        /// UserList control.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm UserListForm;
        
        protected override bool SupportAutoEvents {
            get { return false; }
        }
        
        protected override void FrameworkInitialize() {
            SetStringResourcePointer(ReadStringResource(), 1054);
            BuildControlTree(this);
            EnableViewStateMac = true;
            Request.ValidateInput();
        }
        
        private Control BuildBanner1() {
            Banner_ascx banner = new Banner_ascx();
            Banner1 = banner;
            banner.InitializeAsUserControl(Page);
            banner.ID = "Banner1";
            return banner;
        }
        
        private Control BuildAdminTabs1() {
            AdminTabs_ascx adminTabs = new AdminTabs_ascx();
            AdminTabs1 = adminTabs;
            adminTabs.InitializeAsUserControl(Page);
            adminTabs.ID = "AdminTabs1";
            return adminTabs;
        }
        
        private Control BuildNewUserButton() {
            Button button = new Button();
            NewUserButton = button;
            button.ID = "NewUserButton";
            button.CssClass = "standard-text";
            button.Text = "Create New User";
            return button;
        }
        
        private void BuildNameItemTemplate(Control container) {
            DataBoundLiteralControl nameLink = new DataBoundLiteralControl(3, 2);
            nameLink.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t&nbsp;<a title=\"Edit User\" class=\"blacklineheight\" href='UserDetail.aspx?UserName=");
            nameLink.SetStaticString(1, "&index=2'>");
            nameLink.SetStaticString(2, "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");
            nameLink.DataBinding += new EventHandler(BindNameLink);
            ((IParserAccessor)container).AddParsedSubObject(nameLink);
        }
        
        public void BindNameLink(object sender, EventArgs e) {
            DataBoundLiteralControl nameLink = (DataBoundLiteralControl)sender;
            DataGridItem item = (DataGridItem)nameLink.BindingContainer;
            nameLink.SetDataBoundString(0, HttpUtility.UrlEncode(Convert.ToString(DataBinder.Eval(item, "DataItem.UserName"))));
            nameLink.SetDataBoundString(1, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item, "DataItem.Name"))));
        }
        
        private DataGridColumn BuildNameColumn() {
            TemplateColumn column = new TemplateColumn();
            column.HeaderText = "Name (click name to edit)";
            column.SortExpression = "Name";
            column.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildNameItemTemplate));
            column.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
            column.HeaderStyle.Width = Unit.Parse("80%", CultureInfo.InvariantCulture);
            column.HeaderStyle.CssClass = "grid-header";
            column.HeaderStyle.VerticalAlign = VerticalAlign.Middle;
            column.ItemStyle.CssClass = "grid-first-item";
            return column;
        }
        
        private void BuildRoleItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));
            Label roleLabel = new Label();
            roleLabel.ID = "lblGridRoleName";
            roleLabel.Visible = true;
            roleLabel.DataBinding += new EventHandler(BindRoleLabel);
            parser.AddParsedSubObject(roleLabel);
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }
        
        public void BindRoleLabel(object sender, EventArgs e) {
            Label roleLabel = (Label)sender;
            DataGridItem item = (DataGridItem)roleLabel.BindingContainer;
            roleLabel.Text = Convert.ToString(DataBinder.Eval(item, "DataItem.RoleName"));
        }
        
        private void BuildRoleEditTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));
            DropDownList roles = new DropDownList();
            roles.Width = Unit.Parse("100px", CultureInfo.InvariantCulture);
            roles.ID = "ddlRoles";
            roles.CssClass = "Standard-text";
            roles.DataTextField = "Name";
            roles.DataValueField = "RoleID";
            roles.DataBinding += new EventHandler(BindRoles);
            parser.AddParsedSubObject(roles);
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }
        
        public void BindRoles(object sender, EventArgs e) {
            DropDownList roles = (DropDownList)sender;
            roles.DataSource = GetRoles();
        }
        
        private DataGridColumn BuildRoleColumn() {
            TemplateColumn column = new TemplateColumn();
            column.HeaderText = "Role";
            column.SortExpression = "RoleName";
            column.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildRoleItemTemplate));
            column.EditItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildRoleEditTemplate));
            column.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
            column.HeaderStyle.Width = Unit.Parse("20%", CultureInfo.InvariantCulture);
            column.HeaderStyle.CssClass = "grid-header";
            column.HeaderStyle.VerticalAlign = VerticalAlign.Middle;
            column.ItemStyle.CssClass = "grid-item";
            return column;
        }
        
        private void BuildUserIdItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));
            Label userIdLabel = new Label();
            userIdLabel.ID = "lblGridUserID";
            userIdLabel.Visible = true;
            userIdLabel.DataBinding += new EventHandler(BindUserIdLabel);
            parser.AddParsedSubObject(userIdLabel);
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }
        
        public void BindUserIdLabel(object sender, EventArgs e) {
            Label userIdLabel = (Label)sender;
            DataGridItem item = (DataGridItem)userIdLabel.BindingContainer;
            userIdLabel.Text = Convert.ToString(DataBinder.Eval(item, "DataItem.UserID"));
        }
        
        private DataGridColumn BuildUserIdColumn() {
            TemplateColumn column = new TemplateColumn();
            column.Visible = false;
            column.HeaderText = "UserID";
            column.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUserIdItemTemplate));
            return column;
        }
        
        private void BuildUserNameItemTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t"));
            Label userNameLabel = new Label();
            userNameLabel.ID = "lblGridUserName";
            userNameLabel.Visible = true;
            userNameLabel.DataBinding += new EventHandler(BindUserNameLabel);
            parser.AddParsedSubObject(userNameLabel);
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
        }
        
        public void BindUserNameLabel(object sender, EventArgs e) {
            Label userNameLabel = (Label)sender;
            DataGridItem item = (DataGridItem)userNameLabel.BindingContainer;
            userNameLabel.Text = Convert.ToString(DataBinder.Eval(item, "DataItem.UserName"));
        }
        
        private DataGridColumn BuildUserNameColumn() {
            TemplateColumn column = new TemplateColumn();
            column.Visible = false;
            column.HeaderText = "UserID";
            column.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUserNameItemTemplate));
            return column;
        }
        
        private Control BuildUsers() {
            DataGrid grid = new DataGrid();
            Users = grid;
            grid.ID = "Users";
            grid.BorderStyle = BorderStyle.None;
            grid.Width = Unit.Parse("100%", CultureInfo.InvariantCulture);
            grid.CellPadding = 2;
            grid.AutoGenerateColumns = false;
            grid.AllowSorting = true;
            grid.BorderColor = System.Drawing.Color.White;
            grid.AllowPaging = true;
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.CssClass = "grid-header";
            grid.Columns.Add(BuildNameColumn());
            grid.Columns.Add(BuildRoleColumn());
            grid.Columns.Add(BuildUserIdColumn());
            grid.Columns.Add(BuildUserNameColumn());
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;
            return grid;
        }
        
        private Control BuildUserListForm() {
            System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
            UserListForm = form;
            form.ID = "UserList";
            form.Method = "post";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t<table cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td vAlign=\"top\" background=\"images/bars.gif\" height=\"46\">"));
            parser.AddParsedSubObject(BuildBanner1());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 348, true));
            parser.AddParsedSubObject(BuildAdminTabs1());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t<table class=\"admin-tan-border\" height=\"530\" cellSpacing=\"20\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td height=\"20\">"));
            parser.AddParsedSubObject(BuildNewUserButton());
            parser.AddParsedSubObject(new LiteralControl("</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            parser.AddParsedSubObject(BuildUsers());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(348, 423, true));
            return form;
        }
        
        private void BuildControlTree(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(771, 283, true));
            parser.AddParsedSubObject(BuildUserListForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }
    }
}
