/*
 * Renders the widget properties editor. Form component admin styles come first, followed by a
 * single form that posts to the Validate action of the KenticoWidgetPropertiesForm controller. The
 * form holds one field for each entry of Model.FormComponents, each drawn with the
 * properties-editor rendering configuration.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Web.Mvc.Html;
    using Kentico.Forms.Web.Mvc;
    using Kentico.Forms.Web.Mvc.Internal;
    using Kentico.Web.Mvc;

    public class _Page_Views_Shared_Kentico_PageBuilder__WidgetPropertiesForm_cshtml : System.Web.Mvc.WebViewPage<Kentico.PageBuilder.Web.Mvc.GeneratedFormViewModel>
    {
        public _Page_Views_Shared_Kentico_PageBuilder__WidgetPropertiesForm_cshtml()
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


Write(Html.Kentico().FormComponentsAdminStyles());



WriteLiteral("\r\n");


    // Disposing the object from BeginForm at the end of the using block writes the closing form
    // tag, so every field written inside lands within the form.
    using (Html.BeginForm("Validate", "KenticoWidgetPropertiesForm"))
    {

        // An empty FormComponents yields an empty form, and a null one throws when the loop
        // starts.
        foreach (var formComponent in Model.FormComponents)
        {

            
            #line default
            #line hidden
            
            #line 9 "Kentico 13\obj\Debug\PrecompiledViews\Views\Shared\Kentico\PageBuilder\_WidgetPropertiesForm.cshtml"
       Write(Html.Kentico().FormField(formComponent, Kentico.Forms.Web.Mvc.Internal.SystemRenderingConfigurations.PropertiesEditorField));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


        }

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");


    }

        }
    }
}
#pragma warning restore 1591
