// Stand-in for Kentico 12 (Kentico.Activities.Web.Mvc): the activity tracking feature switch of the application builder.
using Kentico.Web.Mvc;

namespace Kentico.Activities.Web.Mvc
{
    public static class ApplicationBuilderExtensions
    {
        public static void UseActivityTracking(this ApplicationBuilder builder) => builder.Use("ActivityTracking");
    }
}
