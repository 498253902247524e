/*
 * Renders a page selector in path mode as a kentico-page-selector-form-component element with the
 * input name and root path. An inline script then hands the selected page data to
 * window.kentico._modalDialog.pathSelector.init. As in the media files selector, the same suffixed
 * id is written on the element and passed to init. The input name comes from Html.NameFor on
 * Value, so it matches model binding for that property.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Web.Mvc.Html;

    public class _Page_Views_Shared_Kentico_Selectors_FormComponents__PathSelector_cshtml : System.Web.Mvc.WebViewPage<Kentico.Components.Web.Mvc.FormComponents.PathSelector>
    {
        public _Page_Views_Shared_Kentico_Selectors_FormComponents__PathSelector_cshtml()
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


    string inputId = Html.IdFor(m => m.Value) + "_component";


                                            
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<kentico-page-selector-form-component\r\n  id=\"");


            
            #line default
            #line hidden
Write(inputId);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n  input-name=\"");


                          
            #line default
            #line hidden
Write(Html.NameFor(m => m.Value));

            
            #line default
            #line hidden
// The mode attribute is fixed to path in markup, unlike the root path, which comes from the model.
WriteLiteral("\"\r\n  mode=\"path\"\r\n  root-path=\"");


                            
            #line default
            #line hidden
Write(Model.RootPath);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n  style=\"width: 100%;\">\r\n</kentico-page-selector-form-component>\r\n\r\n<script" +
" type=\"text/javascript\">\r\n(function () {\r\n    const selectedPageData = \"");


                                          
            
            #line default
            #line hidden
// SelectedPageModel is JavaScript-string-encoded and then written raw, so it stays a valid
// double-quoted JS literal without HTML entities.
Write(Html.Raw(System.Web.HttpUtility.JavaScriptStringEncode(Model.SelectedPageModel)));

            
            #line default
            #line hidden
// Deferring to DOMContentLoaded only while the document is loading means init runs exactly once,
// whether the view is part of the first page load or added later.
WriteLiteral("\";\r\n    if (document.readyState === \"loading\") {\r\n        document.addEventListen" +
"er(\"DOMContentLoaded\", function () {\r\n            window.kentico._modalDialog.path" +
"Selector.init(\"");


                                                                            
            
            #line default
            #line hidden
Write(inputId);

            
            #line default
            #line hidden
WriteLiteral("\", selectedPageData);\r\n        });\r\n    } else {\r\n        window.kentico._modalD" +
"ialog.pathSelector.init(\"");


                                                        
            
            #line default
            #line hidden
Write(inputId);

            
            #line default
            #line hidden
WriteLiteral("\", selectedPageData);\r\n    }\r\n})();\r\n</script>");

        }
    }
}
#pragma warning restore 1591
