/*
 * Converts a validation summary entry into an error model. The form field name becomes the key,
 * and each error string is localized through the SiteFacade the caller places in the mapping
 * context under SiteFacade.
 */
using System.Linq;
using AutoMapper;
using Calrator.WebAPI.Models.Errors;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ValidationSummaryMappingProfile : Profile
    {
        public ValidationSummaryMappingProfile()
        {
            CreateMap<ValidationSummaryItem, ErrorModel>()
                .ForMember(dst => dst.Key, opt => opt.MapFrom(src => src.FormFieldName))
                .ForMember(dst => dst.Errors, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    src.Errors.Select(x => ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(x)).ToList()));
        }
    }
}
