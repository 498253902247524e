/*
 * Abstract base for email template data, holding only the recipient address.
 */
namespace RalvaNix.Domain.Common.EmailTemplateModels
{
    public abstract class BaseEmailData
    {
        public string RecipientEmail { get; set; }
    }
}
