/*
 * Exposes image-and-text B2B item pages through IImageAndTextB2bItemRepository, with every
 * operation inherited from CachedPageRepository over the Kentico page type and its domain type.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.ImageAndText;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.ImageAndText
{
    public class ImageAndTextB2bItemRepository : CachedPageRepository<ImageAndTextB2bItem, Domain.Donuts.Pages.ImageAndText.ImageAndTextB2bItem>, IImageAndTextB2bItemRepository
    {
        public ImageAndTextB2bItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
