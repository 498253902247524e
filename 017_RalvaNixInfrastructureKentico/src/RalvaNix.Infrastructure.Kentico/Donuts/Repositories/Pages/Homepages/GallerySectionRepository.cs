/*
 * Implements IGallerySectionRepository for the Kentico GallerySection page type by inheriting
 * CachedPageRepository. The generic arguments tie that page type to the domain
 * Homepags.GallerySection model.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Donuts;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{

    /// <summary>
    ///     GallerySection repository.
    ///     https://devnet.kentico.com/articles/custom-page-types-and-properties
    /// </summary>
    public class GallerySectionRepository : CachedPageRepository<GallerySection, global::RalvaNix.Domain.Donuts.Pages.Homepags.GallerySection>, IGallerySectionRepository
    {
        /// <summary>
        /// Forwards the injected mapper to the base class together with a fixed false; the
        /// repository declares no further members.
        /// </summary>
        public GallerySectionRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
