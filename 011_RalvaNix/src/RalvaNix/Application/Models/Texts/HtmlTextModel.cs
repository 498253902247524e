/*
 * Wraps HTML content with fixed layout values. Both section flags always return false, and
 * ColumnSize always returns the same constant class string.
 */
namespace RalvaNix.Application.Models.Texts
{
    public class HtmlTextModel
    {
        public bool SectionNoTop
        {
            get { return false; }
        }

        public bool SectionNoBottom
        {
            get { return false; }
        }

        public string ColumnSize
        {
            get { return "col-12 col-lg-10 col-xl-8"; }
        }

        public string Content { get; set; }
    }
}
