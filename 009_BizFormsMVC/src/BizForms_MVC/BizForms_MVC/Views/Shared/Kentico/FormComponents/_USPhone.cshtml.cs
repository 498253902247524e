/*
 * Renders a US phone number field: a text box bound to PhoneNumber inside a span with a unique id,
 * followed by an inline script that applies an Inputmask phone pattern to that text box. The span
 * id is the only link between the markup and the script, so both use the same wrapperId value.
 */
namespace ASP
{
    using CMS.Helpers;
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
    
    public class _Page_Views_Shared_Kentico_FormComponents__USPhone_cshtml : System.Web.Mvc.WebViewPage<USPhoneComponent>
    {
        public _Page_Views_Shared_Kentico_FormComponents__USPhone_cshtml()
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
            // A new GUID on each render keeps the id unique when several phone fields appear on
            // one page, so each script masks only its own input.
            var wrapperId = $"wrapper-{Guid.NewGuid()}";
            WriteLiteral("\r\n\r\n<span");
            
            #line 14 "..\..\Views\Shared\Kentico\FormComponents\_USPhone.cshtml"
WriteAttribute("id", Tuple.Create(" id=\"", 185), Tuple.Create("\"", 200)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 190), Tuple.Create<System.Object, System.Int32>(wrapperId
            
            #line 14 "..\..\Views\Shared\Kentico\FormComponents\_USPhone.cshtml"
               , 190), false)
);
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("    ");
            
            #line 15 "..\..\Views\Shared\Kentico\FormComponents\_USPhone.cshtml"
Write(Html.TextBoxFor(m => m.PhoneNumber, htmlAttributes));
            
            #line default
            #line hidden
            WriteLiteral("\r\n</span>\r\n\r\n<script");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(">\r\n    (function () {\r\n        var createMask = function () {\r\n            var inpu" +
"t = document.querySelector(\"#");
            
            #line 23 "..\..\Views\Shared\Kentico\FormComponents\_USPhone.cshtml"
                                    // The selector is the wrapper id followed by a child
                                    // combinator, which matches the text box rendered directly
                                    // inside the span.
                                    Write(wrapperId);
            
            #line default
            #line hidden
            // Each 9 in the mask accepts one digit, so typing 5551234567 displays as (555)
            // 123-4567. If Inputmask is not yet defined when the script runs, masking waits until
            // DOMContentLoaded.
            WriteLiteral(@">input"");
            var im = new Inputmask(""(999) 999-9999"");
            im.mask(input);
        };

        if (typeof Inputmask != 'undefined') {
            createMask();
        } else {
            document.addEventListener(""DOMContentLoaded"", createMask);
        }
    })();
</script>");
        }
    }
}
#pragma warning restore 1591
