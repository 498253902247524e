/*
 * Renders the default form builder section as a div with the ktc-default-section class that
 * contains a single form zone. The zone's markup comes from the Kentico form helper. This page
 * uses no model data.
 */
namespace ASP {
    using Kentico.Content.Web.Mvc;
    using Kentico.Content.Web.Mvc.Routing;
    using Kentico.Forms.Web.Mvc;
    using Kentico.PageBuilder.Web.Mvc;
    using Kentico.Web.Mvc;
    
    
    public class _Page_Views_Shared_Kentico_FormBuilder__DefaultSection_cshtml : System.Web.Mvc.WebViewPage<object> {
        
        public _Page_Views_Shared_Kentico_FormBuilder__DefaultSection_cshtml() {
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        public override void Execute() {
            WriteLiteral("\r\n<div");

WriteLiteral(" class=\"ktc-default-section\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 4 "~/Views/Shared/Kentico/FormBuilder/_DefaultSection.cshtml"
// Html.Kentico().FormZone() supplies the zone content written inside the section div.
Write(Html.Kentico().FormZone());

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
