/*
 * A validation rule whose Required flag always returns true; apart from that it carries only its
 * message.
 */
namespace RalvaNix.Application.Models.Forms
{
    public class RequiredRuleModel : ValidationRuleModel
    {
        public RequiredRuleModel(string message) : base(message) {}
        public bool Required { get { return true; } }
    }
}
