/*
 * Describes a button by its title, URL and target, and whether it is active.
 */
namespace RalvaNix.Application.Models.General
{
    public class ButtonModel
    {
        public string Title { get; set; }

        public string Url { get; set; }

        public string Target { get; set; }

        public bool IsActive { get; set; }
    }
}
