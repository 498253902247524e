/*
 * Records a catalogue download form submission: the form name, creation time, contact id, email,
 * culture, two segment levels and a campaign id. CreatedWhen is a plain DateTime, unlike the
 * DateTimeOffset timestamp in CatalogueDownloadEvent.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class DownloadCatalogueEventBakerySolutions
    {
        public String FormDisplayName { get; set; }
        public DateTime CreatedWhen { get; set; }
        public Int32 ContactId { get; set; }
        public string Email { get; set; }
        public string Culture { get; set; }
        public string SapSegmentL1 { get; set; }
        public string SapSegmentL2 { get; set; }
        public string CampaignID { get; set; }
    }
}
