/*
 * Exposes ImageGallery pages as domain ImageGallery objects through the uncached
 * BasePageRepository, passing the mapper and two true flags to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Taxonomy;
using RalvaNix.Domain.Abstractions.Repositories.Images;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Images
{
    public class ImageGalleryRepository : BasePageRepository<ImageGallery, Domain.Images.ImageGallery>, IImageGalleryRepository
    {
        public ImageGalleryRepository(IMapper mapper)
            : base(mapper, true, true)
        {
        }
    }
}
