/*
 * Holds a separate ImageModel for each of five breakpoints, from Mobile up to DesktopXl. Any of
 * them may be left null.
 */
namespace RalvaNix.Application.Models.Images
{
    public class ResponsiveImageModel
    {
        public ImageModel Mobile { get; set; }

        public ImageModel Phablet { get; set; }

        public ImageModel Tablet { get; set; }

        public ImageModel Desktop { get; set; }

        public ImageModel DesktopXl { get; set; }
    }
}
