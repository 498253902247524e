/*
 * A top header link on the shared Base type, with Url, Target and a Device string.
 */
namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class HeaderTopLink : Base
    {
        public string Url { get; set; }
        public string Target { get; set; }
        public string Device { get; set; }
    }
}
