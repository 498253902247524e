/*
 * Interaction DTO for campaign events, adding a language and custom YY1_ fields to the base. The
 * nullable decimal page count would be written as text by ClientJsonSerializer.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class CampaignInteraction : BaseInteraction
    {
        public string InteractionLanguage { get; set; }

        public decimal? YY1_PAGES_NO_MIA { get; set; }

        public string YY1_CHANNEL_MIA { get; set; }
        public string YY1_MEDIUM_MIA { get; set; }
        public string YY1_CONTENT_RANGE_MIA { get; set; }
        public string YY1_CONTENT_MIA { get; set; }
        public string YY1_FORMAT_MIA { get; set; }
        public string YY1_Country_MIA { get; set; }
    }
}
