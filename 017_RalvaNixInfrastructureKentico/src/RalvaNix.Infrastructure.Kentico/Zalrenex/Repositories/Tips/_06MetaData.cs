/*
 * Maps the Tip page type to the domain Tip and back with AutoMapper. It copies the base fields
 * through MapBaseFields or MapTreeNodeBaseFields, plus Description, and ignores every other
 * destination member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Tips;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Tips
{
    public class TipMappingProfile : Profile
    {
        public TipMappingProfile()
        {
            CreateMap<Tip, Domain.Zalrenex.Tips.Tip>()
                  .MapBaseFields()
                  .ForMember(dst => dst.Description, opt => {
                      opt.MapFrom(src => src.Description);
                  })
                  .ForAllOtherMembers(opt => {
                      opt.Ignore();
                  });

            CreateMap<Domain.Zalrenex.Tips.Tip, Tip>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Description, opt => {
                    opt.MapFrom(src => src.Description);
                })
                .ForAllOtherMembers(opt => {
                    opt.Ignore();
                });
        }
    }
}
