/*
 * Configures AutoMapper to turn a domain contact form into its view model, filling only the API
 * URL, anchor settings, analytics tracking, localized texts, reCAPTCHA settings and field list,
 * and ignoring every other member. Resolvers read UrlFacade, SiteFacade and the two consents from
 * the mapping context Items, so the caller must supply them under those keys. After member
 * mapping, AfterMapContactForm prunes fields whose label starts with a dash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets;
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Forms;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Forms;
using ContactForm = RalvaNix.Domain.BakerySolutions.Forms.ContactForm;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
	public class ContactFormMappingProfile : Profile {
		public ContactFormMappingProfile() {
			CreateMap<ContactForm, ContactFormViewModel>()
				.ForMember(
					dst => dst.Api,
					opt => {
						opt.ResolveUsing((src, dst, mem, ctx) => {
							// The URL facade is not injected into the profile; it must be passed
							// with each mapping as Items["UrlFacade"].
							var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
							return urlFacade.GetBakerySolutionsContactFormApi();
						});
					})
				.ForMember(dst => dst.ComponentSettings, opt => { opt.ResolveUsing(src => new ComponentSettings { AnchorId = src.Name }); })
				.ForMember(
					dst => dst.AnalyticsTrackedFields,
					opt => {
						opt.ResolveUsing(
							(src, dst, mem, ctx) => {
								var tracking = new List<AnalyticsTrackedFieldViewModel>();

								// Only the first field whose lower-cased name contains "country"
								// is tracked. For example, a field named BillingCountry yields
								// FormFieldId "billingcountry". With no match the list is empty.
								if(src.Fields.Any(x => x.Name.ToLower().Contains("country"))) {
									var forCountry = src.Fields.First(x => x.Name.ToLower().Contains("country"));
									var country = new AnalyticsTrackedFieldViewModel {
										DataLayerParameter = "formCountry",
										FormFieldId = forCountry.Name.ToLower()
									};

									tracking.Add(country);
								}

								return tracking;
							});
					})
				.ForMember(
					dst => dst.Localization,
					opt => {
						opt.ResolveUsing(
							(src, dst, mem, ctx) => {
								var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
								return new Dictionary<string, string> {
									{ "contact/buttonSubmit", siteFacade.GetLocalizedString(src.SubmitButtonText) },
									{ "contact/sent/title", siteFacade.GetResourceString("BakerySolutions.Form.SentTitle") },
									{ "contact/sent/backToForm", siteFacade.GetResourceString("BakerySolutions.Form.BackToForm") }
								};
							});
					})
				.ForMember(
					dst => dst.ReCaptcha,
					opt => {
						opt.ResolveUsing(
							(src, dst, mem, ctx) => {
								var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
								// reCAPTCHA is enabled only when this setting holds a non-blank
								// site key.
								var siteKey = siteFacade.GetSettingsKey<string>("BakerySolutions_ReCaptcha_SiteKey");
								var model = new FormReCaptchaViewModel {
									ActionId = "formSubmit_BakerySolutionsContactForm",
									TokenParameterId = "reCaptchaToken",
									IsEnabled = !string.IsNullOrWhiteSpace(siteKey),
									ReCaptchaSiteKey = siteKey
								};

								return model;
							});
					})
				.ForMember(
					dst => dst.FormFields,
					opt => {
						opt.ResolveUsing(
							(src, dst, mem, ctx) => {
								// The order added here is the order in which the fields reach the
								// view model.
								var fields = new List<FormField>();

								fields.Add(src.FirstName);
								fields.Add(src.LastName);
								fields.Add(src.Company);
								fields.Add(src.Country);
								fields.Add(src.ZipCode);
								fields.Add(src.Email);
								fields.Add(src.Phone);
								fields.Add(src.Message);

								var gdprConsent = (Consent)ctx.Items["GdprConsent"];
								// A consent whose short description is exactly "-" leaves its
								// agreement field out of the form.
								if(gdprConsent.ShortDescription != "-") {
									fields.Add(src.GdprAgreement);
								}

								var newsletterConsent = (Consent)ctx.Items["NewsletterConsent"];
								if(newsletterConsent.ShortDescription != "-") {
									// This changes the source form's own newsletter field before
									// adding it, making it optional with no validation rules.
									src.NewsletterAgreement.IsRequired = false;
									src.NewsletterAgreement.ValidationRules = new List<ValidationRule>();
									fields.Add(src.NewsletterAgreement);
								}

								var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
								// Nested field mapping receives the same site facade and consents
								// through its own Items.
								var mapped = ctx.Mapper.Map<List<FormFieldModel>>(
									fields,
									opts => {
										opts.Items["SiteFacade"] = siteFacade;
										opts.Items["GdprConsent"] = gdprConsent;
										opts.Items["NewsletterConsent"] = newsletterConsent;
									});

								return fields;
							});
					})
				.AfterMap(AfterMapContactForm)
				.ForAllOtherMembers(opt => { opt.Ignore(); });
		}

		private void AfterMapContactForm(ContactForm src, ContactFormViewModel dst) {
			// The matches are copied to a list first so that removal does not alter FormFields
			// while the query is still reading it.
			var removeItems = dst.FormFields.Where(x => x.Label.StartsWith("-")).ToList();

			foreach(var removeItem in removeItems) {
				dst.FormFields.Remove(removeItem);
			}
		}
	}
}
