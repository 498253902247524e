/*
 * Looks up the single EasyJoining item placed under a given parent node for a site and culture.
 */
namespace RalvaNix.Domain.Services.EasyJoinings
{
    using global::RalvaNix.Domain.Abstractions.Repositories.EasyJoinings;
    using global::RalvaNix.Domain.EasyJoinings;

    public class EasyJoiningService
    {
        private IEasyJoiningRepository easyJoiningRepository;

        public EasyJoiningService(IEasyJoiningRepository easyJoiningRepository)
        {
            this.easyJoiningRepository = easyJoiningRepository;
        }

        /// <summary>
        /// Passes site, culture and a NodeParentId predicate to the repository's GetSingle and
        /// returns whatever it yields for that node.
        /// </summary>
        public EasyJoining GetEasyJoining(int siteId, string culture, int parentNodeId)
        {
            return easyJoiningRepository.GetSingle(siteId, culture, x => x.NodeParentId == parentNodeId);
        }
    }
}
