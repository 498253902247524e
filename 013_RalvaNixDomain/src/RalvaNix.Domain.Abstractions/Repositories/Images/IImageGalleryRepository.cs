/*
 * Gives ImageGallery pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Images;

namespace RalvaNix.Domain.Abstractions.Repositories.Images
{
    public interface IImageGalleryRepository : IBasePageRepository<ImageGallery>
    {
    }
}
