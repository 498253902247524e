/*
 * A validation rule that holds a regular expression pattern. Unlike the length rules, it stores
 * its message unformatted.
 */
namespace RalvaNix.Application.Models.Forms
{
    public class RegularExpressionRuleModel : ValidationRuleModel
    {
        public RegularExpressionRuleModel(string regularExpression, string message)
            : base(message)
        {
            RegularExpression = regularExpression;
        }

        public string RegularExpression { get; set; }
    }
}
