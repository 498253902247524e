/*
 * Abstract base for validation rules. It holds a message that is set once in the constructor.
 */
namespace RalvaNix.Application.Models.Forms
{
    public abstract class ValidationRuleModel
    {
        public ValidationRuleModel(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
