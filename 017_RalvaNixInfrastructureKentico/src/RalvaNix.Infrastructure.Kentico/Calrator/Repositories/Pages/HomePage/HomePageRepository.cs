/*
 * Exposes the Kentico HomePage page type as IHomePageRepository by closing the generic
 * CachedPageRepository over the Kentico and domain HomePage types. The class body is empty, so all
 * behaviour comes from that base class.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Calrator;
using global::RalvaNix.Domain.Abstractions.Calrator.Repositories.Pages;
using global::RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class HomePageRepository : CachedPageRepository<HomePage, global::RalvaNix.Domain.Calrator.Pages.HomePage>, IHomePageRepository
    {
        public HomePageRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
