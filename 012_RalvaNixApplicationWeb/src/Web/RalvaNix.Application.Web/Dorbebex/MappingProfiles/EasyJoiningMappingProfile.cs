/*
 * Maps an EasyJoining to its view model, copying the title and carrying the three steps into Coin1
 * to Coin3 by position; every other destination member is ignored.
 */
using AutoMapper;



using RalvaNix.Domain.EasyJoinings;

using RalvaNix.Application.Models.EasyJoinings;

using RalvaNix.Application.Web.Facades;


namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class EasyJoiningMappingProfile : Profile
    {

        public EasyJoiningMappingProfile()
        {

            CreateMap<EasyJoining, EasyJoiningModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Coin1, opt => opt.MapFrom(src => src.Step1))
                .ForMember(dst => dst.Coin2, opt => opt.MapFrom(src => src.Step2))
                .ForMember(dst => dst.Coin3, opt => opt.MapFrom(src => src.Step3))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
