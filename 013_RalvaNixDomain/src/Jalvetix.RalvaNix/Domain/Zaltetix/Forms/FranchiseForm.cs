/*
 * Exposes a franchise form's fields through GetField, each keyed by its property's own name,
 * except DescriptionField, which looks up the literal Description. Renaming a nameof property
 * changes its key.
 */
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Zaltetix.Forms
{
    public class FranchiseForm : Form
    {
        public FormField FullName => GetField(nameof(FullName));

        public FormField Email => GetField(nameof(Email));

        public FormField Phone => GetField(nameof(Phone));

        public FormField Subject => GetField(nameof(Subject));

        public FormField DescriptionField => GetField("Description");

        public FormField IsAgreed => GetField(nameof(IsAgreed));
    }
}
