/*
 * Opening hours over an optional day range, with open and close times kept as strings.
 */
namespace RalvaNix.Domain.Stores
{
    public class StoreBusinessHour
    {
        public int? StartDay { get; set; }
        public int? EndDay { get; set;}
        public string OpenTime { get; set; }
        public string CloseTime { get; set; }
    }
}
