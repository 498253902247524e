/*
 * Stories block header: a title visibility flag and a description.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Stories : Base
    {
        public bool ShowTitle { get; set; }

        public string Description { get; set; }
    }
}
