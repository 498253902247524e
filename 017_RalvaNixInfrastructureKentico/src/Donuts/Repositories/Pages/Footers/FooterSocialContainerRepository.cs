/*
 * Exposes footer social container pages as domain objects through the shared cached page
 * repository, which gets the injected mapper to convert between the Kentico page type and the
 * domain type.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Footers
{
    public class FooterSocialContainerRepository : CachedPageRepository<FooterSocialContainer, Domain.Donuts.Pages.Footers.FooterSocialContainer>, IFooterSocialContainerRepository
    {
        #region Constructors

        public FooterSocialContainerRepository(IMapper mapper) : base(mapper, false) { }

        #endregion
    }
}
