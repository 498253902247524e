/*
 * One choice of a field: stored value, shown text and preselection flag.
 */
namespace RalvaNix.Domain.Forms
{
    public class FormFieldOption
    {
        public string Value { get; set; }

        public string Text { get; set; }

        public bool Selected { get; set; }
    }
}
