/*
 * Reads attention cards placed under a parent node for a site and culture, either as one card from
 * the repository's single-item lookup or as all the cards under that node as a List.
 */
using RalvaNix.Domain.Abstractions.Repositories.Cards;
using RalvaNix.Domain.Cards;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Cards
{
    public class AttentionCardService
    {
        private readonly IAttentionCardRepository attentionCardRepository;

        public AttentionCardService(IAttentionCardRepository attentionCardRepository)
        {
            this.attentionCardRepository = attentionCardRepository ?? throw new ArgumentNullException(nameof(attentionCardRepository));
        }

        public AttentionCard GetAttentionCard(int siteId, string culture, int parentNodeId)
        {
            return attentionCardRepository.GetSingle(siteId, culture, x => x.NodeParentId == parentNodeId);
        }

        public List<AttentionCard> GetAttentionCards(int siteId, string culture, int parentNodeId)
        {
            // No ordering is applied here, so the cards come back in whatever order the repository
            // gives.
            IEnumerable<AttentionCard> attentionCardNodes = attentionCardRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId);
            // A null from the repository is passed on as null rather than turned into an empty
            // list, so callers must check both cases.
            if(attentionCardNodes != null)
            {
                return attentionCardNodes.ToList();
            }
            else
            {
                return null;
            }
        }
    }
}
