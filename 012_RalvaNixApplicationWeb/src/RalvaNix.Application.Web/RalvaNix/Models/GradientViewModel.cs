/*
 * Holds the From and To values of a gradient as plain strings.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class GradientViewModel
    {
        public string From { get; set; }
        public string To { get; set; }
    }
}
