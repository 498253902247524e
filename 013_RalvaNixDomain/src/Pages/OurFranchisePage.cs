/*
 * An about-us child page that adds detail text and a detail image.
 */
using System;

namespace RalvaNix.Domain.Pages
{
    public class OurFranchisePage: AboutUsChildPage
    {
        public string DetailText { get; set; }
        public Guid DetailImage { get; set; }
    }
}
