/*
 * Builds the AdminTabs control's children in render order: opening table markup, a horizontal
 * DataList named tabs, then closing markup. __BuildControlTree adds the three pieces through
 * IParserAccessor. It calls __BuildControltabs first, so the tabs field is set before it is added.
 * The DataList's item and selected-item templates come from __BuildControl__control2 and
 * __BuildControl__control4.
 */
namespace ASP {
    using System;
    
    public partial class AdminTabs_ascx {
        
        private global::System.Web.UI.DataBoundLiteralControl __control3;
        
        private global::System.Web.UI.DataBoundLiteralControl __control5;
        
        private static bool __initialized;
        
        private global::System.Web.UI.Control __BuildControltabs() {
            global::System.Web.UI.WebControls.DataList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DataList();
            this.tabs = __ctrl;
            __ctrl.ID = "tabs";
            __ctrl.SelectedItemStyle.CssClass = "tab-active";
            __ctrl.ItemStyle.CssClass = "tab-inactive";
            __ctrl.CellSpacing = 0;
            __ctrl.CellPadding = 0;
            // View state is off, so the list keeps no items between requests and must be bound
            // again on each load, as AdminTabs.Page_Load does.
            __ctrl.EnableViewState = false;
            __ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.SelectedItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            return __ctrl;
        }
        
        private void __BuildControlTree(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table class=\"admin-tabs\" cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t<tr>\r\n\t\t<td>"));
            this.__BuildControltabs();
            __parser.AddParsedSubObject(this.tabs);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t</tr>\r\n</table>\r\n"));
        }
    }
}
