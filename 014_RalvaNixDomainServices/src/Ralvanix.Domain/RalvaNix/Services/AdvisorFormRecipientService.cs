/*
 * Picks an advisor form recipient by subject, culture and country, loading every recipient from
 * the repository and filtering in memory.
 */
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks;
using RalvaNix.Domain.RalvaNix.CodeBooks;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
	public class AdvisorFormRecipientService
	{
		private readonly IAdvisorFormRecipientRepository advisorFormRecipientRepository;

		public AdvisorFormRecipientService(IAdvisorFormRecipientRepository advisorFormRecipientRepository)
		{
			this.advisorFormRecipientRepository = advisorFormRecipientRepository;
		}

		public AdvisorFormRecipient GetAdvisorFormRecipient(string subject, string culture, string country)
		{
			// The subject must match ignoring case. Culture and country also accept a stored
			// "Any", checked case-sensitively. The first match in repository order wins, so an
			// "Any" row listed before a specific one takes precedence. No match gives null.
			return advisorFormRecipientRepository.GetAll().FirstOrDefault(x =>
				string.Equals(x.Subject, subject, System.StringComparison.CurrentCultureIgnoreCase) &&
				(string.Equals(x.Culture, culture, System.StringComparison.CurrentCultureIgnoreCase) || x.Culture == "Any") &&
				(string.Equals(x.Country, country, System.StringComparison.CurrentCultureIgnoreCase) || x.Country == "Any"));
		}
	}
}
