// Stand-in for Kentico 12 (Kentico.PageBuilder.Web.Mvc): widget controllers. A widget's properties come from the page's stored
// configuration when EditableArea runs it as a child action, or from the JSON body of a POST to the widget route.
using System.IO;
using System.Web.Mvc;
using CMS.DocumentEngine;
using Kentico.Web.Mvc;
using Newtonsoft.Json;

namespace Kentico.PageBuilder.Web.Mvc
{
    public interface IWidgetProperties { }

    public abstract class WidgetController : Controller
    {
        internal const string PropertiesToken = "Kentico.PageBuilder.WidgetProperties";

        protected TreeNode GetPage()
        {
            var id = HttpContext.Kentico().PageBuilder().PageIdentifier;
            return id == 0 ? null : DocumentHelper.GetDocument(id, new TreeProvider());
        }

        internal string GetPropertiesJson()
        {
            if (RouteData.DataTokens[PropertiesToken] is string json) return json;
            if (ControllerContext.IsChildAction || Request.HttpMethod != "POST") return null;
            Request.InputStream.Position = 0;
            return new StreamReader(Request.InputStream).ReadToEnd();
        }
    }

    public abstract class WidgetController<TPropertiesType> : WidgetController where TPropertiesType : class, IWidgetProperties, new()
    {
        protected TPropertiesType GetProperties()
        {
            var json = GetPropertiesJson();
            return string.IsNullOrWhiteSpace(json) ? new TPropertiesType() : JsonConvert.DeserializeObject<TPropertiesType>(json);
        }
    }
}
