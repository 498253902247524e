/*
 * Business units block whose only added setting is the ShowTitle flag.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class BusinessUnits : Base
    {
        public bool ShowTitle { get; set; }
    }
}
