/*
 * Wraps one ContactDownloadCatalogue under a property named Contact, as a single-field envelope.
 */
namespace RalvaNix.Hybris.Client.Dto.BakerySolutions
{
    public class ContactEventDownloadCatalogue
    {
        public ContactDownloadCatalogue Contact { get; set; }
    }
}
