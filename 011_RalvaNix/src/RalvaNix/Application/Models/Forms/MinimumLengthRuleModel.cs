/*
 * A minimum-length validation rule. string.Format fills the length into the message, so "Min {0}"
 * with 3 becomes "Min 3".
 */
namespace RalvaNix.Application.Models.Forms
{
    public class MinimumLengthRuleModel : ValidationRuleModel
    {
        public MinimumLengthRuleModel(int minimumLength, string message)
            : base(string.Format(message, minimumLength))
        {
            MinimumLength = minimumLength;
        }

        public int MinimumLength { get; }
    }
}
