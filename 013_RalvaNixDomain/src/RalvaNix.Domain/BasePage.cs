/*
 * Carries the fields common to content pages: document and node ids, parent node and order,
 * aliases and paths, site and two cultures, titles and meta texts, URLs, three display or indexing
 * flags, and two timestamps. Culture and ContentCulture are separate properties, so they can hold
 * different values.
 */
using System;

namespace RalvaNix.Domain
{
    public class BasePage
    {
        public Int32 DocumentId { get; set; }
        public Int32 NodeId { get; set; }
        public Int32 NodeParentId { get; set; }
        public String NodeAlias { get; set; }
        public String NodeAliasPath { get; set; }
        public Int32 NodeOrder { get; set; }
        public String DocumentAlias { get; set; }
        public String DocumentNamePath { get; set; }
        public Int32 SiteId { get; set; }
        public String Culture { get; set; }
        public String ContentCulture { get; set; }
        public String Title { get; set; }
        public String MetaTitle { get; set; }
        public String MetaDescription { get; set; }
        public String Url { get; set; }
        public String DocumentUrlPath { get; set; }
        public Boolean ScrollUpButton { get; set; }
        public Boolean Noindex { get; set; }
        public Boolean Nofollow { get; set; }
        /// <summary>
        /// Both timestamps are plain DateTime values with no offset, so whoever fills them decides
        /// their time zone.
        /// </summary>
        public DateTime ModifiedWhen { get; set; }
        public DateTime PublishDate { get; set; }
    }
}
