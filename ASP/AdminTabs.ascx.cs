/*
 * Renders an admin tab strip as a user control whose DataList templates show each TabItem either
 * as a link or as plain text. When the framework initializes the control, the control tree is
 * built. The link template renders its own opening text, then a data-bound literal whose slots are
 * filled from the current DataListItem's TabItem during data binding. The plain-text template
 * holds only a literal bound to the item's Name.
 */
namespace ASP {
    using System;
    
    public partial class AdminTabs_ascx : ASPNET.StarterKit.TimeTracker.Web.AdminTabs {
        
        /// <summary>
        /// The static flag starts false and is set true by the first instance constructed.
        /// </summary>
        public AdminTabs_ascx() {
            if ((global::ASP.AdminTabs_ascx.__initialized == false)) {
                global::ASP.AdminTabs_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// False means handlers are not wired to page events by method name.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws if the running application object is not a Global_asax.
        /// </summary>
        protected global::ASP.Global_asax ApplicationInstance {
            get {
                return ((global::ASP.Global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Fixed directory that relative URLs in this control resolve against.
        /// </summary>
        public override string TemplateSourceDirectory {
            get {
                return "/TTWebCSVS.J2EE";
            }
        }

        /// <summary>
        /// Static and bound strings alternate when rendered: static 0, bound 0, static 1, bound 1,
        /// static 2, so the literal writes "/", Path, "'&gt;", Name, then the closing tag.
        /// </summary>
        private global::System.Web.UI.Control __BuildControl__control3() {
            global::System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            this.__control3 = __ctrl;
            __ctrl.SetStaticString(0, @"/");
            __ctrl.SetStaticString(1, "'>\r\n\t\t\t\t\t\t");
            __ctrl.SetStaticString(2, "\r\n\t\t\t\t\t</a>\r\n\t\t\t\t");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return __ctrl;
        }
        
        /// <summary>
        /// Assumes the literal sits inside a DataListItem whose DataItem is a TabItem; any other
        /// container or item throws an invalid cast.
        /// </summary>
        public void __DataBind__control3(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target;
            global::System.Web.UI.WebControls.DataListItem Container;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(((global::ASPNET.StarterKit.TimeTracker.BusinessLogicLayer.TabItem)(Container.DataItem)).Path));
            target.SetDataBoundString(1, System.Convert.ToString(((global::ASPNET.StarterKit.TimeTracker.BusinessLogicLayer.TabItem)(Container.DataItem)).Name));
        }
        
        /// <summary>
        /// The literal must be added before the render delegate runs, because rendering reads it as
        /// Controls[0].
        /// </summary>
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            this.__BuildControl__control3();
            __parser.AddParsedSubObject(this.__control3);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// With an application path of "/TT", a Path of "Time.aspx" and a Name of "Log", the output
        /// is &lt;a href='/TT/Time.aspx'&gt;Log&lt;/a&gt; plus whitespace.
        /// </summary>
        private void __Render__control2(global::System.Web.UI.HtmlTextWriter __output, global::System.Web.UI.Control parameterContainer) {
            __output.Write("\r\n\t\t\t\t\t<a href=\'");
            __output.Write(ASPNET.StarterKit.TimeTracker.Web.Global.GetApplicationPath(this.Request));
            parameterContainer.Controls[0].RenderControl(__output);
        }

        /// <summary>
        /// Two static strings around one bound slot give whitespace, the tab Name, then whitespace,
        /// with no link.
        /// </summary>
        private global::System.Web.UI.Control __BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            this.__control5 = __ctrl;
            __ctrl.SetStaticString(0, "\r\n\t\t\t\t\t");
            __ctrl.SetStaticString(1, "\r\n\t\t\t\t");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);
            return __ctrl;
        }
        
        public void __DataBind__control5(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target;
            global::System.Web.UI.WebControls.DataListItem Container;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(((global::ASPNET.StarterKit.TimeTracker.BusinessLogicLayer.TabItem)(Container.DataItem)).Name));
        }
        
        /// <summary>
        /// Without a render delegate, the container renders this single literal as its child.
        /// </summary>
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            this.__BuildControl__control5();
            __parser.AddParsedSubObject(this.__control5);
        }

        protected override void FrameworkInitialize() {
            __BuildControlTree(this);
        }

        static AdminTabs_ascx() {
            global::ASP.AdminTabs_ascx.__initialized = false;
        }
    }
}
