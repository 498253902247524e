/*
 * Loads the Zalrenex contact form for a site and culture and maps it to a view model. The URL
 * facade, the site facade and two localized consent records are passed to the mapper as per-call
 * context items, so resolvers can read them by key.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
  public class ContactFormFacade
  {
    /// <summary>
    /// These keys are public so mapping code can read the consent items with the same strings.
    /// </summary>
    public const string NewsletterConsentItemKey = "NewsletterConsent";
    public const string ProductInspirationNewsletterConsentItemKey = "ProductInspirationNewsletterConsent";
    private readonly FormService<ContactForm> service;
    private readonly ConsentService consentService;
    private readonly SiteFacade siteFacade;
    private readonly UrlFacade urlFacade;
    private readonly IMapper mapper;

    public ContactFormFacade(FormService<ContactForm> service, ConsentService consentService, SiteFacade siteFacade, 
      UrlFacade urlFacade, IMapper mapper)
    {
      this.service = service;
      this.consentService = consentService;
      this.siteFacade = siteFacade;
      this.urlFacade = urlFacade;
      this.mapper = mapper;
    }

    public ContactFormViewModel GetContactForm(int siteId, string culture)
    {
      var form = service.GetForm("ZalrenexContactForm", siteId, culture);
      
      // Items set in this lambda exist only for this Map call, and both consent lookups run on
      // every form request.
      return mapper.Map<ContactFormViewModel>(form, opts =>
      {
        opts.Items["UrlFacade"] = urlFacade;
        opts.Items["SiteFacade"] = siteFacade;
        opts.Items[NewsletterConsentItemKey] = consentService.GetConsent("Zalrenex.Newsletter", culture);
        opts.Items[ProductInspirationNewsletterConsentItemKey] = consentService.GetConsent("Zalrenex.ProductInspirationNewsletter", culture);
      });
    }
  }
}
