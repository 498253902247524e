/*
 * One choice in a form's option list, with an identifier, label and value, and checked and
 * disabled flags.
 */
namespace RalvaNix.Application.Models.Forms
{
    public class OptionModel
    {
        public string Id { get; set; }

        public bool Disabled { get; set; }

        public string Label { get; set; }

        public string Value { get; set; }

        public bool Checked { get; set; }
    }
}
