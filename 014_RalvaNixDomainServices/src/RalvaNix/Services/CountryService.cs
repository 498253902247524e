/*
 * Exposes the country code book through one call that returns every country the repository holds,
 * with no filtering by site or culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks;
using RalvaNix.Domain.RalvaNix.CodeBooks;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class CountryService
    {
        private readonly ICountryRepository countryRepository;

        public CountryService(ICountryRepository countryRepository)
        {
            this.countryRepository = countryRepository;
        }

        public IEnumerable<Country> GetCountries()
        {
            return this.countryRepository.GetAll();
        }
    }
}
