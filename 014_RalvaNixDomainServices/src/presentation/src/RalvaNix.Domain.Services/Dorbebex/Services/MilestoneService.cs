/*
 * Fetches the milestones under one parent node for a site and culture, sorted by Order, and
 * returns them as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using RalvaNix.Domain.Dorbebex.AboutUs;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class MilestoneService
    {
        private readonly IMilestoneRepository milestoneRepository;

        public MilestoneService(IMilestoneRepository milestoneRepository)
        {
            // A missing repository fails at construction rather than on the first call.
            this.milestoneRepository = milestoneRepository ?? throw new ArgumentNullException(nameof(milestoneRepository));
        }

        public List<Milestone> GetMilestones(int siteId, string culture, int nodeParentId)
        {
            // The parent filter and the ordering are handed to GetAll as lambdas, so selection and
            // sorting happen inside the repository.
            var milestones = milestoneRepository.GetAll(
                siteId,
                culture,
                x => x.NodeParentId == nodeParentId,
                x => x.OrderBy(y => y.Order));

            // A null sequence from the repository becomes a null list, while an empty sequence
            // still becomes an empty list.
            if (milestones == default(IEnumerable<Milestone>))
            {
                return default(List<Milestone>);
            }

            return milestones.ToList();
        }
    }
}
