using RalvaNix.Domain.Attachments;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ProductionFacilitiesItem : Base
    {
        public PageAttachment TitleImage { get; set; }

        public string Text { get; set; }

        public string ImageShape { get; set; }

        public Guid Image { get; set; }

        public string Layout { get; set; }

        public bool HasOffsetLeft { get; set; }

        /// <summary>
        /// Primary link.
        /// </summary>

        /// <summary>
        /// Gets or sets the link title.
        /// </summary>
        public string PrimaryLinkTitle { get; set; }

        /// <summary>
        /// Gets or sets the link url.
        /// </summary>
        public string PrimaryLinkUrl { get; set; }

        /// <summary>
        /// Gets or sets the link target.
        /// </summary>
        public string PrimaryLinkTarget { get; set; }

        /// <summary>
        /// Gets or sets the link icon.
        /// </summary>
        public string PrimaryLinkIcon { get; set; }

        /// <summary>
        /// Gets or sets the link theme.
        /// </summary>
        public string PrimaryLinkTheme { get; set; }

        /// <summary>
        /// Secondary link.
        /// </summary>


        /// <summary>
        /// Gets or sets the link title.
        /// </summary>
        public string SecondaryLinkTitle { get; set; }

        /// <summary>
        /// Gets or sets the link url.
        /// </summary>
        public string SecondaryLinkUrl { get; set; }

        /// <summary>
        /// Gets or sets the link target.
        /// </summary>
        public string SecondaryLinkTarget { get; set; }

        /// <summary>
        /// Gets or sets the link icon.
        /// </summary>
        public string SecondaryLinkIcon { get; set; }
        
        /// <summary>
        /// Gets or sets the link theme.
        /// </summary>
        public string SecondaryLinkTheme { get; set; }

        /// <summary>
        /// Attachments for download.
        /// </summary>
        public IEnumerable<PageAttachment> Attachments { get; set; }
    }
}
