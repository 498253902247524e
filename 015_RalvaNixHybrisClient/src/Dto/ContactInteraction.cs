/*
 * Describes one interaction of a contact: its medium, type, timestamp, marketing area, campaign
 * and source object, plus a list of items of interest.
 */
using System.Collections.Generic;

namespace RalvaNix.Hybris.Client.Dto.BakerySolutions
{
    public class ContactInteraction
    {
        public string CommunicationMedium { get; set; }

        public string InteractionType { get; set; }

        /// <summary>
        /// The timestamp is stored as a string, so nothing here checks its format.
        /// </summary>
        public string InteractionTimeStampUTC { get; set; }

        /// <summary>
        /// Because this is an int, it reads 0 when unset, whereas the string fields read null.
        /// </summary>
        public int MarketingArea { get; set; }

        public string CampaignID { get; set; }

        public string InteractionSourceObjectType { get; set; }

        public string InteractionSourceObject { get; set; }

        public string InteractionSourceObjectAddlID { get; set; }

        public string InteractionContent { get; set; }

        public List<InteractionInterest> InteractionInterests { get; set; }
    }
}
