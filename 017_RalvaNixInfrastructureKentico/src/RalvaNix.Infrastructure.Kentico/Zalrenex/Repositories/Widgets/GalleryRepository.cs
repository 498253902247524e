/*
 * Serves gallery pages through IGalleryRepository by inheriting CachedPageRepository over the CMS
 * Gallery type and the domain Gallery model. The constructor passes the mapper and false through
 * unchanged.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Infrastructure.Kentico.Repositories;
using Gallery = CMS.DocumentEngine.Types.Zalrenex.Gallery;
using GalleryModel = RalvaNix.Domain.Zalrenex.Widgets.Gallery.Gallery;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class GalleryRepository : CachedPageRepository<Gallery, GalleryModel>, IGalleryRepository
    {
        public GalleryRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
