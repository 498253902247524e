/*
 * Fails on null or whitespace-only text, and any other value passes, so 0 and false both succeed.
 */
namespace RalvaNix.Domain.Forms
{
    public class RequiredRule : ValidationRule
    {
        public override bool Validate(object value)
        {
            if (value == null)
            {
                return false;
            }

            return !string.IsNullOrWhiteSpace(value.ToString());
        }
    }
}
