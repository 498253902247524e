/*
 * Maps a From value to a To value with an HTTP status code for one site, and carries a Guid and a
 * last modified time.
 */
using System;

namespace RalvaNix.Domain.URLRedirection
{
    public class GeneralRedirect
    {
        public Int32 ID { get; set; }
        public Guid Guid { get; set; }
        public DateTime LastModified { get; set; }
        public String From { get; set; }
        public String To { get; set; }
        public Int32 StatusCode { get; set; }
        public Int32 SiteID { get; set; }
    }
}
