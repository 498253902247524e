/*
 * One entry of Contact.Interactions. Unlike BaseInteraction, MarketingArea here is a non-nullable
 * int, so it is always serialized, as 0 when unset.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class ContactInteraction
    {
        public string CommunicationMedium { get; set; }
        public string InteractionType { get; set; }
        public int MarketingArea { get; set; }
        public string InteractionContentSubject { get; set; }
        public string InteractionContent { get; set; }
        public string InteractionSourceDataURL { get; set; }
        public string SourceSystemType { get; set; }
        public string SourceSystem { get; set; }
    }
}
