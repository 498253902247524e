/*
 * Renders a labelled text input for picking a page template, writing values read at runtime from a
 * dynamic model into the label and into the input's id, name, class, title and data attributes.
 * Markup reaches the output in exactly the order of the write calls, so each value's position
 * decides which attribute it fills.
 */
#pragma warning disable 1591

namespace ASP
{
    public class _Page_Views_Shared_Kentico_PageBuilder__PageTemplateSelectorDialog_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Shared_Kentico_PageBuilder__PageTemplateSelectorDialog_cshtml()
        {
        }
        /// <summary>
        /// Exposes the current request's application object, cast from the context to
        /// HttpApplication.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return ((System.Web.HttpApplication)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the markup in sequence; Model is dynamic, so each member is looked up only when
        /// its write runs.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("<label for=\"");





            
            #line default
            #line hidden
// The label's for attribute takes the same TemplateSelectorDialogId that becomes the input's id,
// which ties the label to the input; both must stay equal.
Write(Model.TemplateSelectorDialogId);

            
            #line default
            #line hidden
WriteLiteral("\">");


// The tooltip text serves both as the visible label text and as the input's title.
Write(Model.ConditionTypeDialogTemplateSelectorTooltip);

WriteLiteral("</label>\r\n<input type=\"text\"");

WriteLiteral(" id=\"");


                  Write(Model.TemplateSelectorDialogId);

WriteLiteral("\"");

WriteLiteral(" name=\"");


                                   Write(Model.DialogName);

WriteLiteral("\"");

WriteLiteral(" class=\"");


                                                         Write(Model.ConditionTypeDialogTemplateSelectorControlClass);

WriteLiteral("\"");

WriteLiteral(" title=\"");


                                                                                                    Write(Model.ConditionTypeDialogTemplateSelectorTooltip);

WriteLiteral(" \"");

WriteLiteral(" data-auto-default=\"true\"");

WriteLiteral(" data-default-display-value=\"");


                                                                                                                                                     // This display text and the value written for
                                                                                                                                                     // data-default-value form the default option that
                                                                                                                                                     // data-auto-default switches on.
                                                                                                                                                     Write(Model.TemplateSelectorDefaultOptionText);

WriteLiteral("\"");

WriteLiteral(" data-default-value=\"");


                                                                                                                                                                                           Write(Model.TemplateSelectorNullValue);

WriteLiteral("\"");

// This is the only attribute delimited by single quotes, closed by the quote written after the
// data.
WriteLiteral(" data-data=\'");


                                                                                                                                                                                                                                                      Write(Model.ConditionTypeDialogTemplateSelectorData);

WriteLiteral("\'");

WriteLiteral(" data-searching-placeholder=\"");


                                                                                                                                                                                                                                                                                               Write(Model.TemplateSearchingPlaceholder);

WriteLiteral("\"");

WriteLiteral(" data-no-results-placeholder=\"");


                                                                                                                                                                                                                                                                                                                                               Write(Model.TemplateSearchNoResultsPlaceholder);

WriteLiteral("\"");

// Ends the input tag without a self-closing slash, then a line break.
WriteLiteral(">\r\n");

        }
    }
}
#pragma warning restore 1591
