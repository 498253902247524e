namespace Zalrenex.Web.Models
{
    /// <summary>
    /// No initialisers, so DocumentId starts at 0 and every string property, Culture included,
    /// starts null until assigned.
    /// </summary>
    public class BasePageViewModel
    {
        /// <summary>
        /// Gets or sets the 'DatumPages.DocumentID'.
        /// </summary>
        public int DocumentId { get; set; }

        /// <summary>
        /// Gets or sets the Kentico 'DatumPages.MetaTitle'.
        /// </summary>
        public string MetaTitle { get; set; }

        /// <summary>
        /// Gets or sets the Kentico 'DatumPages.MetaDescription'.
        /// </summary>
        public string MetaDescription { get; set; }

        public string Culture { get; set; }
    }
}
