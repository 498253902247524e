/*
 * A footer link that also carries an image string and a high-resolution image string.
 */
namespace RalvaNix.Application.Models.Links
{
    public class FooterLogoLinkModel : FooterLinkModel
    {
        public string Image { get; set; }

        public string ImageHiRes { get; set; }
    }
}
