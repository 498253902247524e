/*
 * Null or empty input passes. Otherwise the text must match RegularExpression somewhere, so an
 * unanchored \d+ accepts "a1". A null expression throws on non-empty input.
 */
using System.Text.RegularExpressions;

namespace RalvaNix.Domain.Forms
{
    public class RegularExpressionRule : ValidationRule
    {
        public Regex RegularExpression { get; set; }

        public override bool Validate(object value)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return base.Validate(value);
            }

            return RegularExpression.IsMatch(value.ToString());
        }
    }
}
