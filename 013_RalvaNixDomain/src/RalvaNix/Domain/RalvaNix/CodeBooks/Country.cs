/*
 * Country code-book row with int Id and Guid identifiers, names, two- and three-letter codes, and
 * a last-modified timestamp.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.CodeBooks
{
    public class Country
    {
        public int Id { get; set; }

        public Guid Guid { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public DateTime LastModified { get; set; }

        public string TwoLetterCode { get; set; }

        public string ThreeLetterCode { get; set; }
    }
}
