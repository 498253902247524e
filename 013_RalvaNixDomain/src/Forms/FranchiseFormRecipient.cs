/*
 * Pairs a culture string with the franchise form recipient for it.
 */
namespace RalvaNix.Domain.Forms
{
    public class FranchiseFormRecipient
    {
        public string Culture { get; set; }

        public string Recipient { get; set; }
    }
}
