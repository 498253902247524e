/*
 * A validation rule whose EmailFormat flag always returns true; apart from that it carries only
 * its message.
 */
namespace RalvaNix.Application.Models.Forms
{
    public class EmailFormatRuleModel : ValidationRuleModel
    {
        public EmailFormatRuleModel(string message) : base(message) {}
        public bool EmailFormat { get { return true; } }
    }
}
