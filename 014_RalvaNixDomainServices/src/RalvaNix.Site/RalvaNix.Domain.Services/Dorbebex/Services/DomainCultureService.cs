/*
 * Looks up the domain culture records that map a domain to its culture, UI culture and culture
 * alias. Each single lookup filters by domain plus one other key, or by IsDefault, and returns
 * whatever the repository's GetSingle yields. The list methods return all records, the records of
 * one domain, or the distinct aliases across every domain.
 */
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.DomainCultures;
using RalvaNix.Domain.Dorbebex.DomainCultures;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class DomainCultureService
    {
        private readonly IDomainCultureRepository domainCultureRepository;

        public DomainCultureService(IDomainCultureRepository domainCultureRepository)
        {
            this.domainCultureRepository = domainCultureRepository;
        }

        /// <summary>
        /// Both arguments go through Guard.NullOrWhiteSpace. The UI culture and alias lookups below
        /// guard only domain, so a null or empty key there reaches the query unchecked.
        /// </summary>
        public DomainCulture GetDomainCultureByCulture(string domain, string culture)
        {
            Guard.NullOrWhiteSpace(() => domain);
            Guard.NullOrWhiteSpace(() => culture);

            return domainCultureRepository.GetSingle(x => x.Domain == domain && x.Culture == culture);
        }

        public DomainCulture GetDomainCultureByUiCulture(string domain, string uiCulture)
        {
            Guard.NullOrWhiteSpace(() => domain);

            return domainCultureRepository.GetSingle(x => x.Domain == domain && x.UICulture == uiCulture);
        }

        public DomainCulture GetDomainCultureByCultureAlias(string domain, string cultureAlias)
        {
            Guard.NullOrWhiteSpace(() => domain);

            return domainCultureRepository.GetSingle(x => x.Domain == domain && x.CultureAlias == cultureAlias);
        }

        public DomainCulture GetDefaultDomainCulture(string domain)
        {
            Guard.NullOrWhiteSpace(() => domain);

            return domainCultureRepository.GetSingle(x => x.Domain == domain && x.IsDefault == true);
        }

        public IEnumerable<DomainCulture> GetDomainCultures()
        {
            return domainCultureRepository.GetAll();
        }

        /// <summary>
        /// Unlike the single lookups, domain is not guarded here before it is used in the filter.
        /// </summary>
        public IEnumerable<DomainCulture> GetDomainCultures(string domain)
        {
            return domainCultureRepository.GetAll(x => x.Domain == domain);
        }

        /// <summary>
        /// Aliases are collected from every domain and de-duplicated: if two domains both use alias
        /// "en", it appears once. Distinct is deferred, so it runs when the caller enumerates the
        /// result.
        /// </summary>
        public IEnumerable<string> GetCultureAliases()
        {
            return domainCultureRepository.GetAll().Select(x => x.CultureAlias).Distinct();
        }
    }
}
