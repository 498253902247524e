/*
 * Gives Carousel pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Carousels;

namespace RalvaNix.Domain.Abstractions.Repositories.Carousels
{
    public interface ICarouselRepository : IBasePageRepository<Carousel>
    {
    }
}
