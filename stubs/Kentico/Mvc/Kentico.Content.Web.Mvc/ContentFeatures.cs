// Stand-in for Kentico 12 (Kentico.Content.Web.Mvc): the preview feature switch of the application builder.
using Kentico.Web.Mvc;

namespace Kentico.Content.Web.Mvc
{
    public static class ApplicationBuilderExtensions
    {
        public static void UsePreview(this ApplicationBuilder builder) => builder.Use("Preview");
    }
}
