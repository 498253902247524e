/*
 * Email template data that adds a company name to the recipient address.
 */
namespace RalvaNix.Domain.Common.EmailTemplateModels
{
    public class DownloadCatalogEmailData : BaseEmailData
    {
        public string CompanyName { get; set; }
    }
}
