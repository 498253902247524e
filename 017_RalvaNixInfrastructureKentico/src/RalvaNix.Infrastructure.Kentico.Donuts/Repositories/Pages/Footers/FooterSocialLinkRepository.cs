/*
 * Gives the footer social link page type a repository by closing CachedPageRepository over the
 * Kentico page class and its domain class, exposed as IFooterSocialLinkRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Footers
{
    public class FooterSocialLinkRepository : CachedPageRepository<FooterSocialLink,
            global::RalvaNix.Domain.Donuts.Pages.Footers.FooterSocialLink>,
        IFooterSocialLinkRepository
    {
        /// <summary>
        /// Adds no behaviour of its own: it only passes the mapper and a fixed false flag to the
        /// base.
        /// </summary>
        public FooterSocialLinkRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
