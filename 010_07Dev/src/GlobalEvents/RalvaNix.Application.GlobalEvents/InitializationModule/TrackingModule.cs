/*
 * Subscribes to CMS events when the module initializes and turns some of them into interaction
 * records: page-visit activities, catalogue PDF attachment downloads, catalogue media-library
 * requests, and submissions of three named forms. Each handler filters by a site setting or a site
 * name. It then builds a typed event object and passes it through CreateInteraction to an
 * interaction provider resolved from IoContainer. Form handlers first resolve a contact ID through
 * GetContactId. That method tries two consent-agreement GUIDs, then an email lookup, and finally
 * creates a new contact. Exceptions thrown inside the handlers' try blocks are written to the
 * event log and are not rethrown, so a tracking failure does not interrupt the form save, file
 * send or request that raised the event.
 */
using CMS;
using CMS.Activities;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DataProtection;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Internal;
using CMS.EventLog;
using CMS.Helpers;
using CMS.MediaLibrary;
using CMS.OnlineForms;
using CMS.SiteProvider;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Jalvetix.RouteTranslations;
using Jalvetix.RouteTranslations.Kentico;
using CMS.Core;
using CMS.Base;
using RalvaNix.Domain.Tracking;
using RalvaNix.Ioc;

[assembly: RegisterModule(typeof(RalvaNix.Application.GlobalEvents.InitializationModule.TrackingModule))]
namespace RalvaNix.Application.GlobalEvents.InitializationModule
{
    /// <summary>
    /// Registered through the assembly-level RegisterModule attribute above, so the CMS creates it
    /// and calls OnInit at startup.
    /// </summary>
    public class TrackingModule : Module
    {
        private const string PageVisitActivityType = "pagevisit";

        public TrackingModule() : base("Tracking", false) { }

        protected override void OnInit()
        {
            base.OnInit();

            // Handlers are attached once, during init. Page visits can arrive through both the
            // activity insert event and the log-service processed event, and both paths end in
            // CreatePageVisitInteraction.
            ActivityInfo.TYPEINFO.Events.Insert.After += OnActivityInsert;
            ActivityEvents.ActivityProcessedInLogService.Execute += OnActivityProcessedInLogService;
            AttachmentHandlerEvents.SendFile.Execute += OnSendFile;
            RequestEvents.Begin.Execute += OnRequestBegin;
            BizFormItemEvents.Insert.After += OnBizFormItemInsert;
        }

