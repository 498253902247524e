/*
 * Hands back, unchanged, the string-keyed dictionary of GeneralRedirect entries that the
 * repository builds for one site. This class does no lookup, filtering or copying.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories.URLRedirection;
using RalvaNix.Domain.URLRedirection;

namespace RalvaNix.Domain.Services.URLRedirection
{
    public class GeneralRedirectService
    {
        private readonly IGeneralRedirectRepository generalRedirectRepository;

        public GeneralRedirectService(IGeneralRedirectRepository generalRedirectRepository)
        {
            this.generalRedirectRepository = generalRedirectRepository;
        }

        public Dictionary<string, GeneralRedirect> GetAllGeneralRedirectsDictionary(int siteId)
        {
            return this.generalRedirectRepository.GetAllGeneralRedirectsDictionary(siteId);
        }
    }
}
