using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// AutoMapper mapping profile for Kentico.Repositories.RalvaNix.Pages.AttachmentList.AttachmentList.
    /// </summary>
    public class AttachmentListMappingProfile : Profile
    {
        /// <summary>
        /// Mapping profile for Kentico.Repositories.RalvaNix.Pages.AttachmentList.AttachmentList.
        /// </summary>
        public AttachmentListMappingProfile()
        {
            // Page -> Domain model
            MappingExtensions.MapBaseFields(CreateMap<AttachmentList, Domain.RalvaNix.Pages.AttachmentList>())
                .ForAllOtherMembers(opt => { opt.Ignore(); } );

            // Domain model -> Page
            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.AttachmentList, AttachmentList>())
                .ForAllOtherMembers(opt => { opt.Ignore(); } );
        }
    }
}
