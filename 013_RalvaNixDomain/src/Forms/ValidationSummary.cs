/*
 * Overall validity flag with per-field results; nothing here keeps them consistent.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Forms
{
    public class ValidationSummary
    {
        public bool IsValid { get; set; }

        public List<ValidationSummaryItem> Items { get; set; }
    }
}
