/*
 * Holds a page header's title and content, both as strings.
 */
namespace RalvaNix.Application.Models.General
{
    public class PageHeaderModel
    {
        public string Title { get; set; }

        public string Content { get; set; }
    }
}
