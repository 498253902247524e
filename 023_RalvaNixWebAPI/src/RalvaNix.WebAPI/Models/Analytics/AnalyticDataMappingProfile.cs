/*
 * Maps AnalyticData to AnalyticDataResponse, copying the contact id, country and language and
 * fixing Event to general_data.
 */
using AutoMapper;
using RalvaNix.Domain.Analytics;

namespace RalvaNix.WebAPI.Models.Analytics
{
    public class AnalyticDataMappingProfile : Profile
    {
        public AnalyticDataMappingProfile()
        {
            CreateMap<AnalyticData, AnalyticDataResponse>()
                    .ForMember(dst => dst.ContactId, opt => opt.MapFrom(src => src.ContactId))
                    .ForMember(dst => dst.Country, opt => opt.MapFrom(src => src.Country))
                    .ForMember(dst => dst.Language, opt => opt.MapFrom(src => src.Language))
                    .ForMember(dst => dst.Event, opt => opt.UseValue("general_data"))
                    .ForAllOtherMembers(src => src.Ignore());
        }


    }

    public class AnalyticDataResponse
    {
        public int? ContactId { get; set; }
        public string Country { get; set; }
        public string Language { get; set; }
        public string Event { get; set; }
    }
}
