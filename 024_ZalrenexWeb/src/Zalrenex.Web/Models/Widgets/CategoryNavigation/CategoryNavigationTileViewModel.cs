namespace Zalrenex.Web.Models.Widgets.CategoryNavigation
{
    /// <summary>
    /// Represents a navigation tile view model.
    /// </summary>
    public class CategoryNavigationTileViewModel
    {
        public int Id { get; set; }

        public string ImgUrl { get; set; }

        /// <summary>
        /// Specifies a url link to the page the button points to.
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// Specifies a title.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Specifies a text of the button.
        /// </summary>
        public string ButtonLabel { get; set; }

        /// <summary>
        /// Specifies a perex of the navigation tile.
        /// </summary>
        public string Perex { get; set; }

        /// <summary>
        /// Specifies an alternative text for the image.
        /// </summary>
        public string Alt { get; set; }

        /// <summary>
        /// Specifies a target of the button.
        /// </summary>
        public string ButtonTarget { get; set; }
    }
}
