/*
 * Exposes gallery item pages through IGalleryItemRepository, with all behaviour inherited from
 * CachedPageRepository. The aliases tell the CMS GalleryItem page type apart from the domain
 * GalleryItem model.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Infrastructure.Kentico.Repositories;
using GalleryItem = CMS.DocumentEngine.Types.Zalrenex.GalleryItem;
using GalleryItemModel = RalvaNix.Domain.Zalrenex.Widgets.Gallery.GalleryItem;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class GalleryItemRepository : CachedPageRepository<GalleryItem, GalleryItemModel>, IGalleryItemRepository
    {
        public GalleryItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
