/*
 * Serves attention cards by binding the AttentionCard page type to its domain model through
 * CachedPageRepository, with nothing added beyond the constructor.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Cards;
using _AttentionCard = RalvaNix.Domain.Cards.AttentionCard;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Cards
{
    public class AttentionCardRepository : CachedPageRepository<AttentionCard, _AttentionCard>, IAttentionCardRepository
    {
        public AttentionCardRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
