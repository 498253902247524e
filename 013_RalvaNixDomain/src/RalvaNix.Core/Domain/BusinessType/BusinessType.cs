/*
 * Carries one business type record: identity by int Id and Guid, names, two SAP segment strings,
 * the culture and site it belongs to, image file lists and an Order value.
 */
using RalvaNix.Domain.Attachments;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.BusinessType
{
    public class BusinessType
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public DateTime LastModified { get; set; }
        public string DisplayName { get; set; }
        public string GroupName { get; set; }
        public string SapSegmentL1 { get; set; }
        public string SapSegmentL2 { get; set; }
        public string CultureCode { get; set; }
        public int SiteId { get; set; }
        public IEnumerable<MetaFile> Image { get; set; }
        public IEnumerable<MetaFile> ImageLarge { get; set; }
        public int Order { get; set; }
    }
}
