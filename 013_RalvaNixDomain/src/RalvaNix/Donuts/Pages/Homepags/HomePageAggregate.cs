/*
 * Gathers the home page and each of its sections into one object; every member is an independent
 * reference that may be null. HomePage resolves to the class in the enclosing Donuts.Pages
 * namespace.
 */
namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class HomePageAggregate
    {
        public HomePage HomePage { get; set; }

        public DonutRainSection DonutRainSection { get; set; }

        public FallingNameSection FallingNameSection { get; set; }

        public GallerySection GallerySection { get; set; }

        public HeroSection HeroSection { get; set; }

        public IngredientsSection IngredientsSection { get; set; }

        public MeterSection MeterSection { get; set; }

        public ScaleSection ScaleSection { get; set; }

        public SeasonsSection SeasonsSection { get; set; }

        public SectionContainer SectionContainer { get; set; }

        public SideTurnSection SideTurnSection { get; set; }
    }
}
