/*
 * Renders a React component through the React helper after registering its configuration with the
 * controller's PrepareProps. It then tags the container with data-config-id and data-feature so
 * client code can find the matching configuration. A rendering error produces an empty tagged
 * container instead of failing the view.
 */
using System;
using Jalvetix.Common.Utils;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using Zalrenex.Web.Models;
using Zalrenex.Web.Models.Widgets;
using React.Web.Mvc;

namespace Zalrenex.Web.Helpers
{
    public static class ReactHtmlHelperExtensions
    {
        public static IHtmlString ReactComponent<TConfig>(this HtmlHelper htmlHelper, string componentName, TConfig config, string htmlTag = null, string containerClass = null)
        {
            Guard.Null(() => htmlHelper);
            Guard.Null(() => config);

            if (config == null)
            {
                return new HtmlString(string.Empty);
            }

            // PrepareProps works on a Controller because it uses TempData, Server and Request.
            if (!(htmlHelper.ViewContext.Controller is Controller))
            {
                throw new InvalidOperationException($"Controller in not inherited from the Controller");
            }

            var controller = (Controller)htmlHelper.ViewContext.Controller;

            // The configuration is registered before rendering, so its ID exists even when
            // rendering fails below.
            var props = controller.PrepareProps(config);

            try
            {
                var renderedProps = htmlHelper.React(componentName, props, htmlTag, containerClass: containerClass).ToHtmlString();

                var regex = new Regex(Regex.Escape("<" + (htmlTag ?? "div")));
                // Only the first match of the opening tag is rewritten. For example, "<div id=..."
                // becomes "<div data-config-id="123" data-feature="Header" id=...".
                renderedProps = regex.Replace(renderedProps, "<" + (htmlTag ?? "div") + " data-config-id=\"" + props.ConfigId + "\" data-feature=\"" + componentName + "\"", 1);

                return new HtmlString(renderedProps);
            }
            catch (Exception ex)
            {
                // Exception text is included, HTML-encoded, only when the environment is
                // Development; otherwise the container is empty.
                var details = new ConfigurationHelper().IsDevelopment() ? HttpUtility.HtmlEncode(ex.ToString()) : string.Empty;
                var renderedProps = $"<{htmlTag ?? "div"} data-config-id=\"{props.ConfigId}\" data-feature=\"{componentName}\">{details}</{htmlTag ?? "div"}>";
                return new HtmlString(renderedProps);
            }
        }
    }
}
