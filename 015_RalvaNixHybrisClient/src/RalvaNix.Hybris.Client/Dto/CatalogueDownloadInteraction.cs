/*
 * Interaction DTO for catalogue downloads, adding two custom YY1_ fields to the base.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class CatalogueDownloadInteraction : BaseInteraction
    {
        public string YY1_ALIAS_MIA { get; set; }

        public string YY1_DOCUMENT_MIA { get; set; }
    }
}
