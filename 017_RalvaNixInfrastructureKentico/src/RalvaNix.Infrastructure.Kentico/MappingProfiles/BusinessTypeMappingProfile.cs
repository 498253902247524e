/*
 * Converts between the Kentico business-type info object and the domain BusinessType in both
 * directions through AutoMapper. Reading copies each prefixed column to its plain-named property
 * and loads the two image lists as metafile records. Writing copies the properties back but sets
 * both image columns to an empty Guid. Every member not listed is ignored on either side.
 */
using System.Linq;

using AutoMapper;

using CMS.DataEngine;

using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.BusinessType;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class BusinessTypeMappingProfile : Profile
    {
        public BusinessTypeMappingProfile()
        {
            // Each mapped info object triggers two metafile lookups, one per image property, and
            // both are keyed by its numeric ID rather than its Guid.
            CreateMap<BusinessTypeInfo, BusinessType>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.BusinessTypeID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.BusinessTypeGuid))
                .ForMember(dst => dst.LastModified, opt => opt.MapFrom(src => src.BusinessTypeLastModified))
                .ForMember(dst => dst.DisplayName, opt => opt.MapFrom(src => src.BusinessTypeDisplayName))
                .ForMember(dst => dst.GroupName, opt => opt.MapFrom(src => src.BusinessTypeGroupName))
                .ForMember(dst => dst.SapSegmentL1, opt => opt.MapFrom(src => src.BusinessTypeSapSegmentL1))
                .ForMember(dst => dst.SapSegmentL2, opt => opt.MapFrom(src => src.BusinessTypeSapSegmentL2))
                .ForMember(dst => dst.CultureCode, opt => opt.MapFrom(src => src.BusinessTypeCultureCode))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.BusinessTypeSiteId))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The object type name and the "Image" group select which attachments are
                    // loaded, and the records come back without their binary data.
                    var data = MetaFileInfoProvider.GetMetaFilesWithoutBinary(src.BusinessTypeID, "ralvanix.businesstype", "Image");
                    // Uses the context's mapper, so the items are converted by the map this
                    // configuration holds for them; if no such map exists, the call throws at
                    // mapping time.
                    return ctx.Mapper.Map<System.Collections.Generic.IEnumerable<MetaFile>>(data);
                }))
                .ForMember(dst => dst.ImageLarge, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Same lookup as for Image but with the "AlternativeImage" group, so
                        // ImageLarge gets its own attachment set.
                        var data = MetaFileInfoProvider.GetMetaFilesWithoutBinary(src.BusinessTypeID, "ralvanix.businesstype", "AlternativeImage");
                        return ctx.Mapper.Map<System.Collections.Generic.IEnumerable<MetaFile>>(data);
                    }))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.BusinessTypeOrder))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back sets both image columns to Guid.Empty on every map, so image
            // attachments are never carried through this path. Members not listed keep whatever
            // value the target already had.
            CreateMap<BusinessType, BusinessTypeInfo>()
                .ForMember(dst => dst.BusinessTypeID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.BusinessTypeGuid, opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.BusinessTypeLastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dst => dst.BusinessTypeDisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dst => dst.BusinessTypeGroupName, opt => opt.MapFrom(src => src.GroupName))
                .ForMember(dst => dst.BusinessTypeSapSegmentL1, opt => opt.MapFrom(src => src.SapSegmentL1))
                .ForMember(dst => dst.BusinessTypeSapSegmentL2, opt => opt.MapFrom(src => src.SapSegmentL2))
                .ForMember(dst => dst.BusinessTypeCultureCode, opt => opt.MapFrom(src => src.CultureCode))
                .ForMember(dst => dst.BusinessTypeImage, opt => opt.UseValue(System.Guid.Empty))
                .ForMember(dst => dst.BusinessTypeImageLarge, opt => opt.UseValue(System.Guid.Empty))
                .ForMember(dst => dst.BusinessTypeOrder, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
