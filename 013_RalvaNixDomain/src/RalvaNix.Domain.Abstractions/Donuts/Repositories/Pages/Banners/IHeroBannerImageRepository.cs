/*
 * Page repository for HeroBannerImage, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Banners;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Banners
{
    public interface IHeroBannerImageRepository : IBasePageRepository<HeroBannerImage>
    {
    }
}
