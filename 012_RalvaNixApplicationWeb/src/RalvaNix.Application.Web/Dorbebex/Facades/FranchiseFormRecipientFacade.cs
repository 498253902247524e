/*
 * Looks up the franchise form recipient configured for the current culture by passing only the
 * culture to FranchiseFormRecipientService. The site id plays no part, so the choice depends on
 * culture alone.
 */
namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    using global::RalvaNix.Domain.Services.Forms;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Forms;

    public class FranchiseFormRecipientFacade
    {
        private readonly FranchiseFormRecipientService franchiseFormRecipientService;
        private readonly SiteFacade siteFacade;

        public FranchiseFormRecipientFacade(FranchiseFormRecipientService franchiseFormRecipientService, SiteFacade siteFacade)
        {
            this.franchiseFormRecipientService = franchiseFormRecipientService;
            this.siteFacade = siteFacade;
        }

        public FranchiseFormRecipient GetFranchiseFormRecipient()
        {
            string currentCulture = this.siteFacade.GetCurrentCulture();

            // The result is passed through untouched, and no null check or mapping happens here.
            return this.franchiseFormRecipientService.GetFranchiseFormRecipientByCulture(currentCulture);
        }
    }
}
