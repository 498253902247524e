/*
 * Renders a media files selector as a kentico-media-files-form-component element carrying the
 * input name, library name, file limit and allowed extensions. An inline script follows that
 * passes the current files data to window.kentico._modalDialog.mediaFilesSelector.init. The
 * element id computed at the top is reused in the script, which is how init is pointed at the
 * element this view just wrote. The field name comes from Html.NameFor on Value, so it matches the
 * name MVC model binding uses for that property.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Web.Mvc.Html;

    public class _Page_Views_Shared_Kentico_Selectors_FormComponents__MediaFilesSelector_cshtml : System.Web.Mvc.WebViewPage<Kentico.Components.Web.Mvc.FormComponents.MediaFilesSelector>
    {
        public _Page_Views_Shared_Kentico_Selectors_FormComponents__MediaFilesSelector_cshtml()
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


    // The suffix keeps this id distinct from the plain id for Value; for example, an id of
    // Form_Value becomes Form_Value_component.
    string inputId = Html.IdFor(m => m.Value) + "_component";


    string valueData = Model.FilesData;


                                            
            
            #line default
            #line hidden
WriteLiteral("\r\n<kentico-media-files-form-component\r\n    id=\"");


                   
            #line default
            #line hidden
Write(inputId);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    input-name=\"");


                           
            #line default
            #line hidden
Write(Html.NameFor(m => m.Value));

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    library-name=\"");


                             
            #line default
            #line hidden
Write(Model.Properties.LibraryName);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    max-files-limit=\"");


                               
            #line default
            #line hidden
Write(Model.Properties.MaxFilesLimit);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    allowed-extensions=\"");


                                 
            #line default
            #line hidden
Write(Model.AllowedExtensions);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    >\r\n</kentico-media-files-form-component>\r\n\r\n<script type=\"text/javascrip" +
"t\">\r\n(function () {\r\n    const filesData = \"");


                                
            
            #line default
            #line hidden
// JavaScriptStringEncode escapes quotes, backslashes and control characters so the data fits
// inside the double-quoted JS literal. Html.Raw stops Write from HTML-encoding it a second time,
// which would leave entities such as &quot; inside the string.
Write(Html.Raw(System.Web.HttpUtility.JavaScriptStringEncode(valueData)));

            
            #line default
            #line hidden
// While the document is still loading, init waits for DOMContentLoaded. Otherwise it runs at once,
// because that event has already fired and would not fire again, as happens when this markup is
// inserted after page load.
WriteLiteral("\";\r\n    if (document.readyState === \"loading\") {\r\n        document.addEventListen" +
"er(\"DOMContentLoaded\", function () {\r\n            window.kentico._modalDialog.medi" +
"aFilesSelector.init(\"");


                                                                              
            
            #line default
            #line hidden
Write(inputId);

            
            #line default
            #line hidden
WriteLiteral("\", filesData);\r\n        });\r\n    } else {\r\n        window.kentico._modalDialo" +
"g.mediaFilesSelector.init(\"");


                                                          
            
            #line default
            #line hidden
Write(inputId);

            
            #line default
            #line hidden
WriteLiteral("\", filesData);\r\n    }\r\n})();\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
