/*
 * Offers one "continue in" link per culture of the current domain, pointing at the culture's root
 * path. The link labels are resource strings keyed by the current site name and the culture alias.
 */
using RalvaNix.Application.Models.General;
using System;
using System.Linq;
using System.Web;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class LanguageDetectionFacade
    {
        private readonly SiteFacade siteFacade;

        public LanguageDetectionFacade(SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
        }

        public LanguageDetectionModel GetLanguageDetection()
        {
            var culture = this.siteFacade.GetCurrentDomainCultures();

            var siteName = this.siteFacade.GetCurrentSiteName();

            // The Select is not materialized, so the resource lookups run each time Links is
            // enumerated; an alias "FR" yields URL "/fr", a label key ending in ".continueinfr",
            // and the only highlighted entry.
            var links = culture.Select(x => new LinkModel
            {
                Url = $"/{x.CultureAlias.ToLower()}",
                Label = this.siteFacade.GetResourceString(siteName + ".continuein" + x.CultureAlias.ToLower()),
                IsHighlighted = x.CultureAlias.ToLower() == "fr"
            });

            return new LanguageDetectionModel
            {
                Links = links
            };
        }
    }
}
