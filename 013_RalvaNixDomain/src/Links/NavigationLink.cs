namespace RalvaNix.Domain.Links
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class NavigationLink : Link
    {
    }
}
