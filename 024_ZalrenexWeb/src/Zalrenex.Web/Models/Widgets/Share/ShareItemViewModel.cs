namespace Zalrenex.Web.Models.Widgets.Share
{
    public class ShareItemViewModel
    {
        /// <summary>
        /// Gets or sets the identifier of the social network.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the icon.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets value indicating the base url of sharing.
        /// </summary>
        public string BaseUrl { get; set; }
    }
}
