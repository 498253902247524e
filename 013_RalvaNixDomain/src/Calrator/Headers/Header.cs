namespace RalvaNix.Domain.Calrator.Headers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Header : Base
    {
        public string SerpUrl { get; set; }
    }
}
