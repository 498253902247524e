/*
 * Services block header: a title visibility flag and description text.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Services : Base
    {
        public bool ShowTitle { get; set; }

        public string Description { get; set; }
    }
}
