/*
 * Top-level JSON body posted to the main CPI contact URL, wrapping one Contact.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class ContactEvent
    {
        public Contact Contact { get; set; }
    }
}
