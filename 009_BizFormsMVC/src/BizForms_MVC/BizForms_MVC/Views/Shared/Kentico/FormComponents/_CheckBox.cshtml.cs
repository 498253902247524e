/*
 * Renders a checkbox form component as a span holding a checkbox input bound to the model's Value,
 * and a label tied to that input by id. The editor HTML attributes from view data are read once.
 * They supply the span's title and are also applied to the checkbox itself. The label text comes
 * from the component's properties.
 */
namespace ASP
{
    using Kentico.Forms.Web.Mvc;
    using System;
    using System.IO;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    public class _Page_Views_Shared_Kentico_FormComponents__CheckBox_cshtml : System.Web.Mvc.WebViewPage<CheckBoxComponent>
    {
        public _Page_Views_Shared_Kentico_FormComponents__CheckBox_cshtml()
        {
        }        
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return ((System.Web.HttpApplication)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            WriteLiteral("\r\n");
            
            
            var htmlAttributes = ViewData.GetEditorHtmlAttributes();
            // The title is copied from the editor attributes onto the wrapper span. The dictionary
            // still holds the entry, so the checkbox input gets the same title. With no title
            // entry, the span gets an empty title.
            var title = htmlAttributes.TryGetValue("title", out object value) ? value : string.Empty;
            WriteLiteral("\r\n\r\n<span");
            WriteLiteral(" class=\"ktc-checkbox\"");
            
            #line 8 "..\..\Views\Shared\Kentico\FormComponents\_CheckBox.cshtml"
WriteAttribute("title", Tuple.Create(" title=\"", 256), Tuple.Create("\"", 274)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 264), Tuple.Create<System.Object, System.Int32>(title
            
            #line 8 "..\..\Views\Shared\Kentico\FormComponents\_CheckBox.cshtml"
                                        , 264), false)
);
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("    ");
            
            #line 9 "..\..\Views\Shared\Kentico\FormComponents\_CheckBox.cshtml"
// CheckBoxFor also writes a hidden input with the same name, so an unchecked box still posts false
// for Value.
Write(Html.CheckBoxFor(m => m.Value, htmlAttributes));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    <label");
            
            #line 10 "..\..\Views\Shared\Kentico\FormComponents\_CheckBox.cshtml"
// IdFor uses the same expression as CheckBoxFor, so the label's for attribute matches the checkbox
// id and clicking the label toggles the box.
WriteAttribute("for", Tuple.Create(" for=\"", 341), Tuple.Create("\"", 372)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 347), Tuple.Create<System.Object, System.Int32>(Html.IdFor(x => x.Value)
            
            #line 10 "..\..\Views\Shared\Kentico\FormComponents\_CheckBox.cshtml"
                           , 347), false)
);
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 10 "..\..\Views\Shared\Kentico\FormComponents\_CheckBox.cshtml"
                           // Null or whitespace text renders a non-breaking space, so the label is
                           // never empty. Otherwise the text is wrapped in HtmlString and written
                           // without encoding, so any markup in it renders as HTML.
                           Write(string.IsNullOrWhiteSpace(Model.Properties.Text) ? Html.Raw("&nbsp;") : new HtmlString(Model.Properties.Text));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n</span>\r\n");
        }
    }
}
#pragma warning restore 1591
