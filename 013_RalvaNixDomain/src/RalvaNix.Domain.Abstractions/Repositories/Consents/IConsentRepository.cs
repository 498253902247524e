/*
 * A standalone contract that lists Consent entries for a culture, taking no site.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Consents;

namespace RalvaNix.Domain.Abstractions.Repositories.Consents
{
    public interface IConsentRepository
    {
        IEnumerable<Consent> GetAll(string culture);
    }
}
