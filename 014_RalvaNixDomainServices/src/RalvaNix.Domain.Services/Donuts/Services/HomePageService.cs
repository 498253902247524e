/*
 * Builds the data for a site's home page in a given culture. It loads the home page, picks one
 * section container at random while avoiding the one shown last, and fills an aggregate with every
 * section stored under that container. The gallery section also gets its related products from the
 * product service. Each lookup goes to its own injected repository, and every one is filtered by
 * site and culture.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
using RalvaNix.Domain.Donuts.Pages;
using RalvaNix.Domain.Donuts.Pages.Homepags;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class HomePageService
    {
        private readonly IHomePageRepository homepageRepository;

        private readonly IDonutRainSectionRepository donutRainSection;

        private readonly IFallingNameSectionRepository fallingNameSectionRepository;

        private readonly IGallerySectionRepository gallerySectionRepository;

        private readonly IHeroSectionRepository heroSectionRepository;

        private readonly IIngredientsSectionRepository ingredientsSectionRepository;

        private readonly IMeterSectionRepository meterSectionRepository;

        private readonly IScaleSectionRepository scaleSectionRepository;

        private readonly ISeasonsSectionRepository seasonsSectionRepository;

        private readonly ISectionContainerRepository sectionContainerRepository;

        private readonly ISideTurnSectionRepository sideTurnSectionRepository;

        /// <summary>
        /// Used only to fill the gallery section's product list.
        /// </summary>
        private readonly Products.ProductService productService;

        /// <summary>
        /// Dependencies are stored without null checks, so a missing one only fails when a method
        /// uses it.
        /// </summary>
        public HomePageService(IHomePageRepository homepageRepository, IDonutRainSectionRepository donutRainSection, IFallingNameSectionRepository fallingNameSectionRepository, IGallerySectionRepository gallerySectionRepository, IHeroSectionRepository heroSectionRepository, IIngredientsSectionRepository ingredientsSectionRepository, IMeterSectionRepository meterSectionRepository, IScaleSectionRepository scaleSectionRepository, ISeasonsSectionRepository seasonsSectionRepository, ISectionContainerRepository sectionContainerRepository, ISideTurnSectionRepository sideTurnSectionRepository, Products.ProductService productService)
        {
            this.homepageRepository = homepageRepository;
            this.donutRainSection = donutRainSection;
            this.fallingNameSectionRepository = fallingNameSectionRepository;
            this.gallerySectionRepository = gallerySectionRepository;
            this.heroSectionRepository = heroSectionRepository;
            this.ingredientsSectionRepository = ingredientsSectionRepository;
            this.meterSectionRepository = meterSectionRepository;
            this.scaleSectionRepository = scaleSectionRepository;
            this.seasonsSectionRepository = seasonsSectionRepository;
            this.sectionContainerRepository = sectionContainerRepository;
            this.sideTurnSectionRepository = sideTurnSectionRepository;
            this.productService = productService;
        }

        /// <summary>
        /// Plain lookup of the home page alone, with no sections attached.
        /// </summary>
        public HomePage GetHomePage(int siteId, string culture)
        {
            return homepageRepository.GetSingle(siteId, culture);
        }

        /// <summary>
        /// previousDocumentId is compared with section container Ids, so the caller passes the
        /// container it showed last to get a different one.
        /// </summary>
        public HomePageAggregate GetHomePageData(int siteId, string culture, int previousDocumentId)
        {
            var homePage = homepageRepository.GetSingle(siteId, culture);
            // Without a home page no aggregate is built, and callers receive null instead of an
            // empty aggregate.
            if (homePage == null)
                return null;

            var viewModel = new HomePageAggregate { HomePage = homePage };

            // All containers for the site and culture are fetched once and then chosen from in
            // memory.
            var sectionContainers = sectionContainerRepository.GetAll(siteId, culture);

            // Ordering by a fresh Guid shuffles the containers, and the first one whose Id differs
            // from the previous one is taken. With Ids 5 and 8 and previous 5, the result is
            // always 8. With only Id 5 and previous 5, the filter finds nothing and the fallback
            // returns 5 again, so a single container still gets shown.
            var sectionContainer = sectionContainers.OrderBy(x => Guid.NewGuid()).FirstOrDefault(x => x.Id != previousDocumentId)
                ?? sectionContainers.FirstOrDefault();

            // With no containers at all, the aggregate carries only the home page and every
            // section property keeps its default.
            if (sectionContainer != null)
            {
                viewModel.SectionContainer = sectionContainer;

                // Each section is matched by its NodeParentId to the chosen container's NodeId, so
                // only sections placed under that container are used. Any of them may come back
                // null.
                viewModel.DonutRainSection = donutRainSection.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.FallingNameSection = fallingNameSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.HeroSection = heroSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.IngredientsSection = ingredientsSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.MeterSection = meterSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.ScaleSection = scaleSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.SeasonsSection = seasonsSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                viewModel.SideTurnSection = sideTurnSectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);

                // The gallery section is assigned only when found, so its Products list is never
                // filled for a missing section.
                var gallerySection = gallerySectionRepository.GetSingle(siteId, culture, x => x.NodeParentId == sectionContainer.NodeId);
                if (gallerySection != null)
                {
                    // Products are looked up by the gallery section's Id and copied into a list,
                    // so later reads do not query again.
                    gallerySection.Products = productService.GetRelatedProducts(gallerySection.Id, culture).ToList();
                    viewModel.GallerySection = gallerySection;
                }
            }

            return viewModel;
        }
    }
}
