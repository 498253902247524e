/*
 * Defines how form entities become the form widget model. The Form map fixes the layout, builds
 * the API address and the localized texts, then maps the fields through nested Map calls. Fields,
 * rules and options each localize their texts through a SiteFacade taken from the mapping
 * context's Items. Callers must put SiteFacade, and also UrlFacade when mapping a whole Form, into
 * Items, or the casts in the resolvers fail. Members not configured on each destination are
 * ignored and keep their defaults.
 */
using AutoMapper;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms;
using RalvaNix.Domain.Forms;
using System;
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class FormMappingProfile : Profile
    {
        public FormMappingProfile()
        {
            CreateMap<Form, FormViewModel>()
                .ForMember(dst => dst.FormLayout, opt => opt.UseValue("half"))
                .ForMember(dst => dst.Api, opt =>
                {
                    // Only the form name and a null second argument are passed to GetFormApi.
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                        return urlFacade.GetFormApi(src.Name, null);
                    });
                })
                .ForMember(dst => dst.ComponentSettings, opt => opt.ResolveUsing(src => new ComponentSettings { AnchorId = src.Name }))
                .ForMember(dst => dst.Localization, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                        // The keys are fixed strings. Three values come from the form entity and
                        // the back-to-form text comes from a fixed resource token, and each is
                        // resolved through GetLocalizedString.
                        var localization = new Dictionary<string, string>
                        {
                            { "contactForm/buttonSubmit", siteFacade.GetLocalizedString(src.SubmitButtonText) },
                            { "contactForm/title", siteFacade.GetLocalizedString(src.Title) },
                            { "contactForm/sent/title", siteFacade.GetLocalizedString(src.SubmissionNoticeTitle) },
                            { "contactForm/sent/backToForm", siteFacade.GetLocalizedString("{$zalrenex.form.backtoform$}") },
                        };

                        return localization;
                    });
                })
                .ForMember(dst => dst.FormFields, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var left = new List<FormField>();
                    var right = new List<FormField>();
                    var bottom = src.Fields;
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    // Nested Map calls get a fresh options object, so SiteFacade must be copied
                    // into each inner call's Items for the field, rule and option resolvers to
                    // find it.
                    return new FormLayoutModel
                    {
                        Left = ctx.Mapper.Map<List<FormFieldModel>>(left, opts => opts.Items["SiteFacade"] = siteFacade),
                        Right = ctx.Mapper.Map<List<FormFieldModel>>(right, opts => opts.Items["SiteFacade"] = siteFacade),
                        Bottom = ctx.Mapper.Map<List<FormFieldModel>>(bottom, opts => opts.Items["SiteFacade"] = siteFacade),
                    };

                }))
                .ForAllOtherMembers(opt => opt.Ignore());


            CreateMap<FormField, FormFieldModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Type, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Enum values not listed here fall to "text". For example, MultiChoice becomes
                    // "radio" and Checkbox becomes "checkbox-single".
                    switch (src.Type)
                    {
                        case FormFieldTypeEnum.Textarea:
                            return "textarea";

                        case FormFieldTypeEnum.Select:
                            return "select";

                        case FormFieldTypeEnum.Checkbox:
                            return "checkbox-single";

                        case FormFieldTypeEnum.MultiCheckbox:
                            return "checkbox-multiple";

                        case FormFieldTypeEnum.MultiChoice:
                            return "radio";

                        case FormFieldTypeEnum.Date:
                            return "datepicker";

                        default:
                            return "text";
                    }
                }))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                    // The label is localized first and then HTML-decoded, so an entity such as
                    // &amp; in the localized text reaches the model as &.
                    var label = siteFacade.GetLocalizedString(src.Label);

                    return HttpUtility.HtmlDecode(label);
                }))
                .ForMember(dst => dst.Value, opt => opt.MapFrom(src => src.DefaultValue))
                .ForMember(dst => dst.Disabled, opt => opt.MapFrom(src => src.IsDisabled))
                .ForMember(dst => dst.Readonly, opt => opt.MapFrom(src => src.IsReadonly))
                .ForMember(dst => dst.Placeholder, opt => opt.ResolveUsing(src => HttpUtility.HtmlDecode(src.Placeholder)))
                .ForMember(dst => dst.ValidationRules, opt => opt.MapFrom(src => src.ValidationRules))
                .ForMember(dst => dst.Options, opt => opt.MapFrom(src => src.Options))
                .ForAllOtherMembers(opt => opt.Ignore());


            CreateMap<ValidationRule, ValidationRuleModel>()
                .ConstructUsing((src, ctx) =>
                {
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                    var message = siteFacade.GetLocalizedString(src.Message);

                    if (src is RequiredRule req)
                    {
                        return new RequiredRuleModel(message);
                    }
                    else if (src is RegularExpressionRule rex)
                    {
                        return new RegularExpressionRuleModel(rex.RegularExpression.ToString(), message);
                    }
                    else if (src is MaximumLengthRule max)
                    {
                        return new MaximumLengthRuleModel(max.MaximumLength, message);
                    }
                    else if (src is EmailFormatRule eml)
                    {
                        return new EmailFormatRuleModel(message);
                    }

                    return null;
                });


            CreateMap<FormFieldOption, OptionModel>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => src.Value.Slugify()))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                    return siteFacade.GetLocalizedString(src.Text);
                }))
                .ForMember(dst => dst.Value, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                    return siteFacade.GetLocalizedString(src.Value);
                }))
                .ForMember(dst => dst.Checked, opt => opt.MapFrom(src => src.Selected))
                .ForMember(dst => dst.Disabled, opt => opt.UseValue(false))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
