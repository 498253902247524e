/*
 * Loads the contact form definition for a given site and culture and maps it to
 * ContactFormViewModel with AutoMapper. The mapping options' Items carry the URL and site facades
 * plus the GDPR and newsletter consents, so mapping resolvers can reach them.
 */
using AutoMapper;
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
  public class ContactFormFacade
  {
    /// <summary>
    /// Public so that mapping code can read the consent entries from the context Items under the
    /// same keys used here.
    /// </summary>
    public const string GdprConsentItemKey = "GdprConsent";
    public const string NewsletterConsentItemKey = "NewsletterConsent";

    private readonly FormService<ContactForm> service;
    private readonly ConsentService consentService;
    private readonly SiteFacade siteFacade;
    private readonly UrlFacade urlFacade;
    private readonly IMapper mapper;
    public ContactFormFacade(FormService<ContactForm> service, ConsentService consentService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
    {
      this.service = service;
      this.consentService = consentService;
      this.siteFacade = siteFacade;
      this.urlFacade = urlFacade;
      this.mapper = mapper;
    }

    /// <summary>
    /// Unlike CategoryFacade, site and culture come from the caller, not from SiteFacade; both
    /// consents are fetched in that same culture on every call.
    /// </summary>
    public ContactFormViewModel GetContactForm(int siteId, string culture)
    {
      ContactForm form = service.GetForm("BakerySolutionsContactForm", siteId, culture);

      ContactFormViewModel model = mapper.Map<ContactFormViewModel>(form, (opts) =>
      {
        opts.Items["UrlFacade"] = urlFacade;
        opts.Items["SiteFacade"] = siteFacade;
        opts.Items[GdprConsentItemKey] = consentService.GetConsent("BakerySolutions.ContactForm.Gdpr", culture);
        opts.Items[NewsletterConsentItemKey] = consentService.GetConsent("BakerySolutions.ContactForm.Newsletter", culture);
      });

      return model;
    }

  }
}
