/*
 * Renders the numeric comparison-type selector as a drop-down list bound to the model's
 * ComparisonType, with its options taken from the model's ComparisonTypes.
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
    
    public class _Page_Views_Shared_Kentico_FormComponents__NumericFieldComparisonTypeSelector_cshtml : System.Web.Mvc.WebViewPage<ComparisonTypeSelectorComponent<NumericFieldComparisonTypes>>
    {
        public _Page_Views_Shared_Kentico_FormComponents__NumericFieldComparisonTypeSelector_cshtml()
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
            WriteLiteral("\r\n\r\n");
            
            #line 6 "..\..\Views\Shared\Kentico\FormComponents\_NumericFieldComparisonTypeSelector.cshtml"
// DropDownListFor marks the option whose value matches the current ComparisonType as selected. The
// chosen value posts back under that property's name. The editor attributes from view data are
// placed on the select element.
Write(Html.DropDownListFor(m => m.ComparisonType, Model.ComparisonTypes, htmlAttributes));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
        }
    }
}
#pragma warning restore 1591
