/*
 * Defines two-way maps between the CMS FootNote page type and the domain FootNote. Base fields go
 * through MapBaseFields or MapTreeNodeBaseFields depending on direction, Description is copied as
 * is, and every other member is ignored.
 */
using AutoMapper;

using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

using RalvaNix.Domain.Zalrenex.FootNotes;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.FootNotes
{
    public class FootNoteMappingPofile : Profile
    {
        public FootNoteMappingPofile()
        {
            // Convert from CMS Object to .NET object
            CreateMap<Zalrenex::FootNote, FootNote>()
                .MapBaseFields()
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Convert from .NET object to CMS Object
            CreateMap<FootNote, Zalrenex::FootNote>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;
        }
    }
}
