namespace RalvaNix.Domain.Banners
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class StoreLocatorBanner : Banner
    {
    }
}
