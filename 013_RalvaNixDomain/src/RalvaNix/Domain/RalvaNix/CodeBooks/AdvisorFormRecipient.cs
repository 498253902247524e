/*
 * Code-book row that picks a recipient by subject, culture and country. It carries both an int Id
 * and a Guid.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.CodeBooks
{
    public class AdvisorFormRecipient
    {
        public int Id { get; set; }

        public Guid Guid { get; set; }

        public string Subject { get; set; }

        public string Culture { get; set; }

        public string Country { get; set; }

        public string Recipient { get; set; }
    }
}
