/*
 * Builds the banner's control tree: a horizontal DataList of tabs and a "Log Off" link button, set
 * between two blocks of markup read from a string resource. The resource is read once and shared
 * by every instance; FrameworkInitialize points the control at it and then builds the tree. Each
 * unselected tab renders as a link made of the application path plus the tab's Path, and the
 * selected tab shows only its Name. The tab text is filled in when the list is data bound.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;
using ASPNET.StarterKit.TimeTracker.Web;

namespace ASP
{
	/// <summary>
	/// This user control displays the tabs at the tops of the main windows, as well as the logoff button
	/// </summary>
	[System.Runtime.CompilerServices.CompilerGlobalScope]
	public class Banner_ascx : Banner
	{
		/// <summary>
		/// Shared by all instances and loaded by the first constructor call, so later instances
		/// reuse it.
		/// </summary>
		private static object stringResource;
		private static bool initialized = false;
		private DataBoundLiteralControl tabLinkLiteral;
		private DataBoundLiteralControl selectedTabLiteral;

		public Banner_ascx()
		{
			if (!initialized)
			{
				stringResource = TemplateControl.ReadStringResource(typeof(Banner_ascx));
				initialized = true;
			}
		}

		#region Protected overrides
		/// <summary>
		/// Builds the tabs, the logoff button and the surrounding markup
		/// </summary>
		protected override void FrameworkInitialize()
		{
			// Must come before BuildControlTree, because the resource-based literals it adds read
			// their text through this pointer.
			SetStringResourcePointer(stringResource, 857);
			BuildControlTree(this);
		}

		/// <summary>
		/// Automatic event wiring is turned off for this control
		/// </summary>
		protected override bool SupportAutoEvents
		{
			get
			{
				return false;
			}
		}

		public override string TemplateSourceDirectory
		{
			get
			{
				// A fixed directory is returned whatever the request's actual path.
				return "/TTWebCSVS.J2EE";
			}
		}
		#endregion

		#region Protected properties
		/// <summary>
		/// Returns the Global_asax class instance for this application
		/// </summary>
		protected Global_asax ApplicationInstance
		{
			get
			{
				// Throws InvalidCastException if the running application object is not a
				// Global_asax.
				return (Global_asax) this.Context.ApplicationInstance;
			}
		}
		#endregion

		#region Control tree
		private Control BuildTabLink()
		{
			// Three static strings and two data-bound strings, rendered interleaved: static0,
			// bound0, static1, bound1, static2.
			DataBoundLiteralControl literal = new DataBoundLiteralControl(3, 2);
			tabLinkLiteral = literal;
			literal.SetStaticString(0, "/");
			literal.SetStaticString(1, "'>\r\n\t\t\t\t\t\t");
			literal.SetStaticString(2, "\r\n\t\t\t\t\t</a>\r\n\t\t\t\t");
			literal.DataBinding += new EventHandler(BindTabLink);
			return literal;
		}

		/// <summary>
		/// With an application path of "/app", a Path of "a.aspx" and a Name of "Home", the tab
		/// renders as &lt;a href='/app/a.aspx'&gt;Home&lt;/a&gt;, once RenderTabItem has written
		/// the opening part.
		/// </summary>
		public void BindTabLink(object sender, EventArgs e)
		{
			DataBoundLiteralControl literal = (DataBoundLiteralControl) sender;
			DataListItem item = (DataListItem) literal.BindingContainer;
			TabItem tab = (TabItem) item.DataItem;
			literal.SetDataBoundString(0, Convert.ToString(tab.Path));
			literal.SetDataBoundString(1, Convert.ToString(tab.Name));
		}

		private void BuildTabItem(Control container)
		{
			BuildTabLink();
			IParserAccessor parser = container;
			parser.AddParsedSubObject(tabLinkLiteral);
			// The delegate replaces default rendering, so the opening anchor text and the
			// application path are written before the literal.
			container.SetRenderMethodDelegate(new RenderMethod(RenderTabItem));
		}

		private void RenderTabItem(HtmlTextWriter output, Control container)
		{
			output.Write("\r\n\t\t\t\t\t<a href='");
			output.Write(Global.GetApplicationPath(Request));
			// The tab literal added in BuildTabItem is the container's only child.
			container.Controls[0].RenderControl(output);
		}

		private Control BuildSelectedTabName()
		{
			DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
			selectedTabLiteral = literal;
			literal.SetStaticString(0, "\r\n\t\t\t\t\t");
			literal.SetStaticString(1, "\r\n\t\t\t\t");
			literal.DataBinding += new EventHandler(BindSelectedTabName);
			return literal;
		}

		public void BindSelectedTabName(object sender, EventArgs e)
		{
			DataBoundLiteralControl literal = (DataBoundLiteralControl) sender;
			DataListItem item = (DataListItem) literal.BindingContainer;
			literal.SetDataBoundString(0, Convert.ToString(((TabItem) item.DataItem).Name));
		}

		/// <summary>
		/// No render delegate is set, so the selected tab renders as plain name text, not a link.
		/// </summary>
		private void BuildSelectedTabItem(Control container)
		{
			BuildSelectedTabName();
			IParserAccessor parser = container;
			parser.AddParsedSubObject(selectedTabLiteral);
		}

		private Control BuildTabs()
		{
			DataList list = new DataList();
			tabs = list;
			list.ID = "tabs";
			list.SelectedItemStyle.CssClass = "tab-active";
			list.ItemStyle.CssClass = "tab-inactive";
			list.CellSpacing = 0;
			list.CellPadding = 0;
			// Without view state, the tabs come back after a postback only if the list is data
			// bound again.
			list.EnableViewState = false;
			list.RepeatDirection = RepeatDirection.Horizontal;
			list.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildTabItem));
			list.SelectedItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSelectedTabItem));
			return list;
		}

		private Control BuildLogOff()
		{
			LinkButton button = new LinkButton();
			LogOff = button;
			button.ID = "LogOff";
			button.ForeColor = Color.White;
			// The button starts hidden and has no click handler set here.
			button.Visible = false;
			button.CausesValidation = false;
			button.Font.Underline = true;
			button.Font.Bold = true;
			IParserAccessor parser = button;
			parser.AddParsedSubObject(new LiteralControl("Log Off"));
			return button;
		}

		private void BuildControlTree(Control container)
		{
			IParserAccessor parser = container;
			// Children render in the order added, so the tabs and the button sit between the two
			// resource blocks.
			parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 590, true));
			BuildTabs();
			parser.AddParsedSubObject(tabs);
			parser.AddParsedSubObject(new LiteralControl("</td>\r\n\t\t<td vAlign=\"center\" align=\"middle\">"));
			BuildLogOff();
			parser.AddParsedSubObject(LogOff);
			// This slice starts at offset 590, where the first slice of 590 characters ends.
			parser.AddParsedSubObject(CreateResourceBasedLiteralControl(590, 267, true));
		}
		#endregion
	}
}
