/*
 * Renders the HTML property-editing forms of the page builder for sections, page templates and
 * widgets. Three view classes are typed on GeneratedFormViewModel and share one shape, differing
 * only in the controller that receives the post. Each Execute call writes the form-component admin
 * styles, then opens a POST form aimed at a Validate action and writes one editor field for each
 * entry in Model.FormComponents before the form closes. The classes hold no state of their own, so
 * each render depends only on the model passed to it.
 */
namespace ASP
{
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
    
using Kentico.Forms.Web.Mvc.Internal;

#line default
#line hidden
    using CMS.Membership;
    
    #line 2 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
    
using Kentico.Forms.Web.Mvc;

#line default
#line hidden
    using CMS.Helpers;
    using Newtonsoft.Json;
    using CMS.SiteProvider;
    using Kentico.Web.Mvc;
    using System.Web.Mvc.Routing;
    using System.Web.Mvc.Filters;
    using Kentico.PageBuilder.Web.Mvc;

    /// <summary>
    /// View for a section's properties; its model supplies the list of form components that become
    /// the editable fields.
    /// </summary>
    public class _Page_Views_Shared_Kentico_PageBuilder__SectionPropertiesForm_cshtml : System.Web.Mvc.WebViewPage<GeneratedFormViewModel>
    {
        public _Page_Views_Shared_Kentico_PageBuilder__SectionPropertiesForm_cshtml()
        {
        }
        /// <summary>
        /// Exposes the HttpApplication of the current request by reading it from the view's
        /// Context, so it is only meaningful while a request is being rendered.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Writes the markup straight to the response in source order: two line breaks, the admin
        /// styles, two more line breaks, then the form with its fields.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

            
            #line 7 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
     // The helper's style markup is written ahead of the form, so it reaches the output before any
     // field that relies on it.
     Write(Html.Kentico().FormComponentsAdminStyles());

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 9 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"


            
            #line default
            #line hidden
            
            #line 9 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
             // BeginForm writes the opening form tag now, and disposing its result at the end of
             // the using block writes the closing tag, so every field written inside the block
             // lands inside the form; the anonymous object's @class becomes the HTML class
             // attribute, and the @ is needed because class is a C# keyword.
             using (Html.BeginForm("Validate", "KenticoSectionPropertiesForm", FormMethod.Post, new { @class = "ktc-form-horizontal" }))
            {

            
            #line default
            #line hidden
            
            #line 11 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
                  
                    // Fields come out in the list's own order; an empty list still produces an
                    // empty form with no fields, while a null Model or a null list makes this loop
                    // throw a NullReferenceException.
                    foreach (FormComponent formComponent in Model.FormComponents)
                    {
                        
            
            #line default
            #line hidden
            
            #line 13 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
                   // Each component is drawn with the EditorField rendering configuration, the
                   // same one the template and widget forms use.
                   Write(Html.Kentico().FormField(formComponent, SystemRenderingConfigurations.EditorField));

            
            #line default
            #line hidden
            
            #line 13 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
                                                                                                             
                    }
                

            
            #line default
            #line hidden
            
            #line 15 "~/Views/Shared/Kentico/PageBuilder/_SectionPropertiesForm.cshtml"
            }

            
            #line default
            #line hidden
        }
    }
}
namespace ASP
{
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
    
using Kentico.Forms.Web.Mvc.Internal;

#line default
#line hidden
    using CMS.Membership;
    
    #line 2 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
    
using Kentico.Forms.Web.Mvc;

#line default
#line hidden
    using CMS.Helpers;
    using Newtonsoft.Json;
    using CMS.SiteProvider;
    using Kentico.Web.Mvc;
    using System.Web.Mvc.Routing;
    using System.Web.Mvc.Filters;
    using Kentico.PageBuilder.Web.Mvc;

