/*
 * Carries optional contact id, country and language for analytics.
 */
namespace RalvaNix.Domain.Analytics
{
    public class AnalyticData
    {
        public int? ContactId { get; set; }
        public string Country { get; set; }
        public string Language { get; set; }
    }
}
