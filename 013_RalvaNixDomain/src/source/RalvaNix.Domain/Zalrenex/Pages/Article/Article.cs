/*
 * Zalrenex article page with Perex text, a ProductId, a right-hand text section, four DateTime
 * stamps, a tag list, IsNew and IsHidden flags, and two page attachments. The DateTime fields are
 * non-nullable, so unset ones hold DateTime.MinValue, not null.
 */
using RalvaNix.Domain.Attachments;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Pages.Article
{
    public class Article : BasePage
    {
        public string Perex { get; set; }

        public string ProductId { get; set; }

        public string RightTextSection { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime ReleaseDate { get; set; }

        public DateTime PageCreatedWhen { get; set; }

        public List<PageTag> Tags { get; set; }

        public bool IsNew { get; set; }

        public bool IsHidden { get; set; }

        public PageAttachment PageAttachment { get; set; }

        public PageAttachment MainImage { get; set; }

        /// <summary>
        /// GalleryNodeGuid is the only nullable field of its kind here, so it alone can be null.
        /// </summary>
        public Guid? GalleryNodeGuid { get;  set; }
    }
}
