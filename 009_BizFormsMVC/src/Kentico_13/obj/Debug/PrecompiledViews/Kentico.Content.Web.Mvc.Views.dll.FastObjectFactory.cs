/*
 * Holds one private static creation method per view page class. Each method builds a new instance
 * of its view with the parameterless constructor and returns it typed as object. The methods share
 * no state and keep no cache, so they can be called in any order and each call gives a fresh
 * instance.
 */
namespace __ASP
{
    internal class FastObjectFactory_app_web_tg40cxg5 {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so only its static
        /// methods are used.
        /// </summary>
        private FastObjectFactory_app_web_tg40cxg5() { }
        private static object Create_ASP__Page_Views_Shared_Kentico_PageBuilder__DefaultSection_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_PageBuilder__DefaultSection_cshtml();
        }

        private static object Create_ASP__Page_Views_Shared_Kentico_PageBuilder__ConditionTypeParametersForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_PageBuilder__ConditionTypeParametersForm_cshtml();
        }

        private static object Create_ASP__Page_Views_Shared_Kentico_PageBuilder__PageTemplateSelectorDialog_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_PageBuilder__PageTemplateSelectorDialog_cshtml();
        }

        private static object Create_ASP__Page_Views_Shared_Kentico_PageBuilder__SectionPropertiesForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_PageBuilder__SectionPropertiesForm_cshtml();
        }

        private static object Create_ASP__Page_Views_Shared_Kentico_PageBuilder__PageTemplatePropertiesForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_PageBuilder__PageTemplatePropertiesForm_cshtml();
        }

        private static object Create_ASP__Page_Views_Shared_Kentico_PageBuilder__WidgetPropertiesForm_cshtml() {
            return new ASP._Page_Views_Shared_Kentico_PageBuilder__WidgetPropertiesForm_cshtml();
        }
    }
}
