/*
 * Renders a default Page Builder section as a div whose only content is the markup from
 * Html.Kentico().WidgetZone(), so widgets placed in the section appear inside that div. The object
 * model is never read, and warning 1591 for missing XML comments is turned off for the file and
 * restored at its end.
 */
#pragma warning disable 1591

namespace ASP
{
    using Kentico.PageBuilder.Web.Mvc;
    using Kentico.Web.Mvc;

    public class _Page_Views_Shared_Kentico_PageBuilder__DefaultSection_cshtml : System.Web.Mvc.WebViewPage<object>
    {
        public _Page_Views_Shared_Kentico_PageBuilder__DefaultSection_cshtml()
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
WriteLiteral("<div>\r\n");

WriteLiteral("    ");






            
            #line default
            #line hidden
Write(Html.Kentico().WidgetZone());

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
#pragma warning restore 1591
