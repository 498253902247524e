/*
 * Passes when the value's text is at least MinimumLength long; with 3, "ab" fails and "abc"
 * passes. A null value passes.
 */
namespace RalvaNix.Domain.Forms
{
    public class MinimumLengthRule : ValidationRule
    {
        public int MinimumLength { get; set; }

        public override bool Validate(object value)
        {
            if (value != null)
            {
                return value.ToString().Length >= MinimumLength;
            }

            return base.Validate(value);
        }
    }
}
