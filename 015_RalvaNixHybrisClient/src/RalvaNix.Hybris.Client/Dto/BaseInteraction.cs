/*
 * Abstract base for the OData interaction DTOs, holding the contact identity, marketing area,
 * interaction type, medium and an optional UTC timestamp shared by all of them.
 */
using System;

namespace RalvaNix.Hybris.Client.Dto
{
    public abstract class BaseInteraction
    {
        public string InteractionContactOrigin { get; set; }

        public string InteractionContactId { get; set; }

        public string MarketingArea { get; set; }

        public string InteractionType { get; set; }

        public string CommunicationMedium { get; set; }

        public DateTimeOffset? InteractionTimeStampUTC { get; set; }
    }
}
