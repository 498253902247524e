/*
 * Defines the AutoMapper profile that turns website tracking events into the payloads sent to the
 * marketing system. Page visits, catalogue downloads and campaign visits become flat interaction
 * records. Contact, franchise, newsletter and the two BakerySolutions forms each become a wrapping
 * event whose Contact is built from the same source object by a second map. All maps are
 * registered in the constructor, so the profile has to be added to a mapper configuration before
 * any of these pairs can be mapped. Each map sets only the members it lists and ignores every
 * other destination member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using RalvaNix.Domain.Tracking;
using RalvaNix.Hybris.Client.Dto.BakerySolutions;

namespace RalvaNix.Hybris.Client.Dto
{
    /// <summary>
    /// Holds one map per source and destination pair. Every map ends in ForAllOtherMembers(Ignore),
    /// so a destination member that is not named explicitly keeps its default value, and
    /// configuration validation does not report it as unmapped.
    /// </summary>
    public class HybrisMappingProfile : Profile
    {
        /// <summary>
        /// Fixed codes written into the outgoing records. Two of them, the catalogue download type
        /// and the BakerySolutions download type, hold the same string, so both kinds of download
        /// reach the receiver with one interaction type.
        /// </summary>
        private const string ContactOrigin = "Z_KENTICO";
        private const string CommunicationMedium = "WEB";
        private const string InteractionTypePageVisit = "CLICK_THROUGH";
        private const string InteractionTypeCatalogueDownload = "WEBSITE_DOWNLOAD";
        private const string InteractionTypeCampaign = "WEBSITE_VISIT";
        private const string InteractionTypeForm = "Z_WEBSITE_FORM";
        private const string InteractionTypeFormBakerySolutionsContact = "Z_WEB_CONTACTFORM";
        private const string InteractionTypeFormBakerySolutionsDownload = "WEBSITE_DOWNLOAD";
        private const string ItemOfInterestBakerySolutions = "BAKERYSOLUTIONS";
        private const string SourceSystemType = "FORM";
        private const string ProductOrigin = "SAP_ERP_MATNR";

        /// <summary>
        /// Zalrenex and BakerySolutions share the value 2000, so records from either site carry the
        /// same marketing area. Dorbebex uses 1000.
        /// </summary>
        private const int ZalrenexMarketingArea = 2000;
        private const int BakerySolutionsMarketingArea = 2000;
        private const int DorbebexMarketingArea = 1000;

        /// <summary>
        /// Site-name lookup used only by the page-visit map. Values are stored as strings because
        /// that resolver returns a string. The dictionary uses the default comparer, so keys are
        /// case-sensitive: "dorbebex" finds no entry and falls back to the Zalrenex value.
        /// </summary>
        private Dictionary<string, string> MarketingAreas = new Dictionary<string, string> { { "Zalrenex", ZalrenexMarketingArea.ToString() }, { "Dorbebex", DorbebexMarketingArea.ToString() }, { "BakerySolutions", BakerySolutionsMarketingArea.ToString() } };

        /// <summary>
        /// Registers every map once when the profile is built. Each form's ContactEvent map
        /// resolves Contact to the source event itself, so the source-to-Contact map for the same
        /// event type must also be registered here, or that nested mapping has no configuration.
        /// </summary>
        public HybrisMappingProfile()
        {
            // A page visit becomes a single interaction. The contact id is converted to a string,
            // and the type, medium and origin are fixed constants.
            CreateMap<PageVisitEvent, PageVisitInteraction>()
                .ForMember(dst => dst.InteractionContactOrigin, opt => opt.MapFrom(src => ContactOrigin))
                .ForMember(dst => dst.InteractionContactId, opt => opt.MapFrom(src => src.ContactId.ToString()))
                .ForMember(dst => dst.MarketingArea, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The site name chooses the marketing area. For example, "Dorbebex" gives
                    // "1000", "BakerySolutions" gives "2000", and any name not in the dictionary
                    // also gives "2000".
                    if (MarketingAreas.ContainsKey(src.SiteName))
                    {
                        return MarketingAreas[src.SiteName];
                    }
                    return ZalrenexMarketingArea.ToString();
                }))
                .ForMember(dst => dst.InteractionTimeStampUTC, opt => opt.MapFrom(src => src.TimeStampUtc))
                .ForMember(dst => dst.InteractionType, opt => opt.MapFrom(src => InteractionTypePageVisit))
                .ForMember(dst => dst.CommunicationMedium, opt => opt.MapFrom(src => CommunicationMedium))
                .ForMember(dst => dst.InteractionSourceDataURL, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.YY1_ALIAS_MIA, opt => opt.MapFrom(src => src.Alias))
                .AfterMap((src, dst) =>
                     {
                         // AfterMap runs after the member mappings. Product and category arrays
                         // are therefore built only here, since ForAllOtherMembers leaves them
                         // ignored and they would otherwise stay at their default.
                         int qty = 1;
                         // The product check uses IsNullOrEmpty, so a product of only spaces still
                         // produces an entry. The category check below uses IsNullOrWhiteSpace and
                         // skips such a value.
                         if (!string.IsNullOrEmpty(src.Product))
                         {
                             // Each visit counts as one piece of the product: quantity 1, unit
                             // "pc", origin SAP_ERP_MATNR.
                             var prod = new InteractionProduct()
                             {
                                 Product = src.Product,
                                 ProductOrigin = ProductOrigin,
                                 InteractionProductQuantity = qty,
                                 InteractionProductUnit = "pc"
                             };

                             // Replaces the array with one element instead of appending, so a
                             // visit carries at most one product.
                             dst.InteractionProducts = new InteractionProduct[] { prod };
                         }

                         if (!string.IsNullOrWhiteSpace(src.ProductCategory))
                         {
                             // Category and hierarchy are copied together. The hierarchy is taken
                             // as given even when it is empty, because only the category is
                             // checked.
                             var prodCat = new InteractionProductCategory();
                             prodCat.ProductCategory = src.ProductCategory;
                             prodCat.ProductCategoryHierarchy = src.ProductCategoryHierarchy;
                             dst.InteractionProductCategories = new InteractionProductCategory[] { prodCat };
                         }
                     })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Catalogue downloads always use the Zalrenex marketing area, whatever site raised
            // them, and carry the document name in a custom field.
            CreateMap<CatalogueDownloadEvent, CatalogueDownloadInteraction>()
                .ForMember(dst => dst.InteractionContactOrigin, opt => opt.MapFrom(src => ContactOrigin))
                .ForMember(dst => dst.InteractionContactId, opt => opt.MapFrom(src => src.ContactId.ToString()))
                .ForMember(dst => dst.MarketingArea, opt => opt.MapFrom(src => ZalrenexMarketingArea))
                .ForMember(dst => dst.InteractionTimeStampUTC, opt => opt.MapFrom(src => src.TimeStampUtc))
                .ForMember(dst => dst.InteractionType, opt => opt.MapFrom(src => InteractionTypeCatalogueDownload))
                .ForMember(dst => dst.CommunicationMedium, opt => opt.MapFrom(src => CommunicationMedium))
                .ForMember(dst => dst.YY1_ALIAS_MIA, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.YY1_DOCUMENT_MIA, opt => opt.MapFrom(src => src.DocumentName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Campaign visits also use the fixed Zalrenex area. Besides the shared fields they
            // copy language, channel, medium, content, format and country into the custom fields.
            CreateMap<CampaignEvent, CampaignInteraction>()
                .ForMember(dst => dst.InteractionContactOrigin, opt => opt.MapFrom(src => ContactOrigin))
                .ForMember(dst => dst.InteractionContactId, opt => opt.MapFrom(src => src.ContactId.ToString()))
                .ForMember(dst => dst.MarketingArea, opt => opt.MapFrom(src => ZalrenexMarketingArea))
                .ForMember(dst => dst.InteractionTimeStampUTC, opt => opt.MapFrom(src => src.TimeStampUtc))
                .ForMember(dst => dst.InteractionType, opt => opt.MapFrom(src => InteractionTypeCampaign))
                .ForMember(dst => dst.CommunicationMedium, opt => opt.MapFrom(src => CommunicationMedium))
                .ForMember(dst => dst.InteractionLanguage, opt => opt.MapFrom(src => src.Language))
                .ForMember(dst => dst.YY1_PAGES_NO_MIA, opt => opt.MapFrom(src => (decimal)src.VisitedPages))
                .ForMember(dst => dst.YY1_CHANNEL_MIA, opt => opt.MapFrom(src => src.Channel))
                .ForMember(dst => dst.YY1_MEDIUM_MIA, opt => opt.MapFrom(src => src.Medium))
                .ForMember(dst => dst.YY1_CONTENT_RANGE_MIA, opt => opt.MapFrom(src => src.ContentRange))
                .ForMember(dst => dst.YY1_CONTENT_MIA, opt => opt.MapFrom(src => src.Content))
                .ForMember(dst => dst.YY1_FORMAT_MIA, opt => opt.MapFrom(src => src.Format))
                .ForMember(dst => dst.YY1_Country_MIA, opt => opt.MapFrom(src => src.CountryCode))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The wrapping event gets only its Contact. Resolving to the source object hands the
            // whole ContactFormEvent to the ContactFormEvent-to-Contact map below.
            CreateMap<ContactFormEvent, ContactEvent>()
                .ForMember(dst => dst.Contact, opt => opt.ResolveUsing(src => src))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Builds the contact record from the form. Language is upper-cased and left null when
            // the form sent none, because of the null-conditional call.
            CreateMap<ContactFormEvent, Contact>()
                .ForMember(dst => dst.ContactID, opt => opt.ResolveUsing(src => src.ContactId.ToString()))
                .ForMember(dst => dst.ContactOrigin, opt => opt.UseValue(ContactOrigin))
                .ForMember(dst => dst.FirstName, opt => opt.MapFrom(src => src.FirstName))
                .ForMember(dst => dst.LastName, opt => opt.MapFrom(src => src.LastName))
                .ForMember(dst => dst.EmailAddress, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.BirthDate, opt => opt.ResolveUsing(src => src.Birthday.ToString("yyyy-MM-dd")))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Language?.ToUpper()))
                .ForMember(dst => dst.MarketingPermissions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Without consent the resolver yields null, so no permission entries are
                    // produced for this contact.
                    if(!src.IsMarketingConsentAgreed) { return null; }

                    // With consent, one email permission is created per element of this array,
                    // four in all: one with a null communication category and one each for the
                    // codes "4", "8" and "7". All four use the contact's email as permission id
                    // and the Dorbebex marketing area.
                    return new string[] { null, "4", "8", "7" }
                    .Select(x => new ContactMarketingPermission
                        {
                            CommunicationMedium = "EMAIL",
                            IsConfirmationRequired = false,
                            ContactPermissionID = src.Email,
                            ContactPermissionOrigin = "EMAIL",
                            ContactPermission = "Y",
                            MarketingArea = DorbebexMarketingArea,
                            CommunicationCategory = x
                        }).ToList();
                }))
                .ForMember(dst => dst.Interactions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    new List<ContactInteraction>
                    {
                        new ContactInteraction
                        {
                            // The contact always receives exactly one form interaction, with the
                            // form subject and description as content and the page URL as source.
                            CommunicationMedium = CommunicationMedium,
                            InteractionType = InteractionTypeForm,
                            MarketingArea = DorbebexMarketingArea,
                            InteractionContentSubject = src.Subject,
                            InteractionContent = src.Description,
                            InteractionSourceDataURL = src.Url,
                            SourceSystemType = SourceSystemType,
                            SourceSystem = "Dorbebex Contact Form"
                        }
                    }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Same two-step pattern as the contact form. The Contact is resolved from the
            // franchise event and mapped by the FranchiseFormEvent-to-Contact map below.
            CreateMap<FranchiseFormEvent, ContactEvent>()
                .ForMember(dst => dst.Contact, opt => opt.ResolveUsing(src => src))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Matches the contact-form map field for field. The only difference is the
            // SourceSystem text on the interaction, which tells franchise submissions apart.
            CreateMap<FranchiseFormEvent, Contact>()
                .ForMember(dst => dst.ContactID, opt => opt.ResolveUsing(src => src.ContactId.ToString()))
                .ForMember(dst => dst.ContactOrigin, opt => opt.UseValue(ContactOrigin))
                .ForMember(dst => dst.FirstName, opt => opt.MapFrom(src => src.FirstName))
                .ForMember(dst => dst.LastName, opt => opt.MapFrom(src => src.LastName))
                .ForMember(dst => dst.EmailAddress, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.BirthDate, opt => opt.ResolveUsing(src => src.Birthday.ToString("yyyy-MM-dd")))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Language?.ToUpper()))
                .ForMember(dst => dst.MarketingPermissions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // As for the contact form, the permission list exists only when consent was
                    // given, and then holds the same four categories.
                    if (!src.IsMarketingConsentAgreed) { return null; }

                    return new string[] { null, "4", "8", "7" }
                    .Select(x => new ContactMarketingPermission
                    {
                        CommunicationMedium = "EMAIL",
                        IsConfirmationRequired = false,
                        ContactPermissionID = src.Email,
                        ContactPermissionOrigin = "EMAIL",
                        ContactPermission = "Y",
                        MarketingArea = DorbebexMarketingArea,
                        CommunicationCategory = x
                    }).ToList();
                }))
                .ForMember(dst => dst.Interactions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    new List<ContactInteraction>
                    {
                        new ContactInteraction
                        {
                            // A single interaction per submission, marked with the franchise form
                            // as its source system.
                            CommunicationMedium = CommunicationMedium,
                            InteractionType = InteractionTypeForm,
                            MarketingArea = DorbebexMarketingArea,
                            InteractionContentSubject = src.Subject,
                            InteractionContent = src.Description,
                            InteractionSourceDataURL = src.Url,
                            SourceSystemType = SourceSystemType,
                            SourceSystem = "Dorbebex Franchise Form"
                        }
                    }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The newsletter wrapper follows the same pattern. Its Contact comes from the
            // NewsletterFormEvent-to-Contact map below.
            CreateMap<NewsletterFormEvent, ContactEvent>()
                .ForMember(dst => dst.Contact, opt => opt.ResolveUsing(src => src))
                .ForAllOtherMembers(opt => opt.Ignore());

            // A newsletter signup sends names and birth date as empty strings rather than mapping
            // them. Only email, language and contact id come from the event.
            CreateMap<NewsletterFormEvent, Contact>()
                .ForMember(dst => dst.ContactID, opt => opt.ResolveUsing(src => src.ContactId.ToString()))
                .ForMember(dst => dst.ContactOrigin, opt => opt.UseValue(ContactOrigin))
                .ForMember(dst => dst.FirstName, opt => opt.UseValue(string.Empty))
                .ForMember(dst => dst.LastName, opt => opt.UseValue(string.Empty))
                .ForMember(dst => dst.EmailAddress, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.BirthDate, opt => opt.UseValue(string.Empty))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Language?.ToUpper()))
                .ForMember(dst => dst.MarketingPermissions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Permissions depend on the consent flag in the same way as the other Dorbebex
                    // forms.
                    if (!src.IsMarketingConsentAgreed) { return null; }

                    return new string[] { null, "4", "8", "7" }
                    .Select(x => new ContactMarketingPermission
                    {
                        CommunicationMedium = "EMAIL",
                        IsConfirmationRequired = false,
                        ContactPermissionID = src.Email,
                        ContactPermissionOrigin = "EMAIL",
                        ContactPermission = "Y",
                        MarketingArea = DorbebexMarketingArea,
                        CommunicationCategory = x
                    }).ToList();
                }))
                .ForMember(dst => dst.Interactions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    new List<ContactInteraction>
                    {
                        new ContactInteraction
                        {
                            // Subject and content are empty strings here. Only the URL and the
                            // fixed source labels describe the signup.
                            CommunicationMedium = CommunicationMedium,
                            InteractionType = InteractionTypeForm,
                            MarketingArea = DorbebexMarketingArea,
                            InteractionContentSubject = string.Empty,
                            InteractionContent = string.Empty,
                            InteractionSourceDataURL = src.Url,
                            SourceSystemType = SourceSystemType,
                            SourceSystem = "Dorbebex Newsletter Form"
                        }
                    }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The BakerySolutions wrapper maps into the separate BakerySolutions DTO types. It
            // resolves Contact to the source event so that the map below builds it.
            CreateMap<ContactFormEventBakerySolutions, BakerySolutions.ContactEvent>()
             .ForMember(dst => dst.Contact, opt => opt.ResolveUsing(src => src))
             .ForAllOtherMembers(opt => opt.Ignore());

            // Unlike the Dorbebex forms, this contact also carries phone, country, postal code and
            // two segment fields, and it has no birth date.
            CreateMap<ContactFormEventBakerySolutions, BakerySolutions.Contact>()
             .ForMember(dst => dst.ContactID, opt => opt.ResolveUsing(src => src.ContactId.ToString()))
             .ForMember(dst => dst.ContactOrigin, opt => opt.UseValue(ContactOrigin))
             .ForMember(dst => dst.FirstName, opt => opt.MapFrom(src => src.FirstName))
             .ForMember(dst => dst.LastName, opt => opt.MapFrom(src => src.LastName))
             .ForMember(dst => dst.EmailAddress, opt => opt.MapFrom(src => src.Email))
             .ForMember(dst => dst.MobileNumber, opt => opt.MapFrom(src => src.Phone))
             .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Culture.Contains('-') ? src.Culture.Split('-')[0].ToUpper() : src.Culture))
             .ForMember(dst => dst.Country, opt => opt.MapFrom(src => src.Country.ToUpper()))
             .ForMember(dst => dst.ContactPostalCode, opt => opt.MapFrom(src => src.ZipCode))
             .ForMember(dst => dst.YY1_Segment_L1_BP_ENH, opt => opt.MapFrom(src => src.SapSegmentL1))
             .ForMember(dst => dst.YY1_Segment_L2_BP_ENH, opt => opt.MapFrom(src => src.SapSegmentL2))
             .ForMember(dst => dst.MarketingPermissions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
             {
                 // Consent is taken from the newsletter agreement id rather than a flag. An empty
                 // Guid means no agreement, and no permission is sent.
                 if(src.NewsletterAgreement == Guid.Empty)
                 {
                     return null;
                 }

                 // With an agreement, exactly one email permission is created, stamped with the
                 // event's creation time.
                 return new List<BakerySolutions.ContactMarketingPermission>
                 {
                     new BakerySolutions.ContactMarketingPermission
                     {
                         CommunicationMedium = "EMAIL",
                         IsConfirmationRequired = false,
                         ContactPermissionID = src.Email,
                         ContactPermissionOrigin = "EMAIL",
                         ContactPermission = "Y",
                         MarketingArea = BakerySolutionsMarketingArea,
                         PermissionUTCDateTime = src.CreatedWhen.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss")
                     }
                 };
             }))
             .ForMember(dst => dst.Interactions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
             {
                 // Each BakerySolutions interaction lists one item of interest, the
                 // BAKERYSOLUTIONS code.
                 var item = new BakerySolutions.InteractionInterest { ItemOfInterest = ItemOfInterestBakerySolutions };
                 return new List<BakerySolutions.ContactInteraction>

                    {
                        new BakerySolutions.ContactInteraction
                        {
                            // The form's display name fills both the source object and its
                            // additional id. The campaign id and message are copied from the
                            // event.
                            CommunicationMedium = CommunicationMedium,
                            InteractionType = InteractionTypeFormBakerySolutionsContact,
                            InteractionTimeStampUTC = src.CreatedWhen.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss"),
                            MarketingArea = BakerySolutionsMarketingArea,
                            CampaignID = src.CampaignID,
                            InteractionSourceObjectType = SourceSystemType,
                            InteractionSourceObject = src.FormDisplayName,
                            InteractionSourceObjectAddlID = src.FormDisplayName,
                            InteractionContent = src.Message,
                            InteractionInterests = new List<InteractionInterest>{ item }
                        }
                };
             }))
             .ForAllOtherMembers(opt => opt.Ignore());

            // Catalogue downloads on BakerySolutions use the download-specific wrapper and contact
            // types. Contact is resolved from the source event as in the other wrappers.
            CreateMap<DownloadCatalogueEventBakerySolutions, ContactEventDownloadCatalogue>()
                        .ForMember(dst => dst.Contact, opt => opt.ResolveUsing(src => src))
                        .ForAllOtherMembers(opt => opt.Ignore());

            // A download contact has no names or phone. Both language and country are derived from
            // the culture string.
            CreateMap<DownloadCatalogueEventBakerySolutions, ContactDownloadCatalogue>()
             .ForMember(dst => dst.ContactID, opt => opt.ResolveUsing(src => src.ContactId.ToString()))
             .ForMember(dst => dst.ContactOrigin, opt => opt.UseValue(ContactOrigin))
             .ForMember(dst => dst.EmailAddress, opt => opt.MapFrom(src => src.Email))
             .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Culture.Contains('-') ? src.Culture.Split('-')[0].ToUpper() : src.Culture))
             .ForMember(dst => dst.Country, opt => opt.ResolveUsing(src => src.Culture.Contains('-') ? src.Culture.Split('-')[1].ToUpper() : src.Culture))
             .ForMember(dst => dst.YY1_Segment_L1_BP_ENH, opt => opt.MapFrom(src => src.SapSegmentL1))
             .ForMember(dst => dst.YY1_Segment_L2_BP_ENH, opt => opt.MapFrom(src => src.SapSegmentL2))
             .ForMember(dst => dst.MarketingPermissions, opt => opt.UseValue((List<ContactMarketingPermission>) null))
             .ForMember(dst => dst.Interactions, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
             {
                 // Builds the same single item of interest as the contact form, so downloads and
                 // contact requests list the same interest.
                 var item = new BakerySolutions.InteractionInterest { ItemOfInterest = ItemOfInterestBakerySolutions };
                 return new List<BakerySolutions.ContactInteraction>

                    {
                        new BakerySolutions.ContactInteraction
                        {
                            // The interaction matches the contact-form one except for the download
                            // type and the empty content, since a download has no message.
                            CommunicationMedium = CommunicationMedium,
                            InteractionType = InteractionTypeFormBakerySolutionsDownload,
                            InteractionTimeStampUTC = src.CreatedWhen.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss"),
                            MarketingArea = BakerySolutionsMarketingArea,
                            CampaignID = src.CampaignID,
                            InteractionSourceObjectType = SourceSystemType,
                            InteractionSourceObject = src.FormDisplayName,
                            InteractionSourceObjectAddlID = src.FormDisplayName,
                            InteractionContent = string.Empty,
                            InteractionInterests = new List<InteractionInterest>{ item }
                        }
                };
             }))
             .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
