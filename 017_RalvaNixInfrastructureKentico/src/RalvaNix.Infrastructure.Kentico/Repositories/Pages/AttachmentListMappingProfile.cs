using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using static RalvaNix.Infrastructure.Kentico.Repositories.MappingExtensions;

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
            MapBaseFields(CreateMap<AttachmentList, Domain.RalvaNix.Pages.AttachmentList>())
                .ForAllOtherMembers(opt => { opt.Ignore(); } );

            // Domain model -> Page
            MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.AttachmentList, AttachmentList>())
                .ForAllOtherMembers(opt => { opt.Ignore(); } );
        }
    }
}