    /// <summary>
    /// Page-template counterpart of the section view, with the same model type and markup.
    /// </summary>
    public class _Page_Views_Shared_Kentico_PageBuilder__PageTemplatePropertiesForm_cshtml : System.Web.Mvc.WebViewPage<GeneratedFormViewModel>
    {
        public _Page_Views_Shared_Kentico_PageBuilder__PageTemplatePropertiesForm_cshtml()
        {
        }
        /// <summary>
        /// Same request-bound access to the application object as the other two views.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Output order matches the section form, so a change to the layout here should be made in
        /// all three views to keep them alike.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

            
            #line 7 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
     // Styles are emitted before the form opens, as in the other views.
     Write(Html.Kentico().FormComponentsAdminStyles());

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 9 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"


            
            #line default
            #line hidden
            
            #line 9 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
             // Posts to Validate on KenticoPageTemplatePropertiesForm; this controller name is the
             // only thing that sets this form apart from the section and widget forms.
             using (Html.BeginForm("Validate", "KenticoPageTemplatePropertiesForm", FormMethod.Post, new { @class = "ktc-form-horizontal" }))
            {

            
            #line default
            #line hidden
            
            #line 11 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
                  
                    // One field per component, in list order; an empty list gives an empty form.
                    foreach (FormComponent formComponent in Model.FormComponents)
                    {
                        
            
            #line default
            #line hidden
            
            #line 13 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
                   // Written inside the using block, so each field falls between the opening and
                   // closing form tags.
                   Write(Html.Kentico().FormField(formComponent, SystemRenderingConfigurations.EditorField));

            
            #line default
            #line hidden
            
            #line 13 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
                                                                                                             
                    }
                

            
            #line default
            #line hidden
            
            #line 15 "~/Views/Shared/Kentico/PageBuilder/_PageTemplatePropertiesForm.cshtml"
            }

            
            #line default
            #line hidden
        }
    }
}
namespace ASP
{
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
    
using Kentico.Forms.Web.Mvc.Internal;

#line default
#line hidden
    using CMS.Membership;
    
    #line 2 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
    
using Kentico.Forms.Web.Mvc;

#line default
#line hidden
    using CMS.Helpers;
    using Newtonsoft.Json;
    using CMS.SiteProvider;
    using Kentico.Web.Mvc;
    using System.Web.Mvc.Routing;
    using System.Web.Mvc.Filters;
    using Kentico.PageBuilder.Web.Mvc;

    /// <summary>
    /// Widget counterpart, again typed on GeneratedFormViewModel.
    /// </summary>
    public class _Page_Views_Shared_Kentico_PageBuilder__WidgetPropertiesForm_cshtml : System.Web.Mvc.WebViewPage<GeneratedFormViewModel>
    {
        public _Page_Views_Shared_Kentico_PageBuilder__WidgetPropertiesForm_cshtml()
        {
        }
        /// <summary>
        /// Valid only while Context refers to an active request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Emits the same sequence of literals, styles and form as the two views above.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

            
            #line 7 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
     // Admin styles come first so they precede the widget's fields in the output.
     Write(Html.Kentico().FormComponentsAdminStyles());

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 9 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"


            
            #line default
            #line hidden
            
            #line 9 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
             // Posts to Validate on KenticoWidgetPropertiesForm with the ktc-form-horizontal
             // class; the closing form tag is written when this block is disposed.
             using (Html.BeginForm("Validate", "KenticoWidgetPropertiesForm", FormMethod.Post, new { @class = "ktc-form-horizontal" }))
            {

            
            #line default
            #line hidden
            
            #line 11 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
                  
                    // Iterates the model's components in order, and a null list throws here just
                    // as it does in the other forms.
                    foreach (FormComponent formComponent in Model.FormComponents)
                    {
                        
            
            #line default
            #line hidden
            
            #line 13 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
                   // Renders the field markup for one component through the EditorField
                   // configuration, placed inside the open form.
                   Write(Html.Kentico().FormField(formComponent, SystemRenderingConfigurations.EditorField));

            
            #line default
            #line hidden
            
            #line 13 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
                                                                                                             
                    }
                

            
            #line default
            #line hidden
            
            #line 15 "~/Views/Shared/Kentico/PageBuilder/_WidgetPropertiesForm.cshtml"
            }

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
