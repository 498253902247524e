/*
 * Registers a one-way AutoMapper map from the CMS EasyJoining page type to the domain EasyJoining,
 * copying the base fields and Step1 through Step3 by name; every other destination member is
 * ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class EasyJoiningMappingProfile : Profile
    {
        public EasyJoiningMappingProfile()
        {
            CreateMap<EasyJoining, Domain.EasyJoinings.EasyJoining>()
                .MapBaseFields()
                .ForMember(dst => dst.Step1, opt => opt.MapFrom(src => src.Step1))
                .ForMember(dst => dst.Step2, opt => opt.MapFrom(src => src.Step2))
                .ForMember(dst => dst.Step3, opt => opt.MapFrom(src => src.Step3))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
