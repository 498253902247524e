/*
 * Holds one tip's id, title and perex, all strings.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Tips
{
    public class TipViewModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Perex { get; set; }
    }
}
