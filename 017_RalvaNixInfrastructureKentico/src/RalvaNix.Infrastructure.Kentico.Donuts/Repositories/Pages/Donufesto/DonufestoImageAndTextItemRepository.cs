/*
 * Gives the Donufesto image-and-text item page type a repository by closing the generic
 * CachedPageRepository over the Kentico page class and the domain class of the same name, and
 * exposing it through IDonufestoImageAndTextItemRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Donufesto;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Donufesto
{
    /// <summary>
    /// Both type arguments share a simple name, so the domain one is written fully qualified from
    /// global::.
    /// </summary>
    public class DonufestoImageAndTextItemRepository : CachedPageRepository<DonufestoImageAndTextItem,
            global::RalvaNix.Domain.Donuts.Pages.Donufesto.DonufestoImageAndTextItem>,
        IDonufestoImageAndTextItemRepository
    {
        /// <summary>
        /// Only forwards the injected mapper and a fixed false flag to the base; all behaviour
        /// comes from CachedPageRepository.
        /// </summary>
        public DonufestoImageAndTextItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
