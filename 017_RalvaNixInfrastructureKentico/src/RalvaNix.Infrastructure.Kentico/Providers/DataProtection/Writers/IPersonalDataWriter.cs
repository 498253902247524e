/*
 * Contract for turning a collection of Kentico BaseInfo objects into one string.
 */
using System.Collections.Generic;

using CMS.DataEngine;

namespace RalvaNix.Infrastructure.Kentico.Providers.DataProtection.Writers
{
    public interface IPersonalDataWriter
    {
        string Write(IEnumerable<BaseInfo> identities);
    }
}
