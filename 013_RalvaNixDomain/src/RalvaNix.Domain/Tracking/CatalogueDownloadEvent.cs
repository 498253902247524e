/*
 * Records a contact's catalogue download with a UTC timestamp, a document name and an alias.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class CatalogueDownloadEvent
    {
        public int ContactId { get; set; }
        public DateTimeOffset TimeStampUtc { get; set; }
        public string DocumentName { get; set; }
        public string Alias { get; set; }
    }
}
