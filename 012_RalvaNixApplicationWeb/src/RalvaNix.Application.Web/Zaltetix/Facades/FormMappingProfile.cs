/*
 * Registers AutoMapper maps that turn a domain form, its fields, validation rules and options into
 * the view models used to render it. The form map builds its layout by calling the mapper again
 * for the fields, and the field map in turn maps rules and options, so one Map call walks the
 * whole form tree. The resolvers that localize text read a SiteFacade from the mapping context
 * items, and the form API and image resolvers read a UrlFacade, so callers must supply both under
 * those keys.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using AutoMapper;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Zaltetix.Models;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;
using System.Web;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    /// <summary>
    /// Form mapping profile.
    /// </summary>
    public class FormMappingProfile : Profile
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FormMappingProfile()
        {
            // All four maps live in one profile, so the field, rule and option mappings that the
            // form map uses are available from the same configuration.
            this.CreateFormMaps();
            this.CreateFieldMaps();
            this.CreateRuleMaps();
            this.CreateOptionMaps();
        }

        #region Maps configuration

        /// <summary>
        /// Creates mappings between form and its model.
        /// </summary>
        private void CreateFormMaps()
        {
            // Only the members configured here are set, and ForAllOtherMembers ignores the rest,
            // so any other view model property keeps its default; FormLayout is the constant
            // "full" for every form.
            CreateMap<Form, FormViewModel>()
                .ForMember(dst => dst.FormLayout, opt => opt.UseValue("full"))
                .ForMember(dst => dst.Api, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetFormApi(src.Name, null)))
                .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The four strings are localized through the SiteFacade and stored under fixed
                    // keys, so the dictionary has these four entries for every form.
                    SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    return new Dictionary<string, string>
                    {
                        { "contactForm/buttonSubmit", siteFacade.GetLocalizedString(src.SubmitButtonText) },
                        { "contactForm/sent/title", siteFacade.GetLocalizedString(src.SubmissionNoticeTitle) },
                        { "contactForm/title", siteFacade.GetLocalizedString(src.Title) },
                        { "contactForm/description", siteFacade.GetLocalizedString(src.Description) }
                    };
                }))
                .ForMember(dst => dst.FormFields, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The field, rule and option maps each read SiteFacade from the context items,
                    // so it is captured here and forwarded into every nested Map call below;
                    // UrlFacade is not forwarded because none of those maps use it.
                    SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                    List<FormField> leftFields = new List<FormField>();
                    List<FormField> rightFields = new List<FormField>();
                    // Hidden fields are filtered out before mapping, so a field whose IsVisible is
                    // false never reaches the Bottom list.
                    IEnumerable<FormField> visibleFields = src.Fields.Where(x => x.IsVisible);

                    return new FormLayoutModel
                    {
                        Left = ctx.Mapper.Map<List<FormFieldModel>>(leftFields, opts => { opts.Items["SiteFacade"] = siteFacade; }),
                        Right = ctx.Mapper.Map<List<FormFieldModel>>(rightFields, opts => { opts.Items["SiteFacade"] = siteFacade; }),
                        Bottom = ctx.Mapper.Map<List<FormFieldModel>>(visibleFields, opts => { opts.Items["SiteFacade"] = siteFacade; })
                    };
                }))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    UrlFacade urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                    // Each breakpoint requests a standard and a high-resolution rendition with
                    // exactly double the dimensions: mobile uses 164 by 94 and 328 by 188, and
                    // desktop uses 251 by 144 and 502 by 288.
                    return new ResponsiveImageModel
                    {
                        Mobile = new ImageModel
                        {
                            Src = urlFacade.GetMetaImageUrl(src.Image, string.Empty, 164, 94),
                            SrcHiRes = urlFacade.GetMetaImageUrl(src.Image, string.Empty, 328, 188)
                        },
                        Desktop = new ImageModel
                        {
                            Src = urlFacade.GetMetaImageUrl(src.Image, string.Empty, 251, 144),
                            SrcHiRes = urlFacade.GetMetaImageUrl(src.Image, string.Empty, 502, 288)
                        }
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// Creates mappings between form field and its model.
        /// </summary>
        private void CreateFieldMaps()
        {
            CreateMap<FormField, FormFieldModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Type, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Domain field types become the client's type names, and any type not listed
                    // here falls through to "text".
                    switch (src.Type)
                    {
                        case FormFieldTypeEnum.TextArea: return "textarea";
                        case FormFieldTypeEnum.Dropdown: return "select";
                        case FormFieldTypeEnum.Checkbox: return "checkbox-single";
                        case FormFieldTypeEnum.CheckboxMultiple: return "checkbox-multiple";
                        case FormFieldTypeEnum.RadioButtons: return "radio";
                        case FormFieldTypeEnum.DateTime: return "datepicker";
                        default: return "text";
                    }
                }))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The localized label is HTML-decoded, so an entity such as &amp; in the
                    // stored text becomes a literal & in the model.
                    return HttpUtility.HtmlDecode(((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Label));
                }))
                .ForMember(dst => dst.Value, opt => opt.MapFrom(src => src.DefaultValue))
                .ForMember(dst => dst.Disabled, opt => opt.MapFrom(src => src.IsDisabled))
                .ForMember(dst => dst.Readonly, opt => opt.MapFrom(src => src.IsReadonly))
                .ForMember(dst => dst.Placeholder, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Unlike the label, the placeholder is HTML-decoded but not passed through
                    // localization.
                    return HttpUtility.HtmlDecode(src.Placeholder);
                }))
                .ForMember(dst => dst.ValidationRules, opt => opt.MapFrom(src => src.ValidationRules))
                .ForMember(dst => dst.Options, opt => opt.MapFrom(src => src.Options))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// Creates mappings between validation rule and its model.
        /// </summary>
        private void CreateRuleMaps()
        {
            // ConstructUsing picks the concrete rule model from the runtime type of the source
            // rule and localizes the message once before the checks; a rule of any other type is
            // constructed as null.
            CreateMap<ValidationRule, ValidationRuleModel>()
                .ConstructUsing((src, ctx) =>
                {
                    string message = ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Message);

                    if (src is RequiredRule)
                    {
                        return new RequiredRuleModel(message);
                    }

                    if (src is RegularExpressionRule)
                    {
                        // The regular expression reaches the model in its string form.
                        return new RegularExpressionRuleModel(((RegularExpressionRule)src).RegularExpression.ToString(), message);
                    }

                    if (src is MaximumLengthRule)
                    {
                        return new MaximumLengthRuleModel(((MaximumLengthRule)src).MaximumLength, message);
                    }

                    if (src is EmailFormatRule)
                    {
                        return new EmailFormatRuleModel(message);
                    }

                    return null;
                });
        }

        /// <summary>
        /// Creates mappings between form field option and its model.
        /// </summary>
        private void CreateOptionMaps()
        {
            // The Id is a slug of the raw option value while Value itself is localized, so the Id
            // stays the same across cultures; Checked mirrors Selected, and Disabled is always
            // false.
            CreateMap<FormFieldOption, OptionModel>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing((src, dst, mem, ctx) => { return src.Value.Slugify(); }))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, mem, ctx) => { return ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Text); }))
                .ForMember(dst => dst.Value, opt => opt.ResolveUsing((src, dst, mem, ctx) => { return ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Value); }))
                .ForMember(dst => dst.Checked, opt => opt.MapFrom(src => src.Selected))
                .ForMember(dst => dst.Disabled, opt => opt.UseValue(false))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        #endregion
    }
}
