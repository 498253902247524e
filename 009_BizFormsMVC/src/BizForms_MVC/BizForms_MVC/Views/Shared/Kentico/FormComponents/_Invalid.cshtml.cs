/*
 * Shows a placeholder box in place of a form component that failed to load. The box holds a
 * localized loading-error heading, the error text from the InvalidComponent model and a localized
 * pointer to the event log. Fixed literal markup is written around three Write calls, so the order
 * of the calls is the order of the HTML.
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
    using CMS.Helpers;
    
    public class _Page_Views_Shared_Kentico_FormComponents__Invalid_cshtml : System.Web.Mvc.WebViewPage<InvalidComponent>
    {
        public _Page_Views_Shared_Kentico_FormComponents__Invalid_cshtml()
        {
        }        
        /// <summary>
        /// Returns the current request's application object, cast from Context.ApplicationInstance
        /// to HttpApplication.
        /// </summary>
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
            WriteLiteral("<div");
            WriteLiteral(" class=\"ktc-form-builder-mvc-invalid-component\"");
            WriteLiteral(">\r\n    <strong>");
            
            #line 7 "..\..\Views\Shared\Kentico\FormComponents\_Invalid.cshtml"
        // The heading text is looked up by resource key, not written into the markup.
        Write(ResHelper.GetString("kentico.formbuilder.error.componentloading"));
            
            #line default
            #line hidden
            WriteLiteral("</strong>\r\n    <div");
            WriteLiteral(" class=\"ktc-error-message\"");
            WriteLiteral(">");
            
            #line 8 "..\..\Views\Shared\Kentico\FormComponents\_Invalid.cshtml"
                             // Write HTML-encodes the value unless it is already an HTML string,
                             // so ordinary error text shows as text inside the div.
                             Write(Model.GetValue());
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n    <span>");
            
            #line 9 "..\..\Views\Shared\Kentico\FormComponents\_Invalid.cshtml"
     // Points the reader to the event log, again by resource key.
     Write(ResHelper.GetString("kentico.formbuilder.seeeventlog"));
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n</div>\r\n");
        }
    }
}
#pragma warning restore 1591
