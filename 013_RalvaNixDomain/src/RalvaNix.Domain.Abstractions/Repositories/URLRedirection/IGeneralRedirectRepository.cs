/*
 * Besides the general GeneralRedirect operations, returns all of a site's redirects as a
 * dictionary keyed by string.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.URLRedirection;

namespace RalvaNix.Domain.Abstractions.Repositories.URLRedirection
{
    public interface IGeneralRedirectRepository : IRepository<GeneralRedirect>
    {
        Dictionary<string, GeneralRedirect> GetAllGeneralRedirectsDictionary(int siteId);
    }
}
