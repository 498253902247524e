/*
 * Reads and writes AdvisorSettings records through an injected repository: by id, newest for a
 * culture, all for a culture, create or update, and delete by id or entity. The culture lookups
 * load every record and compare cultures case-insensitively in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.RalvaNix.SystemTables;
using RalvaNix.Domain.RalvaNix.SystemTables;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
	public class AdvisorSettingsService
	{
		private readonly IAdvisorSettingsRepository advisorSettingsRepository;

		public AdvisorSettingsService(IAdvisorSettingsRepository advisorSettingsRepository)
		{
			this.advisorSettingsRepository = advisorSettingsRepository;
		}

		public AdvisorSettings GetAdvisorSettings(int id)
		{
			return advisorSettingsRepository.Get(id);
		}

		/// <summary>
		/// Passing DateTime.MinValue skips the timestamp check, so the newest record for the
		/// culture is returned. Any other value needs an exact LastModified match. Records are
		/// sorted newest first, stable on ties, and null is returned when none match.
		/// </summary>
		public AdvisorSettings GetAdvisorSettings(DateTime lastModified, string culture)
		{
			return advisorSettingsRepository.GetAll()
				.OrderByDescending(x => x.LastModified)
				.FirstOrDefault(x => (x.LastModified == lastModified || lastModified == DateTime.MinValue) &&
				                     x.Culture.ToLower() == culture.ToLower());
		}

		public IEnumerable<AdvisorSettings> GetAdvisorSettings(string culture)
		{
			// The filter is deferred and runs over the GetAll result each time the sequence is
			// enumerated.
			return advisorSettingsRepository.GetAll()
				.Where(x => x.Culture.ToLower() == culture.ToLower());
		}

		public AdvisorSettings CreateOrUpdate(AdvisorSettings advisorSettings)
		{
			Guard.Null(() => advisorSettings);
			return advisorSettingsRepository.CreateOrUpdate(advisorSettings);
		}

		public void Delete(int id)
		{
			advisorSettingsRepository.Delete(id);
		}

		public void Delete(AdvisorSettings advisorSettings)
		{
			advisorSettingsRepository.Delete(advisorSettings);
		}
	}
}
