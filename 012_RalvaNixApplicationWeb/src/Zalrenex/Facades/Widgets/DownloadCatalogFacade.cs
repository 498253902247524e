/*
 * Backs the download-catalog widget in two steps. Rendering builds a view model from the
 * "DownloadFormZalrenex" form, maps its fields with AutoMapper and passes the component identifier
 * so field IDs can differ between widgets on one page. Submission strips those postfixes from the
 * posted keys, stores the values as a general form item and asks the download catalog service to
 * email the chosen catalog. Submission catches every exception, logs it, and returns a failure
 * flag with a localized error message instead of throwing.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.DownloadCatalog;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Zalrenex.Services;

using RalvaNix.Domain.Abstractions.Providers;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades.Widgets
{
	public class DownloadCatalogFacade
	{
		private readonly FormService<Form> formService;
		private readonly SiteFacade siteFacade;
		private readonly IMapper mapper;
		private readonly GeneralFormItemService generalFormItemService;
		private readonly UrlFacade urlFacade;
		private readonly DownloadCatalogService downloadCatalogService;
		private readonly ILogger logger;

		public DownloadCatalogFacade(FormService<Form> formService, SiteFacade siteFacade, IMapper mapper, GeneralFormItemService generalFormItemService, UrlFacade urlFacade, DownloadCatalogService downloadCatalogService, ILogger logger)
		{
			this.formService = formService;
			this.siteFacade = siteFacade;
			this.mapper = mapper;
			this.generalFormItemService = generalFormItemService;
			this.urlFacade = urlFacade;
			this.downloadCatalogService = downloadCatalogService;
			this.logger = logger;
		}

		public DownloadCatalogViewModel GetDownloadCatalogViewModel(string formTitle, string formSubTitle, string backgroundTheme, Guid catalogFileGuid, Guid componentIdentifier)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();

			// The form is loaded again by this same name in CreateFormItemFromRequestContent when
			// a submission arrives.
			var form = formService.GetForm("DownloadFormZalrenex", siteId, culture);

			var downloadCatalogViewModel = new DownloadCatalogViewModel()
			{
				ComponentSettings = new ComponentSettings()
				{
					AnchorId = "downloadCatalogue"
				},
				Localization = new Dictionary<string, string>
				{
					{"downloadCatalogue/button/download", siteFacade.GetResourceString("Zalrenex.DownloadCatalogue.Button.Download")},
					{"downloadCatalogue/modal/close", siteFacade.GetResourceString("Zalrenex.DownloadCatalogue.Modal.Close")},
					{"downloadCatalogue/form/submit", siteFacade.GetLocalizedString(form.SubmitButtonText)}
				},
				Api = urlFacade.GetDownloadCatalogApi(),
				Background = backgroundTheme,
				Title = formTitle,
				Text = formSubTitle,
				Catalogue = catalogFileGuid,
				FormFields = UpdateFormFieldViewModels(mapper.Map<IEnumerable<Donuts.Models.Forms.FormFieldViewModel>>(form.Fields, opts =>
				{
					// These items go to the field mapping configuration. SiteFacade is always set,
					// but the postfix is set only for a non-empty component identifier.
					opts.Items["SiteFacade"] = siteFacade;
					if (componentIdentifier != Guid.Empty)
					{
						opts.Items["FormFieldIDPostfix"] = componentIdentifier.ToString();
					}
				}))
			};

			return downloadCatalogViewModel;
		}

		public (bool success, string message) SubmitForm(Dictionary<string, object> values)
		{
			try
			{
				var siteId = siteFacade.GetCurrentSiteId();
				var culture = siteFacade.GetCurrentCulture();

				//Removes postfix added to id to make field name unique for multiple DownloadCatalog widgets on same page
				//For example field "CatalogueName" => "CatalogueName__ba795193-c481-47cb-a7c7-e0b4a679234a"
				values = RemovePostfixFromFieldNames(values);

				// The submission is stored before the email is sent, so if sending throws, the
				// item has already been created while the caller receives false.
				var form = CreateFormItemFromRequestContent(values, siteId, culture);

				SendCatalogEmail(values, siteId, culture);

				// The success message is the form's display text, localized through the site
				// facade.
				return (true, siteFacade.GetLocalizedString(form.DisplayText));
			}
			catch (Exception e)
			{
				// Every failure ends here, including missing or malformed posted values.
				logger.LogException(nameof(DownloadCatalogFacade), e);
				return (false, siteFacade.GetResourceString("Zalrenex.DownloadCatalogue.ErrorCode"));
			}
		}

		private IEnumerable<Donuts.Models.Forms.FormFieldViewModel> UpdateFormFieldViewModels(IEnumerable<Donuts.Models.Forms.FormFieldViewModel> formFields)
		{
			if (formFields is null)
			{
				return null;
			}

			// Replace radiobutton with checkbox for correct rendering
			foreach (Donuts.Models.Forms.FormFieldViewModel gdprFormField in formFields?.Where(i => i.Id.StartsWith("GDPRAgreement")))
			{
				// Fields whose ID starts with "GDPRAgreement" are changed in place, and their
				// label is HTML-decoded so an entity such as "&amp;" shows as "&".
				gdprFormField.Type = "checkbox-single";
				gdprFormField.Label = HttpUtility.HtmlDecode(gdprFormField.Label);
			}

			return formFields;
		}

		/// <summary>
		/// parsing content from the form and creating generalFormItem in database
		/// </summary>
		/// <param name="values">content of the submitted form</param>
		private Form CreateFormItemFromRequestContent(Dictionary<string,object> values, int siteId, string culture)
		{
			var form = formService.GetForm("DownloadFormZalrenex", siteId, culture);

			// The item is tagged with the form's name. FillItem then copies the posted values into
			// it using the form's fields, and Create saves it for the site and culture.
			var generalFormItem = new GeneralFormItem() { FormName = form.Name };

			generalFormItemService.FillItem(generalFormItem, form, values, false);
			generalFormItemService.Create(generalFormItem, siteId, culture);

			return form;
		}

		private void SendCatalogEmail(Dictionary<string,object> values, int siteId, string culture)
		{
			string catalogueKey = nameof(DownloadCatalogViewModel.Catalogue);
			// The key is the property name with its first letter lowercased, so "Catalogue"
			// becomes "catalogue". A missing key, a non-string value or text that is not a GUID
			// throws, which SubmitForm turns into a false result.
			var catalogueID = new Guid((string)values[char.ToLowerInvariant(catalogueKey[0]) + catalogueKey.Substring(1)]);

			// These keys keep their exact casing, so after postfix removal the posted names must
			// be "Email" and "CompanyName".
			var userEmail = (string)values["Email"];

			var companyName = (string)values["CompanyName"];

			//send email to the user
			downloadCatalogService.SendEmail(catalogueID, userEmail, companyName, siteId, culture);
		}

		/// <summary>
		/// Removes substring that comes after two underscores in form field name.
		/// </summary>
		/// <param name="values">Collection of post data</param>
		/// <returns>Returns post data collection with formated keys</returns>
		private Dictionary<string,object> RemovePostfixFromFieldNames(IDictionary<string,object> values)
		{
			var resultValues = new Dictionary<string, object>();
			foreach(var value in values)
			{
				// Only the text before the first "__" is kept, so "Email__abc" becomes "Email" and
				// a key without "__" stays as it is. If two keys reduce to the same name, the
				// later value in enumeration order overwrites the earlier one.
				resultValues[value.Key.Split(new[] { "__" }, StringSplitOptions.None)[0]] = value.Value;
			}

			return resultValues;
		}
	}
}
