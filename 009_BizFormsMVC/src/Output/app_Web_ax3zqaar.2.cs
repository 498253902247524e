/*
 * Renders a HiddenGuidInputComponent as nothing more than a hidden input bound to the model's
 * Value. It applies the editor HTML attributes taken from ViewData, and it writes no label,
 * wrapper or visible markup.
 */
namespace ASP {
    using System.Web.Mvc.Html;
    using Kentico.Content.Web.Mvc;
    using Kentico.Content.Web.Mvc.Routing;
    using Kentico.Forms.Web.Mvc;
    using Kentico.PageBuilder.Web.Mvc;
    using Kentico.Web.Mvc;
    
    
    public class _Page_Views_Shared_Kentico_FormComponents__HiddenGuidInput_cshtml : System.Web.Mvc.WebViewPage<Kentico.Forms.Web.Mvc.HiddenGuidInputComponent> {
        
        public _Page_Views_Shared_Kentico_FormComponents__HiddenGuidInput_cshtml() {
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        public override void Execute() {
            
            #line 2 "~/Views/Shared/Kentico/FormComponents/_HiddenGuidInput.cshtml"

WriteLiteral("\r\n");



#line default
#line hidden
            #line 5 "~/Views/Shared/Kentico/FormComponents/_HiddenGuidInput.cshtml"


// Attributes come from ViewData and are applied unchanged to the single hidden input.
var htmlAttributes = ViewData.GetEditorHtmlAttributes();

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 9 "~/Views/Shared/Kentico/FormComponents/_HiddenGuidInput.cshtml"
// The value is posted back under the name HiddenFor derives from the Value property.
Write(Html.HiddenFor(m => m.Value, htmlAttributes));

            
            #line default
            #line hidden
        }
    }
}
