/*
 * Passes when the value's text is at most MaximumLength long; with 5, "abcdef" fails. A null value
 * passes.
 */
namespace RalvaNix.Domain.Forms
{
    public class MaximumLengthRule : ValidationRule
    {
        public int MaximumLength { get; set; }

        public override bool Validate(object value)
        {
            if (value != null)
            {
                return value.ToString().Length <= MaximumLength;
            }

            return base.Validate(value);
        }
    }
}
