using System.Collections.Generic;

namespace RalvaNix.Domain.Forms
{
    /// <summary>
    /// Represents a result of validation process.
    /// </summary>
    public class ValidationSummaryItem
    {
        public string FormFieldName { get; set; }

        public List<string> Errors { get; set; }
    }
}
