/*
 * Returns every meet-donuts banner for a site and culture straight from the banner repository,
 * with no filtering or ordering added.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Domain.Donuts.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class MeetDonutsBannerService
    {
        private readonly IMeetDonutsBannerRepository meetDonutsBannerRepository;

        public MeetDonutsBannerService(IMeetDonutsBannerRepository meetDonutsBannerRepository)
        {
            this.meetDonutsBannerRepository = meetDonutsBannerRepository;
        }

        public IEnumerable<MeetDonutsBanner> GetMeetDonutsBanners(int siteId, string culture)
        {
            // The result is handed back as the repository returns it and is not copied into a list
            // here.
            return meetDonutsBannerRepository.GetAll(siteId, culture);
        }
    }
}
