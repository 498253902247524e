namespace RalvaNix.Domain.Links
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class SocialLink : Link
    {
        public string Icon { get; set; }
    }
}
