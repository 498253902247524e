/*
 * Exposes GalleryItem pages through IGalleryItemRepository. All behaviour is inherited from
 * CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class GalleryItemRepository : CachedPageRepository<GalleryItem, Domain.BakerySolutions.Pages.GalleryItem>,
        IGalleryItemRepository
    {
        public GalleryItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
