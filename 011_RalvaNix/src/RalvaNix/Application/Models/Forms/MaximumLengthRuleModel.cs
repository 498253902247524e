/*
 * A maximum-length validation rule. string.Format puts the length into the message, so "Max {0}"
 * with 50 becomes "Max 50".
 */
namespace RalvaNix.Application.Models.Forms
{
    public class MaximumLengthRuleModel : ValidationRuleModel
    {
        public MaximumLengthRuleModel(int maximumLength, string message)
            : base(string.Format(message, maximumLength))
        {
            MaximumLength = maximumLength;
        }

        public int MaximumLength { get; }
    }
}
