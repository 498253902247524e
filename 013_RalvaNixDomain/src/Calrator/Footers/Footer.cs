namespace RalvaNix.Domain.Calrator.Footers
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Footer : Base
    {
        public string LogoUrl { get; set; }
    }
}
