/*
 * Declares asynchronous operations that each take one form or download event and return a Task of
 * bool; contact forms have a separate BakerySolutions variant with its own event type.
 */
using RalvaNix.Domain.Tracking;
using System.Threading.Tasks;

namespace RalvaNix.Hybris.Client
{
    public interface IHybrisContactClient
    {
        Task<bool> CreateContactFormEvent(ContactFormEvent contactFormEvent);

        Task<bool> CreateFranchiseFormEvent(FranchiseFormEvent franchiseFormEvent);

        Task<bool> CreateNewsletterFormEvent(NewsletterFormEvent newsletterFormEvent);

        /// <summary>
        /// Like the other members here, this name has no Async suffix, but it still returns a task
        /// that callers must await.
        /// </summary>
        Task<bool> CreateContactFormEventBakerySolutions(ContactFormEventBakerySolutions contactFormEvent);

        Task<bool> CreateDownloadCatalogueEventBakerySolutions(DownloadCatalogueEventBakerySolutions downloadCatalogueEvent);
    }
}
