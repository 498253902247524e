/*
 * One opening-hours row, with the day and the time both stored as plain strings.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class OpeningHoursModel
    {
        public string Day { get; set; }

        public string Time { get; set; }
    }
}
