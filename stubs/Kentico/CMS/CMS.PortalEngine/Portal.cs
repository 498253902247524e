// Stand-in for Kentico 12 (CMS.PortalEngine): the view mode (live site unless a request or the code sets another).
using System.Web;

namespace CMS.PortalEngine
{
    public enum ViewModeEnum { Unknown = 0, LiveSite = 1, Preview = 2, Edit = 3, EditLive = 4 }

    public static class ViewModeExtensions
    {
        public static bool IsLiveSite(this ViewModeEnum viewMode) => viewMode == ViewModeEnum.LiveSite;
        public static bool IsPreview(this ViewModeEnum viewMode) => viewMode == ViewModeEnum.Preview;
    }

    public static class PortalContext
    {
        private const string ItemKey = "CMSStandIn.ViewMode";
        private static ViewModeEnum viewMode = ViewModeEnum.LiveSite;

        public static ViewModeEnum ViewMode
        {
            get => HttpContext.Current?.Items[ItemKey] is ViewModeEnum v ? v : viewMode;
            set { if (HttpContext.Current != null) HttpContext.Current.Items[ItemKey] = value; else viewMode = value; }
        }
    }
}
