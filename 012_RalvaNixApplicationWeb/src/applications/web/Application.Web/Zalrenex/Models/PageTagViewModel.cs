/*
 * Holds a page tag's id and label, plus a flag marking it new.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    public class PageTagViewModel
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public bool IsNew { get; set; }
    }
}
