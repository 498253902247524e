/*
 * One special-hours entry, with description, date and time strings and a flag that marks it
 * closed.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class SpecialHoursModel
    {
        public string Description { get; set; }

        public string Date { get; set; }

        public string Time { get; set; }

        public bool Closed { get; set; }
    }
}
