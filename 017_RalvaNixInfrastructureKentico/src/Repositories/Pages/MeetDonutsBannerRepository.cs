/*
 * Implements IMeetDonutsBannerRepository by closing CachedPageRepository over the CMS and domain
 * banner types; the constructor only passes the injected IMapper and false to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    public class MeetDonutsBannerRepository : CachedPageRepository<MeetDonutsBanner, Domain.Donuts.Pages.MeetDonutsBanner>, IMeetDonutsBannerRepository
    {
        public MeetDonutsBannerRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
