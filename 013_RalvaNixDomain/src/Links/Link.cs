namespace RalvaNix.Domain.Links
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Link : Base
    {
        public string Url { get; set; }
        public string Target { get; set; }
    }
}
