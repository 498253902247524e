using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.MediaLibrary;
using RalvaNix.Domain.Attachments;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// AutoMapper mapping profile for Kentico.Repositories.RalvaNix.Pages.AttachmentListItem.AttachmentListItem.
    /// </summary>
    public class AttachmentListItemMappingProfile : Profile
    {
        /// <summary>
        /// Mapping profile for Kentico.Repositories.RalvaNix.Pages.AttachmentListItem.AttachmentListItem.
        /// </summary>
        public AttachmentListItemMappingProfile()
        {
            // Page -> Domain model
            MappingExtensions.MapBaseFields(CreateMap<AttachmentListItem, Domain.RalvaNix.Pages.AttachmentListItem>())
                .ForAllOtherMembers(opt => { opt.Ignore(); } );

            // Domain model -> Page
            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.AttachmentListItem, AttachmentListItem>())
                .ForAllOtherMembers(opt => { opt.Ignore(); } );
        }
    }
}
