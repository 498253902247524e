/*
 * Answers a collection request with the text produced by a new XmlPersonalDataWriter for the given
 * identities, wrapped in a PersonalDataCollectorResult.
 */
using System.Collections.Generic;

using CMS.DataEngine;
using CMS.DataProtection;

using RalvaNix.Infrastructure.Kentico.Providers.DataProtection.Writers;

namespace RalvaNix.Infrastructure.Kentico.Providers.DataProtection
{
    /// <summary>
    /// Writes the collected identities with all their columns.
    /// </summary>
    public class PersonalDataCollector : IPersonalDataCollector
    {
        public PersonalDataCollectorResult Collect(IEnumerable<BaseInfo> identities, string outputFormat)
        {
            return new PersonalDataCollectorResult { Text = new XmlPersonalDataWriter().Write(identities) };
        }
    }
}
