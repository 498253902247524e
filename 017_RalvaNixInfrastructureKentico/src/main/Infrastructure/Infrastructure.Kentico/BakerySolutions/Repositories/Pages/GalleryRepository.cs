/*
 * Gives the domain access to Kentico gallery pages through IGalleryRepository. All querying,
 * caching and mapping is inherited from CachedPageRepository, specialised for the Kentico and
 * domain Gallery types. GalleryMappingProfile defines the maps between those two types.
 */
using AutoMapper;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Translations;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Translations;
using RalvaNix.Infrastructure.Kentico.Translations;
using RalvaNix.Infrastructure.Kentico.Attachments;
using RalvaNix.Domain.Abstractions.Attachments;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using static CMS.Helpers.CacheHelper;
using static CMS.PortalEngine.ViewModeExtensions;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class GalleryRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.Gallery, Domain.BakerySolutions.Pages.Gallery>, IGalleryRepository
    {
        /// <summary>
        /// Passes the injected mapper and a false flag to the base constructor.
        /// CachedPageRepository decides what that flag controls.
        /// </summary>
        public GalleryRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
