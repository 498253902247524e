/*
 * Settings row with an int Id, a Guid, a last-modified time, a JSON payload and a Culture string.
 * It does not derive from Base, and Json is kept as raw text with no parsing in this class.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.SystemTables
{
    public class AdvisorSettings
    {
        public int Id { get; set; }

        public Guid Guid { get; set; }

        public DateTime LastModified { get; set; }

        public string Json { get; set; }

        public string Culture { get; set; }
    }
}
