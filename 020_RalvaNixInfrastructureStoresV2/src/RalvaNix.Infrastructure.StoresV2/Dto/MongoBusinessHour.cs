/*
 * Holds one span of opening hours: start and end day numbers, open and close times as strings, and
 * a Sunday flag.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoBusinessHour
    {
        public string CloseTime { get; set; }
        public int EndDay { get; set; }
        public string OpenTime { get; set; }
        public int StartDay { get; set; }
        public bool Sunday { get; set; }
    }
}
