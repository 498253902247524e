/*
 * Gives MicrositeBanner pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Banners;

namespace RalvaNix.Domain.Abstractions.Repositories.Banners
{
    public interface IMicrositeBannerRepository : IBasePageRepository<MicrositeBanner>
    {
    }
}
