/*
 * Maps an HtmlText onto HtmlTextModel, which is imported under the alias Text, copying only its
 * Text string into Content.
 */
using AutoMapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Catalogs;
using RalvaNix.Domain.Media;
using RalvaNix.Domain.Texts;
using Text = RalvaNix.Application.Models.Texts.HtmlTextModel;
using Schema.NET;
using RalvaNix.Application.Web.Helpers;
using RalvaNix.Domain.Services.Catalogs;
using RalvaNix.Domain.Abstractions.Services;
using RalvaNix.Domain.Abstractions.Services.Catalogs;
using RalvaNix.Domain.Abstractions.Services.Media;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Text mapping profile
    /// </summary>
    public class TextMappingProfile : Profile
    {
        public TextMappingProfile()
        {
            // Every other model member is ignored, so it keeps its default value and configuration
            // validation does not report it as unmapped.
            CreateMap<HtmlText, Text>()
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
