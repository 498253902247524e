/*
 * Pairs a culture string with the recipient to use for it.
 */
namespace RalvaNix.Domain.Forms
{
    public class ContactFormRecipient
    {
        public string Culture { get; set; }

        public string Recipient { get; set; }
    }
}
