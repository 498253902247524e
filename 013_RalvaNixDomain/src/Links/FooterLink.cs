namespace RalvaNix.Domain.Links
{
    // ReSharper disable once ClassNeverInstantiated.Global
    // ReSharper disable once UnusedAutoPropertyAccessor.Global
    public class FooterLink : Link
    {
    }
}
