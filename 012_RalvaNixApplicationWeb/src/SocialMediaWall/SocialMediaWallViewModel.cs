/*
 * Social media wall widget holding a title and the name of the Juicer feed to show.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.SocialMediaWall
{
    public class SocialMediaWallViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public string JuicerFeedName { get; set; }
    }
}
