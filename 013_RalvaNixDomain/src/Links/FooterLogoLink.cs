/*
 * A footer link that adds small and large logo strings.
 */
namespace RalvaNix.Domain.Links
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class FooterLogoLink : FooterLink
    {
        public string SmallLogo { get; set; }
        public string LargeLogo { get; set; }
    }
}
