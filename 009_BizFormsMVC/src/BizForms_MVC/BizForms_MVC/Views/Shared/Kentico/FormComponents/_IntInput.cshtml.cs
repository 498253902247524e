/*
 * Renders the integer form component as a single text box bound to the model's Number, carrying
 * the editor HTML attributes supplied through view data.
 */
namespace ASP
{
    using Kentico.Forms.Web.Mvc;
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
    
    public class _Page_Views_Shared_Kentico_FormComponents__IntInput_cshtml : System.Web.Mvc.WebViewPage<IntInputComponent>
    {
        public _Page_Views_Shared_Kentico_FormComponents__IntInput_cshtml()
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

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n");
            
            #line 8 "..\..\Views\Shared\Kentico\FormComponents\_IntInput.cshtml"
// TextBoxFor names the input after Number and fills it with the current value, so the posted text
// binds back to that property on submit. The editor attributes are added to the same input
// element.
Write(Html.TextBoxFor(m => m.Number, htmlAttributes));
            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
