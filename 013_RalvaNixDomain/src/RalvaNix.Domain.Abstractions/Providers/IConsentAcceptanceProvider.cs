/*
 * Records and checks acceptance of a named consent by the current contact; recording returns a
 * Guid.
 */
using System;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IConsentAcceptanceProvider
    {
        Guid AcceptByCurrentContact(string consentName);
        bool IsAcceptedByCurrentContact(string consentName);
    }
}
