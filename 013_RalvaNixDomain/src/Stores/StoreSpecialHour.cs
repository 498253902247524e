/*
 * A special-hours entry with a type, description, start and end dates, normal and additional open
 * and close times, and a Closed flag, with all dates and times held as strings.
 */
namespace RalvaNix.Domain.Stores
{
    public class StoreSpecialHour
    {
        public string AdditionalCloseTime { get ; set ; }
        public string AdditionalOpenTime { get ; set ; }
        public string CloseTime { get ; set ; }
        public bool Closed { get ; set ; }
        public string Description { get ; set ; }
        public string EndDate { get ; set ; }
        public string OpenTime { get ; set ; }
        public string StartDate { get ; set ; }
        public string Type { get ; set ; }
    }
}
