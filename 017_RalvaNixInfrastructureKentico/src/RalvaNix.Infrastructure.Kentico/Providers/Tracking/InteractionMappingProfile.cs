/*
 * Defines the AutoMapper maps between Kentico's InteractionInfo record and the domain Interaction.
 * Reading copies the four stored columns, then picks a concrete event class from InteractionType
 * and deserializes the JSON in InteractionData into it. Writing copies the columns back and
 * replaces InteractionData with the serialized event. InteractionProvider relies on both
 * directions when it saves and loads interactions.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Tracking
{
    using AutoMapper;

    using global::RalvaNix.Domain.Tracking;

    using Newtonsoft.Json;

    public class InteractionMappingProfile : Profile
    {
        public InteractionMappingProfile()
        {
            // Id comes from InteractionID; the other three members have the same names on both
            // sides.
            this.CreateMap<InteractionInfo, Interaction>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.InteractionID))
                .ForMember(dst => dst.CreatedWhen, opt => opt.MapFrom(src => src.CreatedWhen))
                .ForMember(dst => dst.InteractionType, opt => opt.MapFrom(src => src.InteractionType))
                .ForMember(dst => dst.InteractionData, opt => opt.MapFrom(src => src.InteractionData))
                .AfterMap(
                    (src, dst) =>
                    {
                        // Runs after the member maps, so InteractionData already holds the stored
                        // JSON. Each branch returns once a type matches, so at most one
                        // deserialization happens.
                        if (dst.InteractionType == InteractionTypes.PageVisit)
                        {
                            // For example, an InteractionType equal to PageVisit turns the JSON
                            // into a PageVisitEvent.
                            dst.InteractionEvent = JsonConvert.DeserializeObject<PageVisitEvent>(dst.InteractionData);
                            return;
                        }

                        if (dst.InteractionType == InteractionTypes.CatalogueDownload)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<CatalogueDownloadEvent>(
                                dst.InteractionData);
                            return;
                        }

                        // Campaign rows, such as those built by GenerateCampaignInteractions and
                        // then saved, come back as CampaignEvent.
                        if (dst.InteractionType == InteractionTypes.Campaign)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<CampaignEvent>(dst.InteractionData);
                            return;
                        }

                        if (dst.InteractionType == InteractionTypes.DorbebexContactForm)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<ContactFormEvent>(
                                dst.InteractionData);
                            return;
                        }

                        if (dst.InteractionType == InteractionTypes.DorbebexFranchiseForm)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<FranchiseFormEvent>(
                                dst.InteractionData);
                            return;
                        }

                        if (dst.InteractionType == InteractionTypes.DorbebexNewsletterForm)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<NewsletterFormEvent>(
                                dst.InteractionData);
                            return;
                        }

                        // The BakerySolutions contact form uses its own event class, separate from
                        // the Dorbebex ContactFormEvent.
                        if (dst.InteractionType == InteractionTypes.BakerySolutionsContactForm)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<ContactFormEventBakerySolutions>(
                                dst.InteractionData);
                            return;
                        }

                        if (dst.InteractionType == InteractionTypes.BakerySolutionsDownloadCatalogue)
                        {
                            dst.InteractionEvent = JsonConvert.DeserializeObject<
                                DownloadCatalogueEventBakerySolutions>(dst.InteractionData);
                            // Any type not matched by these branches leaves InteractionEvent
                            // unset, so a new interaction type needs its own branch here.
                            return;
                        }
                    });

            // Reverse map used before saving; InteractionID takes the domain Id.
            this.CreateMap<Interaction, InteractionInfo>()
                .ForMember(dst => dst.InteractionID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.CreatedWhen, opt => opt.MapFrom(src => src.CreatedWhen))
                .ForMember(dst => dst.InteractionType, opt => opt.MapFrom(src => src.InteractionType))
                .ForMember(dst => dst.InteractionData, opt => opt.MapFrom(src => src.InteractionData))
                .AfterMap((src, dst) =>
                  {
                      // Runs after the member maps and overwrites the InteractionData copied
                      // above, so the serialized event object, not the domain string, is what gets
                      // stored. A null event is written as the JSON text null.
                      dst.InteractionData = JsonConvert.SerializeObject(src.InteractionEvent);
                  });
        }
    }
}