        private void OnSendFile(object sender, CMSEventArgs<AttachmentSendFileEventArgs> e)
        {
            try
            {
                // The setting is read for the attachment's site name on every file send, and the
                // handler returns early when it is off.
                var isHybrisFilesEnabled = SettingsKeyInfoProvider.GetBoolValue("zalrenex_hybrisFilesEnabled", e.Parameter.SiteName);
                if (!isHybrisFilesEnabled)
                {
                    return;
                }

                var outputAttachment = e.Parameter.Attachment;
                // Only attachments of one fixed site with a .pdf extension pass. ToLower makes
                // ".PDF" match as well.
                if (outputAttachment.SiteName != "Zalrenex"
                    || outputAttachment.Attachment.AttachmentExtension.ToLower() != ".pdf")
                {
                    return;
                }

                var contactId = ContactManagementContext.CurrentContactID;
                var multipart = e.Parameter.IsMultipart;
                var rangeRequest = e.Parameter.IsRangeRequest;
                // Range and multipart requests produce no interaction. Only whole-file live-site
                // responses for a known contact (ID above 0) whose attachment belongs to a
                // document are counted.
                if (e.Parameter.IsLiveSite
                    && !multipart
                    && !rangeRequest
                    && contactId > 0
                    && outputAttachment.Attachment != null
                    && outputAttachment.Attachment.AttachmentDocumentID > 0)
                {
                    // get attached catalogue
                    var parentNode = new TreeProvider().SelectSingleDocument(outputAttachment.Attachment.AttachmentDocumentID);
                    // SelectSingleDocument can return null, for example when the document is gone,
                    // and then nothing is logged.
                    if (parentNode != null)
                    {
                        var catalogueGuid = GetCatalogueAttachmentGuid(parentNode);
                        // An attachment counts only when its GUID equals the catalogue field of
                        // its owning document, so other PDFs on the same page are ignored.
                        if (catalogueGuid.HasValue && catalogueGuid.Value == outputAttachment.Attachment.AttachmentGUID) //trace only catalogues
                        {
                            // The referring page's path becomes the alias. It is empty when the
                            // request carries no referrer.
                            var alias = GetAliasFromUrlReferrer();
                            CreateCatalogueDownloadInteraction(contactId, outputAttachment.Attachment.AttachmentName, alias);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogProvider.LogException("TrackingModule", "OnSendFile", ex);
            }
        }

        private void OnActivityInsert(object sender, ObjectEventArgs e)
        {
            try
            {
                // The inserted object is cast to IActivityInfo, and the site setting is looked up
                // by site ID here rather than by site name.
                var activityInfo = (IActivityInfo)e.Object;

                var isHybrisActivitiesEnabled = SettingsKeyInfoProvider.GetBoolValue("zalrenex_hybrisActivitiesEnabled", activityInfo.ActivitySiteID);
                if (!isHybrisActivitiesEnabled)
                {
                    return;
                }

                if (activityInfo.ActivityType == PageVisitActivityType)
                {
                    CreatePageVisitInteraction(activityInfo);
                }
            }
            catch (Exception ex)
            {
                EventLogProvider.LogException("TrackingModule", "OnActivityInsert", ex);
            }
        }

        private void OnActivityProcessedInLogService(object sender, CMSEventArgs<IActivityInfo> e)
        {
            try
            {
                // This path repeats the insert handler's setting check and type filter for
                // activities reported by the log service.
                var isHybrisActivitiesEnabled = SettingsKeyInfoProvider.GetBoolValue("zalrenex_hybrisActivitiesEnabled", e.Parameter.ActivitySiteID);
                if (!isHybrisActivitiesEnabled)
                {
                    return;
                }

                if (e.Parameter.ActivityType == PageVisitActivityType)
                {
                    CreatePageVisitInteraction(e.Parameter);
                }
            }
            catch (Exception ex)
            {
                EventLogProvider.LogException("TrackingModule", "OnActivityProcessedInLogService", ex);
            }
        }

        private void OnBizFormItemInsert(object sender, BizFormItemEventArgs e)
        {
            try
            {
                var bizFormItem = e.Item;

                // Class names are compared in lower case. The three ifs test different names, so a
                // form item is handled by at most one branch.
                if (bizFormItem.BizFormClassName.ToLower() == "bizform.dorbebexcontactform")
                {
                    // Missing form fields fall back to an empty string, DateTime.MinValue or
                    // false, so the event object is always fully populated.
                    var eventData = new ContactFormEvent
                    {
                        FirstName = bizFormItem.GetStringValue("FirstName", string.Empty),
                        LastName = bizFormItem.GetStringValue("LastName", string.Empty),
                        Email = bizFormItem.GetStringValue("Email", string.Empty),
                        Subject = bizFormItem.GetStringValue("Subject", string.Empty),
                        Description = bizFormItem.GetStringValue("Description", string.Empty),
                        Language = bizFormItem.GetStringValue("Language", string.Empty),
                        Url = bizFormItem.GetStringValue("Url", string.Empty),
                        Birthday = bizFormItem.GetDateTimeValue("Birthday", DateTime.MinValue),
                        IsGdprConsentAgreed = bizFormItem.GetBooleanValue("IsAgreed", false),
                        IsMarketingConsentAgreed = bizFormItem.GetBooleanValue("IsMarketingAgreed", false)
                    };
                    // The Birthday DateTime converts to a nullable that always has a value. A
                    // contact created here therefore gets ContactBirthday set, even to
                    // DateTime.MinValue.
                    eventData.ContactId = GetContactId(
                        bizFormItem.GetGuidValue("Agreement", Guid.Empty),
                        bizFormItem.GetGuidValue("MarketingAgreement", Guid.Empty),
                        eventData.Email,
                        eventData.FirstName,
                        eventData.LastName,
                        eventData.Birthday);
                    // The interaction time is the form's insert time converted to UTC, not the
                    // moment this handler runs.
                    CreateInteraction(InteractionTypes.DorbebexContactForm, bizFormItem.FormInserted.ToUniversalTime(), eventData);
                }
                if (bizFormItem.BizFormClassName.ToLower() == "bizform.dorbebexfranchiseform")
                {
                    var eventData = new FranchiseFormEvent
                    {
                        FirstName = bizFormItem.GetStringValue("FirstName", string.Empty),
                        LastName = bizFormItem.GetStringValue("LastName", string.Empty),
                        Email = bizFormItem.GetStringValue("Email", string.Empty),
                        Subject = bizFormItem.GetStringValue("Subject", string.Empty),
                        Description = bizFormItem.GetStringValue("Description", string.Empty),
                        Language = bizFormItem.GetStringValue("Language", string.Empty),
                        Url = bizFormItem.GetStringValue("Url", string.Empty),
                        Birthday = bizFormItem.GetDateTimeValue("Birthday", DateTime.MinValue),
                        IsGdprConsentAgreed = bizFormItem.GetBooleanValue("IsAgreed", false),
                        IsMarketingConsentAgreed = bizFormItem.GetBooleanValue("IsMarketingAgreed", false)
                    };
                    eventData.ContactId = GetContactId(
                        bizFormItem.GetGuidValue("Agreement", Guid.Empty),
                        bizFormItem.GetGuidValue("MarketingAgreement", Guid.Empty),
                        eventData.Email,
                        eventData.FirstName,
                        eventData.LastName,
                        eventData.Birthday);
                    CreateInteraction(InteractionTypes.DorbebexFranchiseForm, bizFormItem.FormInserted.ToUniversalTime(), eventData);
                }
                if (bizFormItem.BizFormClassName.ToLower() == "bizform.dorbebexnewsletterform")
                {
                    var eventData = new NewsletterFormEvent
                    {
                        Email = bizFormItem.GetStringValue("Email", string.Empty),
                        Language = bizFormItem.GetStringValue("Language", string.Empty),
                        Url = bizFormItem.GetStringValue("Url", string.Empty),
                        IsGdprConsentAgreed = bizFormItem.GetBooleanValue("IsAgreed", false),
                        IsMarketingConsentAgreed = bizFormItem.GetBooleanValue("IsMarketingAgreed", false)
                    };
                    // The newsletter form has no name or birthday fields, so a contact created
                    // from it holds only the email.
                    eventData.ContactId = GetContactId(
                        bizFormItem.GetGuidValue("Agreement", Guid.Empty),
                        bizFormItem.GetGuidValue("MarketingAgreement", Guid.Empty),
                        eventData.Email,
                        null,
                        null,
                        null);
                    CreateInteraction(InteractionTypes.DorbebexNewsletterForm, bizFormItem.FormInserted.ToUniversalTime(), eventData);
                }
            }
            catch (Exception ex)
            {
                EventLogProvider.LogException("TrackingModule", "OnBizFormItemInsert", ex);
            }
        }

        /// <summary>
        /// Resolves the alias and product data in this order: the node ID, then route translations
        /// matched against the URL, then a page lookup by URL. A non-empty ActivityValue then
        /// overrides the alias.
        /// </summary>
        private void CreatePageVisitInteraction(IActivityInfo activityInfo)
        {
            var site = SiteInfoProvider.GetSiteInfo(activityInfo.ActivitySiteID);
            // Visits on one fixed site are never recorded.
            if (site.SiteName == "BakerySolutions")
                return;

            var pageVisitEvent = new PageVisitEvent
            {
                ContactId = activityInfo.ActivityContactID,
                TimeStampUtc = activityInfo.ActivityCreated.ToUniversalTime(),
                NodeId = activityInfo.ActivityNodeID,
                SiteId = activityInfo.ActivitySiteID,
                SiteName = site.SiteName,
                Culture = activityInfo.ActivityCulture,
                Url = activityInfo.ActivityURL
            };

            //first check from path (kentico documents)
            if (pageVisitEvent.NodeId > 0)
            {
                var document = new TreeProvider().SelectSingleNode(pageVisitEvent.NodeId, pageVisitEvent.Culture);
                // The alias is the first segment under the root. For example,
                // "/Products/Bread/Rye" splits into "", "Products", "Bread", "Rye", and Skip(1)
                // yields "/Products". A root path "/" yields "/".
                pageVisitEvent.Alias = "/" + document.NodeAliasPath.Split('/').Skip(1).FirstOrDefault();

                if (document.ClassName == "Zalrenex.Product")
                {
                    // The product's grandparent node is taken as its category. Its GUID is sent in
                    // uppercase hyphenated "D" form, or null when no grandparent exists.
                    var parent = document.Parent?.Parent;
                    pageVisitEvent.Product = document.GetStringValue("ProductCode", string.Empty);
                    pageVisitEvent.ProductCategory = parent?.NodeGUID.ToString("D").ToUpper();
                    pageVisitEvent.ProductCategoryHierarchy = "KENTICO";
                }
            }
            //if kentico document is not found, then check in aliases table
            else if (!string.IsNullOrWhiteSpace(pageVisitEvent.Url))
            {
                var routes = IoContainer.Resolve<ProductTranslationRepository>().GetRouteTranslations();
                // This is a substring match. The first route, in the order GetRouteTranslations
                // returns them, whose translated value appears anywhere in the URL supplies the
                // product code.
                if (routes.Any(x => pageVisitEvent.Url.Contains(x.TranslatedValue)))
                {
                    string code = routes.First(x => pageVisitEvent.Url.Contains(x.TranslatedValue)).RouteValue;
                    var productCategories = IoContainer.Resolve<RalvaNix.Domain.Services.Products.ProductCategoryService>().GetProductCategoriesByProductCode(code, pageVisitEvent.SiteId, pageVisitEvent.Culture);
                    // The top category is the one whose ParentId is 0. If none has that ParentId,
                    // ProductCategory stays null.
                    var topCategory = productCategories.FirstOrDefault(x => x.ParentId == 0);

                    pageVisitEvent.Product = code;
                    pageVisitEvent.ProductCategory = topCategory?.Guid.ToString("D").ToUpper();
                    pageVisitEvent.ProductCategoryHierarchy = "KENTICO";
                }
                else
                {
                    //if not found, then try to get page info from Url
                    var pageInfo = IoContainer.Resolve<RalvaNix.Domain.Services.Pages.PageInfoService>().GetPageInfoByUrl(pageVisitEvent.SiteId, pageVisitEvent.Culture, pageVisitEvent.Url);
                    // When the URL matches no page, NodeId and Alias stay unset and the visit is
                    // still recorded.
                    if (pageInfo != null)
                    {
                        pageVisitEvent.NodeId = pageInfo.NodeId;
                        pageVisitEvent.Alias = "/" + pageInfo.NodeAliasPath.Split('/').Skip(1).FirstOrDefault();
                    }
                }
            }

            // A non-empty ActivityValue replaces any alias found above. For example, "shop"
            // becomes "/shop".
            if (!string.IsNullOrEmpty(activityInfo.ActivityValue))
            {
                pageVisitEvent.Alias = "/" + activityInfo.ActivityValue;
            }

            // The activity's creation time in UTC is used both as the event's TimeStampUtc and as
            // the interaction's CreatedWhen.
            CreateInteraction(InteractionTypes.PageVisit, activityInfo.ActivityCreated.ToUniversalTime(), pageVisitEvent);
        }

        private void CreateCatalogueDownloadInteraction(int contactId, string documentName, string alias)
        {
            // Uses the current time rather than any event time. The event timestamp and
            // CreatedWhen come from two separate UtcNow reads.
            var catalogueEvent = new CatalogueDownloadEvent
            {
                ContactId = contactId,
                TimeStampUtc = DateTimeOffset.UtcNow,
                DocumentName = documentName,
                Alias = alias
            };

            CreateInteraction(InteractionTypes.CatalogueDownload, DateTime.UtcNow, catalogueEvent);
        }

        /// <summary>
        /// Wraps any event object in an Interaction. The provider is resolved from the container on
        /// each call, not cached.
        /// </summary>
        private void CreateInteraction(string type, DateTime createdWhen, object interactionEvent)
        {
            var interaction = new Interaction
            {
                CreatedWhen = createdWhen,
                InteractionType = type,
                InteractionEvent = interactionEvent
            };

            IoContainer.Resolve<Domain.Abstractions.Providers.Tracking.IInteractionProvider>().CreateInteraction(interaction);
        }

        private string GetPageVisitAlias(string url)
        {
            // The virtual path has its first part and query removed and is split on '/', with
            // empty segments dropped.
            var urlParts = URLHelper.RemoveQuery(URLHelper.RemoveFirstPart(URLHelper.GetVirtualPath(url), "/")).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            // No segments gives "intropage" and one segment gives "homepage". Otherwise the second
            // segment is returned, so segments a, b, c give "b".
            if (urlParts.Length == 0)
            {
                return "intropage";
            }

            if (urlParts.Length == 1)
            {
                return "homepage";
            }

            return urlParts[1];
        }

        /// <summary>
        /// Returns the catalogue file GUID stored on the document, or null for a null node or any
        /// other class. Two classes keep it in CatalogueFileLink, the third in CatalogueFile.
        /// </summary>
        private Guid? GetCatalogueAttachmentGuid(TreeNode catalogueNode)
        {
            if (catalogueNode == null)
            {
                return null;
            }

            if (catalogueNode.ClassName == "Zalrenex.Homepage" || catalogueNode.ClassName == "Zalrenex.BrandManifesto")
            {
                return (Guid?)catalogueNode.GetValue("CatalogueFileLink");
            }

            if (catalogueNode.ClassName == "Zalrenex.ProductNavigation")
            {
                return (Guid?)catalogueNode.GetValue("CatalogueFile");
            }

            return null;
        }

        /// <summary>
        /// Runs on every request. The site and contact checks come before the try block, so they
        /// return early without touching the request.
        /// </summary>
        private void OnRequestBegin(object sender, EventArgs e)
        {
            if (SiteContext.CurrentSiteName != "Zalrenex")
                return;
            var contactId = ContactManagementContext.CurrentContactID;
            if (contactId <= 0)
                return;

            try
            {
            var request = HttpContext.Current.Request;

            // For example, the path "/getmedia/0a1b2c3d-0000-1111-2222-333344445555/x.pdf"
            // matches, and group 2 captures the GUID. The prefix may appear anywhere in the path.
            var rx = new Regex(@"(\/getmedia\/)([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})");
            var match = rx.Match(request.Path);
            // A successful match has three groups (the whole match plus two captures), so the
            // count check passes whenever Success is true.
            if (match.Success && match.Groups.Count > 2)
            {
                var guid = ValidationHelper.GetGuid(match.Groups[2].Value, Guid.Empty);
                var media = MediaFileInfoProvider.GetMediaFileInfo(guid, SiteContext.CurrentSiteName);
                // Only media files whose FilePath starts with "Catalogues" are tracked. An unknown
                // GUID gives null and returns.
                if (media == null || !media.FilePath.StartsWith("Catalogues"))
                {
                    return; //trace only catalogues;
                }

                var alias = GetAliasFromUrlReferrer();
                // The document name is the file name plus its stored extension.
                var documentName = media.FileName + media.FileExtension;
                CreateCatalogueDownloadInteraction(contactId, documentName, alias);
            }
            }
            catch (Exception ex)
            {
                EventLogProvider.LogException("TrackingModule", "OnRequestBegin", ex);
            }
        }

        /// <summary>
        /// Returns the referrer's AbsolutePath, which excludes any query string. It returns an
        /// empty string when there is no HTTP context, request or referrer.
        /// </summary>
        private string GetAliasFromUrlReferrer()
        {
            if (HttpContext.Current == null || HttpContext.Current.Request == null)
            {
                return string.Empty;
            }

            return HttpContext.Current.Request.UrlReferrer?.AbsolutePath ?? string.Empty;
        }

        /// <summary>
        /// Resolution order: the GDPR agreement's contact, then the marketing agreement's contact,
        /// then an existing contact by email, otherwise a new contact. Guid.Empty or an unmatched
        /// GUID moves on to the next step.
        /// </summary>
        private int GetContactId(Guid? gdprAgreement, Guid? marketingAgreement, string email, string firstName, string lastName, DateTime? birthDate, string phone = null, string company = null)
        {
            if (gdprAgreement.HasValue && gdprAgreement.Value != Guid.Empty)
            {
                var consentAgreementInfo = ConsentAgreementInfoProvider.GetConsentAgreements()
                    .WhereEquals(nameof(ConsentAgreementInfo.ConsentAgreementGuid), gdprAgreement.Value)
                    .FirstOrDefault();

                if (consentAgreementInfo != null)
                {
                    return consentAgreementInfo.ConsentAgreementContactID;
                }
            }

            if (marketingAgreement.HasValue && marketingAgreement.Value != Guid.Empty)
            {
                var consentAgreementInfo = ConsentAgreementInfoProvider.GetConsentAgreements()
                    .WhereEquals(nameof(ConsentAgreementInfo.ConsentAgreementGuid), marketingAgreement.Value)
                    .FirstOrDefault();

                if (consentAgreementInfo != null)
                {
                    return consentAgreementInfo.ConsentAgreementContactID;
                }
            }

            // Phone and company are null for every caller shown, so they stay empty on created
            // contacts.
            var contact = ContactInfoProvider.GetContactInfo(email)
                    ?? CreateContact(firstName, lastName, email, birthDate, phone, company);

            return contact.ContactID;
        }

        /// <summary>
        /// Saves the new contact with SetContactInfo before returning it, so the caller can read
        /// the ContactID assigned on save.
        /// </summary>
        private ContactInfo CreateContact(string firstName, string lastName, string email, DateTime? birthDate, string phone, string company)
        {
            var contact = new ContactInfo()
            {
                ContactFirstName = firstName,
                ContactLastName = lastName,
                ContactEmail = email,
                ContactMobilePhone = phone,
                ContactCompanyName = company
            };
            if (birthDate.HasValue)
            {
                contact.ContactBirthday = birthDate.Value;
            }
            ContactInfoProvider.SetContactInfo(contact);
            return contact;
        }
    }
}
