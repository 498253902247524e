/*
 * Provides IAdvisorSettingsRepository entirely through CachedRepository, using the
 * AdvisorSettingsInfo and AdvisorSettings pair that AdvisorSettingsMappingProfile maps.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.RalvaNix.SystemTables;
using RalvaNix.Domain.RalvaNix.SystemTables;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.SystemTables
{
    public class
        AdvisorSettingsRepository : CachedRepository<AdvisorSettingsInfo, AdvisorSettings>, IAdvisorSettingsRepository
    {
        /// <summary>
        /// Has no logic of its own and passes the injected mapper and false straight to the base
        /// constructor.
        /// </summary>
        public AdvisorSettingsRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
