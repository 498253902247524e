/*
 * Wraps a single Contact, including its permissions and interactions, so the whole contact travels
 * as one event.
 */
namespace RalvaNix.Hybris.Client.Dto.BakerySolutions
{
    public class ContactEvent
    {
        public Contact Contact { get; set; }
    }
}
