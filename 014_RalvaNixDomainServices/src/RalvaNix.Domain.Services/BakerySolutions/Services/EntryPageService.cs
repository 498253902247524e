/*
 * Assembles the entry page view for a site from four repositories: the entry page, the site's
 * business types and its language switcher entries. The entry page is read in the default culture,
 * and a missing page ends the work with null before the other queries run. The culture to show is
 * the current culture when it is given, otherwise the default.
 */
#region using

using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.Abstractions.Repositories.BusinessType;
using RalvaNix.Domain.BakerySolutions.Pages;
using System.Linq;

#endregion

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    #region [ UsingFiles ]

    #endregion

    public class EntryPageService
    {
        private readonly IEntryPageRepository entryPageRepository;
        private readonly IEntryPageLogoRepository entryPageLogoRepository;
        private readonly ILanguageSwitcherItemRepository languageSwitcherItemRepository;
        private readonly IBusinessTypeRepository businessTypeRepository;

        public EntryPageService(IEntryPageRepository entryPageRepository, IEntryPageLogoRepository entryPageLogoRepository, ILanguageSwitcherItemRepository languageSwitcherItemRepository, IBusinessTypeRepository businessTypeRepository)
        {
            this.entryPageRepository = entryPageRepository;
            this.entryPageLogoRepository = entryPageLogoRepository;
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
            this.businessTypeRepository = businessTypeRepository;
        }

        /// <summary>
        /// defaultCulture drives every lookup here; currentCulture only sets the CurrentCulture
        /// value on the result.
        /// </summary>
        public EntryPageAggregate GetEntryPageData(int siteId, string defaultCulture, string currentCulture)
        {
            var entryPage = this.entryPageRepository.GetSingle(siteId, defaultCulture);

            if (entryPage == null)
            {
                return null;
            }

            // Business types are kept when they belong to this site and the repository does not
            // treat their group name as the general group, then sorted by Order. No ToList
            // follows, so the query runs when BusinessTypes is enumerated.
            var businessTypes = this.businessTypeRepository
                .GetAll(bt => bt.SiteId == siteId && !businessTypeRepository.IsGeneralBusinessTypeGroupName(bt.GroupName))
                .OrderBy(x => x.Order);

            // Unlike the business types, the language list is materialized at once with ToList,
            // already sorted by Order.
            var siteLanguages = languageSwitcherItemRepository.GetAll(siteId, defaultCulture).OrderBy(x => x.Order).ToList();

            // Example: currentCulture "de-DE" gives "de-DE"; null, "" or "  " with defaultCulture
            // "en-US" gives "en-US".
            return new EntryPageAggregate()
            {
                EntryPage = entryPage,
                BusinessTypes = businessTypes,
                SiteLanguages = siteLanguages,
                CurrentCulture = !string.IsNullOrWhiteSpace(currentCulture) ? currentCulture : defaultCulture
            };
        }
    }

}
