/*
 * Fetches the contact page either by document id or by site and culture, delegating each lookup to
 * the contact page repository.
 */
using RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Pages;
using RalvaNix.Domain.Zaltetix.Pages;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class ContactPageService
    {
        private readonly IContactPageRepository contactPageRepository;

        public ContactPageService(IContactPageRepository contactPageRepository)
        {
            this.contactPageRepository = contactPageRepository;
        }

        /// <summary>
        /// Use when the exact document is known, since no site or culture filter applies.
        /// </summary>
        public ContactPage GetContactPage(int documentId)
        {
            return contactPageRepository.Get(documentId);
        }

        /// <summary>
        /// Returns the one contact page configured for the site and culture.
        /// </summary>
        public ContactPage GetContactPage(int siteId, string culture)
        {
            return contactPageRepository.GetSingle(siteId, culture);
        }
    }
}
