namespace RalvaNix.Domain.Forms
{
    /// <summary>
    /// Represents a base Validation rule.
    /// </summary>
    public abstract class ValidationRule
    {
        public string Message { get; set; }

        public virtual bool Validate(object value)
        {
            return true;
        }
    }
}
