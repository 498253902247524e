/*
 * Records one campaign event for a contact: the tracking id, a UTC timestamp, language and visited
 * page count, plus channel, medium, content range, content, format and country code. TimeStampUtc
 * is a DateTimeOffset, so its offset travels with the value.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class CampaignEvent
    {
        public int UtmTrackingId { get; set; }
        public int ContactId { get; set; }
        public DateTimeOffset TimeStampUtc { get; set; }
        public string Language { get; set; }
        public int VisitedPages { get; set; }
        public string Channel { get; set; }
        public string Medium { get; set; }
        public string ContentRange { get; set; }
        public string Content { get; set; }
        public string Format { get; set; }
        public string CountryCode { get; set; }
    }
}
