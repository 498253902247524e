/*
 * Passes a document id straight to ConceptService and returns its ConceptPage unchanged, adding no
 * caching and no site or culture lookup of its own.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
  public class ConceptFacade {
    private readonly ConceptService conceptService;

    public ConceptFacade(ConceptService conceptService)
    {
      this.conceptService = conceptService;
    }

    public ConceptPage GetConceptPage(int documentId)
    {
      return conceptService.GetConceptPage(documentId);
    }
  }
}
