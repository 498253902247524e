/*
 * Builds an AutoMapper map from the domain contact form to its view model. The caller must put
 * UrlFacade, SiteFacade, NewsletterConsent and ProductInspirationNewsletterConsent into the
 * mapping context items, since the resolvers cast them straight from there. Fields are grouped
 * into left, right and bottom lists, and each list is mapped to FormFieldModel entries through
 * nested Map calls. An after-map step then prunes the bottom list, and every member not configured
 * here stays unset.
 */
using AutoMapper;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Domain.Forms;
using ContactForm = RalvaNix.Domain.Zalrenex.Forms.ContactForm;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
	// ReSharper disable once ClassNeverInstantiated.Global
	public class ContactFormMappingProfile : Profile
	{
		public ContactFormMappingProfile()
		{
			// FormLayout is a fixed value, and the anchor id reuses the form's Name so the page
			// can link to this widget.
			CreateMap<ContactForm, ContactFormViewModel>()
				.ForMember(
					dst => dst.FormLayout,
					opt => opt.UseValue("half")
				)
				.ForMember(
					dst => dst.Api,
					opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetZalrenexContactFormApi())
				)
				.ForMember(
					dst => dst.ComponentSettings,
					opt => opt.ResolveUsing(src => new ComponentSettings
					{
						AnchorId = src.Name
					})
				)
				.ForMember(
					dst => dst.Localization,
					opt => opt.ResolveUsing((src, dst, mem, ctx) =>
					{
						var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

						// Three texts come from the form and go through the site facade for
						// localization, while the back-to-form text is always the same placeholder
						// key.
						return new Dictionary<string, string>
						{
							{"contactForm/buttonSubmit", siteFacade.GetLocalizedString(src.SubmitButtonText)},
							{"contactForm/title", siteFacade.GetLocalizedString(src.Title)},
							{"contactForm/sent/title", siteFacade.GetLocalizedString(src.SubmissionNoticeTitle)},
							{"contactForm/sent/backToForm", siteFacade.GetLocalizedString("{$zalrenex.contactform.backtoform$}")}
						};
					})
				)
				.ForMember(
					dst => dst.FormFields,
					opt => opt.ResolveUsing((src, dst, mem, ctx) =>
					{
						var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

						// The order in each list sets the order in which fields are shown in that
						// column.
						var left = new List<FormField>
						{
							src.FullName, src.Company, src.CompanyType,
							src.VatID, src.Address, src.PostalCode,
							src.City, src.Country
						};

						var right = new List<FormField>
						{
							src.Phone, src.Fax, src.Email,
							src.Subject, src.Question
						};

						var bottom = new List<FormField>();
						var newsletterConsent = (Consent)ctx.Items["NewsletterConsent"];
						// A consent whose short description is exactly "-" leaves out its
						// agreement field, so with both set to "-" Bottom is empty.
						if (newsletterConsent.ShortDescription != "-")
						{
							bottom.Add(src.NewsletterAgreement);
						}

						var productInspirationNewsletterConsent = (Consent)ctx.Items["ProductInspirationNewsletterConsent"];
						if (productInspirationNewsletterConsent.ShortDescription != "-")
						{
							bottom.Add(src.ProductInspirationNewsletterAgreement);
						}

						// Each nested Map call sets its own items so that the field mapping can
						// read the facade and the consents.
						return new FormFieldsViewModel
						{
							Left = ctx.Mapper.Map<List<FormFieldModel>>(left, opts =>
							{
								opts.Items["SiteFacade"] = siteFacade;
								opts.Items["NewsletterConsent"] = newsletterConsent;
								opts.Items["NewsletterConsent"] = productInspirationNewsletterConsent;
							}),

							Right = ctx.Mapper.Map<List<FormFieldModel>>(right, opts =>
							{
								opts.Items["SiteFacade"] = siteFacade;
								opts.Items["NewsletterConsent"] = newsletterConsent;
								opts.Items["NewsletterConsent"] = productInspirationNewsletterConsent;
							}),

							Bottom = ctx.Mapper.Map<List<FormFieldModel>>(bottom, opts =>
							{
								opts.Items["SiteFacade"] = siteFacade;
								opts.Items["NewsletterConsent"] = newsletterConsent;
								opts.Items["ProductInspirationNewsletterConsent"] = productInspirationNewsletterConsent;
							})
						};
					})
				)
				.AfterMap(AfterMapContactForm)
				.ForAllOtherMembers(
					opt => opt.Ignore()
				);
		}

		/// <summary>
		/// This runs after all members are mapped, so Bottom already holds mapped FormFieldModel
		/// entries whose labels can be checked.
		/// </summary>
		private void AfterMapContactForm(ContactForm src, ContactFormViewModel dst)
		{
			// ToList copies the matches first, because removing items from a List while
			// enumerating it throws.
			foreach (var bottomField in dst.FormFields.Bottom.Where(x => x.Label.StartsWith("-")).ToList())
			{
				dst.FormFields.Bottom.Remove(bottomField);
			}
		}
	}
}
