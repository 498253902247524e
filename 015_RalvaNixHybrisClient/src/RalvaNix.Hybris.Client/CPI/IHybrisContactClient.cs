/*
 * Contract for sending tracked form events to the CPI contact endpoint. CPIHybrisContactClient
 * implements it, and the two BakerySolutions methods there use a separate credential pair.
 */
using System.Threading.Tasks;
using RalvaNix.Domain.Tracking;

namespace RalvaNix.Hybris.Client
{
    public interface IHybrisContactClient
    {
        Task<bool> CreateContactFormEvent(ContactFormEvent contactFormEvent);

        Task<bool> CreateFranchiseFormEvent(FranchiseFormEvent franchiseFormEvent);

        /// <summary>
        /// Newsletter events are mapped to the same ContactEvent payload as contact and franchise
        /// events.
        /// </summary>
        Task<bool> CreateNewsletterFormEvent(NewsletterFormEvent newsletterFormEvent);

        //Bakery Solutions
        Task<bool> CreateContactFormEventBakerySolutions(
            ContactFormEventBakerySolutions contactFormEvent);

        Task<bool> CreateDownloadCatalogueEventBakerySolutions(
            DownloadCatalogueEventBakerySolutions downloadCatalogueEvent);
    }
}
