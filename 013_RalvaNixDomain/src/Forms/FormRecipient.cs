/*
 * Links a form name and a culture to a recipient, keyed by a Guid.
 */
using System;

namespace RalvaNix.Domain.Forms
{
    public class FormRecipient
    {
        public Guid Guid { get; set; }

        public string FormName { get; set; }

        public string Culture { get; set; }

        public string Recipient { get; set; }
    }
}
