/*
 * Icon code-book entry: an internal name and the text shown to users.
 */
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.RalvaNix.CodeBooks
{
    public class Icon
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }
    }
}
