/*
 * Builds AutoMapper maps that turn domain forms, fields, validation rules and options into the
 * view models used to render a form. The Form map keeps only visible fields, and each field then
 * goes through the FormField map, which in turn maps its validation rules and its options through
 * the two maps below it. Resolvers take shared state from the mapping context Items: "UrlFacade"
 * for the submit URL, "SiteFacade" for localized text, and an optional postfix key for field ids.
 * The caller must put these entries into Items before calling Map, or the indexer lookups fail.
 * Destination members that are not listed are ignored and keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Donuts.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Application.Web.Donuts.Facades.Forms
{
    public class FormsMappingProfile : Profile
    {
        /// <summary>
        /// Goes between the field name and the postfix in a field Id, so name "email" with postfix
        /// "footer" gives "email__footer".
        /// </summary>
        public const string FormFieldIdInfix = "__";
        /// <summary>
        /// Key in the context Items. When it is present, its value is appended to every field Id
        /// after the infix, and when it is absent the Id is the bare field name.
        /// </summary>
        public const string FormDieldIdPostfixIdentifier = "FormFieldIDPostfix";

        /// <summary>
        /// A CheckboxGroup field whose name is in this list renders as a single checkbox instead of
        /// a radio group. A new array is built on each get, and the match is exact and
        /// case-sensitive, so "GDPR" does not match.
        /// </summary>
        private string[] SpecialCheckboxFieldNames
        {
            get
            {
                return new string[]
                {
                    "agreement", "marketing", "gdpr", "newsletter"
                };
            }
        }

        public FormsMappingProfile()
        {
            CreateMap<Form, FormViewModel>()
                .ForMember(dst => dst.Api, opt =>
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // The submit URL is built from the form name alone, with null passed as
                        // the second argument.
                        UrlFacade urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                        
                        FormApiViewModel apiModel = new FormApiViewModel
                        {
                            Submit = urlFacade.GetFormApi(src.Name, null)
                        };

                        return apiModel;
                    })
                )
                .ForMember(dst => dst.Fields,
                    opt => opt.ResolveUsing(src => src.Fields.Where(x => x.IsVisible))
                )
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<FormField, FormFieldViewModel>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    !ctx.Items.ContainsKey(FormDieldIdPostfixIdentifier)
                    ? src.Name
                    : $"{src.Name}{FormFieldIdInfix}{ctx.Items[FormDieldIdPostfixIdentifier] as string}"))
                .ForMember(dst => dst.Type,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // The checks run in order and the first match wins. The special-name
                        // CheckboxGroup check has to come before the generic one: "gdpr" gives
                        // "checkbox", while a group named "colors" gives "radio".
                        if (src.Type == FormFieldTypeEnum.TextArea)
                        {
                            return "textarea";
                        }

                        if (src.Type == FormFieldTypeEnum.Dropdown)
                        {
                            return "select";
                        }

                        if (src.Type == FormFieldTypeEnum.Checkbox)
                        {
                            return "checkbox";
                        }

                        if (src.Type == FormFieldTypeEnum.AgreementCheckbox)
                        {
                            return "checkbox";
                        }
                        
                        if (src.Type == FormFieldTypeEnum.CheckboxGroup && SpecialCheckboxFieldNames.Contains(src.Name))
                        {
                            return "checkbox";
                        }

                        if (src.Type == FormFieldTypeEnum.CheckboxGroup)
                        {
                            return "radio";
                        }

                        if (src.Type == FormFieldTypeEnum.Date)
                        {
                            return "datepicker";
                        }

                        // This check is reached only by types not handled above, so an email rule
                        // on a TextArea still yields "textarea".
                        if (src.ValidationRules.Any(x => x is EmailFormatRule))
                        {
                            return "email";
                        }

                        return "text";
                    }))
                .ForMember(dst => dst.Label,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Label, Placeholder and Tooltip all pass through the same localization
                        // lookup. Tooltip is taken from the field's Description.
                        SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                        return siteFacade.GetLocalizedString(src.Label);
                    })
                )
                .ForMember(dst => dst.Value,
                    opt => opt.MapFrom(src => src.DefaultValue)
                )
                .ForMember(dst => dst.Disabled,
                    opt => opt.MapFrom(src => src.IsDisabled)
                )
                .ForMember(dst => dst.Readonly,
                    opt => opt.MapFrom(src => src.IsReadonly)
                )
                .ForMember(dst => dst.Placeholder,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                        return siteFacade.GetLocalizedString(src.Placeholder);
                    })
                )
                .ForMember(dst => dst.Tooltip,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                        return siteFacade.GetLocalizedString(src.Description);
                    })
                )
                .ForMember(dst => dst.ValidationRules,
                    opt => opt.MapFrom(src => src.ValidationRules)
                )
                .ForMember(dst => dst.Options, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];

                    // Special-name CheckboxGroup fields get one synthetic option in place of their
                    // own option list.
                    if (src.Type == FormFieldTypeEnum.CheckboxGroup &&
                        SpecialCheckboxFieldNames.Contains(src.Name))
                    {
                        // Id and Value are both the name followed by "true", so "newsletter" gives
                        // "newslettertrue". Checked needs DefaultValue.ToString() to be exactly
                        // "True", which a boolean true produces and the string "true" does not. A
                        // null default means unchecked.
                        return new List<OptionModel>
                        {
                            new OptionModel
                            {
                                Id = $"{src.Name}true",
                                Checked = src.DefaultValue != null ? src.DefaultValue.ToString() == "True" : false,
                                Label = siteFacade.GetLocalizedString(src.Label),
                                Value = $"{src.Name}true",
                                Disabled = false
                            }
                        };
                    }
                    

                    // A plain Checkbox gets the same single option whatever its name.
                    // AgreementCheckbox is not handled here and falls through to the mapped option
                    // list.
                    if (src.Type == FormFieldTypeEnum.Checkbox)
                    {
                        return new List<OptionModel>
                        {
                            new OptionModel
                            {
                                Id = $"{src.Name}true",
                                Checked = src.DefaultValue != null ? src.DefaultValue.ToString() == "True" : false,
                                Label = siteFacade.GetLocalizedString(src.Label),
                                Value = $"{src.Name}true",
                                Disabled = false
                            }
                        };
                    }

                    // Every other type maps its Options through the FormFieldOption map in a
                    // nested call. SiteFacade is placed in that call's Items because the option
                    // map reads it from there.
                    return ctx.Mapper.Map<List<OptionModel>>(src.Options, opts =>
                    {
                        opts.Items["SiteFacade"] = siteFacade;
                        opts.Items["Name"] = src.Name;
                    });
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The concrete rule model is chosen from the rule's runtime type, with the message
            // localized first. For a rule of any other type the constructor returns null.
            CreateMap<ValidationRule, ValidationRuleModel>().ConstructUsing((src, ctx) =>
            {
                SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                string translated = siteFacade.GetLocalizedString(src.Message);

                if (src is RequiredRule)
                {
                    return new RequiredRuleModel(translated);
                }

                if (src is RegularExpressionRule regularExpressionRule)
                {
                    // The regular expression is passed on as its pattern string.
                    return new RegularExpressionRuleModel(regularExpressionRule.RegularExpression.ToString(), translated);
                }

                if (src is MaximumLengthRule maximumLengthRule)
                {
                    return new MaximumLengthRuleModel(maximumLengthRule.MaximumLength, translated);
                }

                if (src is EmailFormatRule)
                {
                    return new EmailFormatRuleModel(translated);
                }

                return null;
            });

            // Id is a slug of the raw, untranslated Value, while Label and Value are localized, so
            // the Id does not change with language. Disabled is always false and Checked comes
            // from Selected.
            CreateMap<FormFieldOption, OptionModel>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => src.Value.Slugify()))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                        return siteFacade.GetLocalizedString(src.Text);
                    })
                )
                .ForMember(dst => dst.Value, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    SiteFacade siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                    return siteFacade.GetLocalizedString(src.Value);
                }))
                .ForMember(dst => dst.Checked,
                    opt => opt.MapFrom(src => src.Selected))
                .ForMember(dst => dst.Disabled, opt => opt.UseValue(false))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
