/*
 * Renders a reCAPTCHA form field and, in a second namespace, holds a factory for form builder
 * pages. When the component model reports it is configured, the page writes an inline script that
 * defines a per-field global render function, then loads Google's reCAPTCHA script with that
 * function as its onload callback. It also writes a hidden input bound to Value, the placeholder
 * div the widget is drawn into, and a noscript fallback with an iframe and a response textarea.
 * The field's id links all of these. When the model is not configured, a localized error message
 * is shown instead.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web.Mvc.Html;
    using Kentico.Content.Web.Mvc;
    using Kentico.Content.Web.Mvc.Routing;
    using Kentico.Forms.Web.Mvc;
    using Kentico.PageBuilder.Web.Mvc;
    using Kentico.Web.Mvc;
    
    
    /// <summary>
    /// View page typed to RecaptchaComponent, so Model exposes IsConfigured, PublicKey, Language,
    /// Properties and the Value that the hidden input binds to.
    /// </summary>
    public class _Page_Views_Shared_Kentico_FormComponents__Recaptcha_cshtml : System.Web.Mvc.WebViewPage<Kentico.Forms.Web.Mvc.RecaptchaComponent> {
        
        public _Page_Views_Shared_Kentico_FormComponents__Recaptcha_cshtml() {
        }
        
        /// <summary>
        /// Gives the page access to the running HttpApplication through the current request
        /// context.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        public override void Execute() {
            
            #line 2 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"

WriteLiteral("\r\n");



#line default
#line hidden
            #line 5 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"


// Editor attributes from ViewData are passed only to the hidden Value input, not to the widget div
// or the fallback markup.
var htmlAttributes = ViewData.GetEditorHtmlAttributes();
// Hyphens become underscores because this id is appended to a JavaScript identifier. For example,
// an id of "form-field" gives "form_field" and the function name "renderRecaptchaform_field",
// which is a valid identifier. Because the name is unique per field, two reCAPTCHA fields on one
// page do not overwrite each other's global callback.
string uniqueId = Html.IdFor(x => x.Value).ToString().Replace("-", "_");
string renderRecaptchaFunctionName = "renderRecaptcha" + uniqueId;
// This id keeps its hyphens because it is used only as an HTML id and as a quoted string in
// script. The div id and the grecaptcha.render target are both built from this one variable, so
// they always match.
string componentElementId = $"google-recaptcha-{Html.IdFor(x => x.Value)}";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 12 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
 // Only a configured component writes any reCAPTCHA markup. Otherwise only the error block below
 // is written.
 if (Model.IsConfigured)
{
    
            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

// The function is declared with var at the top level of a plain script, so it becomes a global.
// The api.js onload parameter refers to it by name, and this script comes before the api.js tag,
// so the function exists before the callback fires.
WriteLiteral(">\r\n        var ");

            
            #line 14 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
       Write(renderRecaptchaFunctionName);

            
            #line default
            #line hidden
WriteLiteral(" = function () {\r\n            grecaptcha.render(\'");

            
            #line 15 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                         // grecaptcha.render draws the widget into the element with this id. That
                         // element is the div written after the hidden input.
                         Write(componentElementId);

            
            #line default
            #line hidden
WriteLiteral("\', {\r\n                \'sitekey\': \'");

            
            #line 16 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                        // The public site key is written into the widget options and again into
                        // the noscript iframe URL.
                        Write(Model.PublicKey);

            
            #line default
            #line hidden
WriteLiteral("\',\r\n                \'theme\': \'");

            
            #line 17 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                      Write(Model.Properties.Theme);

            
            #line default
            #line hidden
WriteLiteral("\',\r\n                \'size\': \'");

            
            #line 18 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                      // Theme, size and type come from the component's Properties and are written
                      // as quoted option values.
                      Write(Model.Properties.Layout);

            
            #line default
            #line hidden
WriteLiteral("\',\r\n                \'type\': \'");

            
            #line 19 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                      Write(Model.Properties.Type);

            
            #line default
            #line hidden
WriteLiteral("\',\r\n            });\r\n        };\r\n    </script>\r\n");

WriteLiteral("    <script");

// onload names the per-field function and is written through Html.Raw, so it is not encoded.
// render=explicit stops the widget from drawing itself, so it appears only when that function
// calls grecaptcha.render. hl passes Model.Language as the widget language.
WriteAttribute("src", Tuple.Create(" src=\"", 784), Tuple.Create("\"", 901)
, Tuple.Create(Tuple.Create("", 790), Tuple.Create("https://www.google.com/recaptcha/api.js?onload=", 790), true)
            
            #line 24 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
, Tuple.Create(Tuple.Create("", 837), Tuple.Create<System.Object, System.Int32>(Html.Raw(renderRecaptchaFunctionName)
            
            #line default
            #line hidden
, 837), false)
, Tuple.Create(Tuple.Create("", 866), Tuple.Create("&render=explicit&hl=", 866), true)
            
            #line 24 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                                                                                , Tuple.Create(Tuple.Create("", 886), Tuple.Create<System.Object, System.Int32>(Model.Language
            
            #line default
            #line hidden
, 886), false)
);

// async and defer let the page keep parsing while the script loads; the widget appears once the
// onload callback runs.
WriteLiteral(" async defer></script>\r\n");

            
            #line 25 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
    // Hidden input bound to Value with the editor attributes; its id is the one IdFor produced for
    // the two ids above.
    Write(Html.HiddenFor(m => m.Value, htmlAttributes));

            
            #line default
            #line hidden
WriteLiteral("    <div");

// Empty placeholder that the explicit render call fills with the widget.
WriteAttribute("id", Tuple.Create(" id=\"", 987), Tuple.Create("\"", 1007)
            
            #line 26 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
, Tuple.Create(Tuple.Create("", 992), Tuple.Create<System.Object, System.Int32>(componentElementId
            
            #line default
            #line hidden
, 992), false)
);

// Shown only when scripting is disabled. It replaces the widget with Google's fallback iframe and
// a textarea for the response.
WriteLiteral("></div>\r\n    <noscript>\r\n        <div>\r\n            <div");

WriteLiteral(" style=\"width: 302px; height: 422px; position: relative;\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" style=\"width: 302px; height: 422px; position: absolute;\"");

WriteLiteral(">\r\n                    <iframe");

WriteAttribute("src", Tuple.Create(" src=\"", 1233), Tuple.Create("\"", 1303)
, Tuple.Create(Tuple.Create("", 1239), Tuple.Create("https://www.google.com/recaptcha/api/fallback?k=", 1239), true)
            
            #line 32 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
, Tuple.Create(Tuple.Create("", 1287), Tuple.Create<System.Object, System.Int32>(Model.PublicKey
            
            #line default
            #line hidden
, 1287), false)
);

WriteLiteral(" style=\"width: 302px; height: 422px; border-style: none; border: 0; overflow:hidden;\"" +
"");

WriteLiteral("></iframe>\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" style=\"width: 300px; height: 60px; border-style: none; bottom: 12px; left: 25px; marg" +
"in: 0px; padding: 0px; right: 25px; background: #f9f9f9; border: 1px solid #c1c1c1" +
"; border-radius: 3px;\"");

WriteLiteral(">\r\n                <textarea");

// The "noscript-" prefix keeps this textarea's id distinct from the widget div, which uses the
// same componentElementId.
WriteAttribute("id", Tuple.Create(" id=\"", 1679), Tuple.Create("\"", 1708)
            
            #line 34 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
, Tuple.Create(Tuple.Create("", 1684), Tuple.Create("noscript-", 1684), true)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 1693), Tuple.Create<System.Object, System.Int32>(componentElementId
            
            #line default
            #line hidden
, 1693), false)
);

// The fallback response is submitted under the field name g-recaptcha-response, not under the
// component's Value name.
WriteLiteral(" name=\"g-recaptcha-response\"");

WriteLiteral(" class=\"g-recaptcha-response\"");

WriteLiteral(" style=\"width: 250px; height: 40px; border: 1px solid #c1c1c1; margin: 10px 25px; pa" +
"dding: 0px; resize: none;\"");

WriteLiteral(" ");
            
            #line 34 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
                                                                                                                                                                                                                                                               Write("data-ktc-notobserved-element");

            
            #line default
            #line hidden
WriteLiteral("></textarea>\r\n            </div>\r\n        </div>\r\n    </noscript>\r\n");

            
            #line 37 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
}
else
{

            
            #line default
            #line hidden
// Error block for a component whose IsConfigured is false. The text comes from the localized
// resource key "recaptcha.error.invalidconfiguration".
WriteLiteral("    <div");

WriteLiteral(" class=\"ktc-form-builder-mvc-invalid-component\"");

WriteLiteral(">\r\n        <span>");

            
            #line 40 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
         Write(CMS.Helpers.ResHelper.GetString("recaptcha.error.invalidconfiguration"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n    </div>\r\n");

            
            #line 42 "~/Views/Shared/Kentico/FormComponents/_Recaptcha.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Instrumentation;
    
    
    /// <summary>
    /// Factory with a private constructor and only static members. Each method builds a new
    /// instance of one form builder page class and returns it typed as object, so every call yields
    /// a fresh page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_ax3zqaar {
        
        private FastObjectFactory_app_web_ax3zqaar() {
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder__FormField_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder__FormField_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder__VisibilityConditionForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder__VisibilityConditionForm_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder_FormItemEditForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder_FormItemEditForm_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder_Index_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder_Index_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder__PropertiesTab_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder__PropertiesTab_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder__ValidationRuleForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder__ValidationRuleForm_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder_FormItemEdit_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder_FormItemEdit_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder_ErrorPage_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder_ErrorPage_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder_FormItemPreview_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder_FormItemPreview_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Shared_Kentico_FormBuilder__DefaultSection_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_FormBuilder__DefaultSection_cshtml();
        }
    }
}
