// Stand-in for Kentico 12 (Kentico.Forms.Web.Mvc): Html.Kentico().FormField renders a form component with its registered view
// (the registration's ViewName, else FormComponents/_<identifier>).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Kentico.Web.Mvc;

namespace Kentico.Forms.Web.Mvc
{
    public static class HtmlHelperExtensions
    {
        private static readonly Lazy<Dictionary<Type, RegisterFormComponentAttribute>> components = new Lazy<Dictionary<Type, RegisterFormComponentAttribute>>(() =>
            (HostingEnvironment.IsHosted ? BuildManager.GetReferencedAssemblies().Cast<Assembly>() : AppDomain.CurrentDomain.GetAssemblies())
                .Where(a => !a.IsDynamic).SelectMany(a => a.GetCustomAttributes<RegisterFormComponentAttribute>())
                .ToDictionary(c => c.FormComponentType));

        public static MvcHtmlString FormField(this ExtensionPoint<HtmlHelper> htmlHelper, FormComponent formComponent)
        {
            if (!components.Value.TryGetValue(formComponent.GetType(), out var registration))
                throw new InvalidOperationException($"The form component {formComponent.GetType().FullName} is not registered.");
            return htmlHelper.Target.Partial(registration.ViewName ?? "FormComponents/_" + registration.Identifier, formComponent);
        }
    }
}
