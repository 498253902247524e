/*
 * Page repository for ImageAndTextB2bItem, with no members beyond the generic page repository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.ImageAndText;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.ImageAndText
{
    public interface IImageAndTextB2bItemRepository : IBasePageRepository<ImageAndTextB2bItem>
    {
    }
}
