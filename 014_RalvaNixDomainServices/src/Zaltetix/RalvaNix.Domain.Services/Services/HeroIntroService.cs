/*
 * Fetches the hero intro placed under a given parent node for a site and culture from the hero
 * intro repository.
 */
using RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Pages;
using RalvaNix.Domain.Zaltetix.Pages;

namespace RalvaNix.Domain.Services.Zaltetix.Services
{
    public class HeroIntroService
    {
        private readonly IHeroIntroRepository heroIntroRepository;

        public HeroIntroService(IHeroIntroRepository heroIntroRepository)
        {
            this.heroIntroRepository = heroIntroRepository;
        }

        public HeroIntro GetHeroIntro(int siteId, string culture, int nodeParentId)
        {
            // Matches on NodeParentId, so the result is the intro stored directly beneath
            // nodeParentId, or whatever the repository yields when none is found.
            return heroIntroRepository.GetSingle(siteId, culture, x => x.NodeParentId == nodeParentId);
        }
    }
}
