/*
 * Fetches a concept page by document id by passing the call straight to the injected repository
 * and returning its result unchanged, with no checks or mapping of its own.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Domain.Services.BakerySolutions.Services 
{
    public class ConceptService
    {
        private readonly IConceptRepository conceptRepository;

        public ConceptService(IConceptRepository conceptRepository)
        {
            this.conceptRepository = conceptRepository;
        }

        public ConceptPage GetConceptPage(int documentId)
        {
            return conceptRepository.Get(documentId);
        }
    }
}
