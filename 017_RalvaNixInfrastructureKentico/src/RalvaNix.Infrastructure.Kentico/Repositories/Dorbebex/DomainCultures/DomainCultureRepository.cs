/*
 * Reads domain cultures through CachedRepository and adds one lookup that collects a single
 * domain's cultures by alias.
 */
using AutoMapper;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.DomainCultures;
using RalvaNix.Domain.Dorbebex.DomainCultures;
using RalvaNix.Infrastructure.Kentico.Repositories;
using DomainCulture = RalvaNix.Domain.Dorbebex.DomainCultures.DomainCulture;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.DomainCultures
{
    public class DomainCultureRepository : CachedRepository<DomainCultureInfo, DomainCulture>, IDomainCultureRepository
    {
        public DomainCultureRepository(IMapper mapper) : base(mapper)
        {
        }

        /// <summary>
        /// Filters GetAll to entries whose Domain equals the argument and keys them by
        /// CultureAlias. Two entries aliased en and fr give the keys en and fr, and no match gives
        /// an empty dictionary. A repeated alias or a null alias makes ToDictionary throw.
        /// </summary>
        public Dictionary<string, Domain.Dorbebex.DomainCultures.DomainCulture> GetDomainCultureDictionary(string domain)
        {
            return this.GetAll(x => x.Domain == domain)
                .ToDictionary(x => x.CultureAlias, y => y);                
        }
    }
}
