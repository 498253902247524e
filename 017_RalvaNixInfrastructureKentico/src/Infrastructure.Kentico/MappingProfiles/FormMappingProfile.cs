/*
 * Converts Kentico online-form objects and custom-table items into the domain's form, subject,
 * recipient and form-field models, using AutoMapper. Each form model takes its id, name and submit
 * text from a BizFormInfo, but most of them read their field list from a fixed, named form
 * definition rather than from that BizFormInfo. Those FormFieldInfo objects go through the final
 * map, which reads the field's Settings dictionary to work out the field type, options, default
 * value, consent details and validation rules. That field map reads services from the mapping
 * context's Items, so the caller has to put them there under the three keys declared below before
 * it maps any field.
 */
using AutoMapper;
using CMS.CustomTables.Types.RalvaNix;
using CMS.CustomTables.Types.Dorbebex;
using CMS.DataEngine;
using CMS.OnlineForms;
using CMS.FormEngine;
using CMS.Helpers;
using CMS.MacroEngine;
using RalvaNix.Domain.BakerySolutions.Forms;
using RalvaNix.Infrastructure.Kentico.Entities.Forms;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using System.Linq;
using DataHelper = CMS.Helpers.DataHelper;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    /// <summary>
    /// AutoMapper profile with no state beyond its configuration. All maps end with
    /// ForAllOtherMembers(Ignore), so any destination property that is not mapped here keeps its
    /// default value.
    /// </summary>
    public class FormMappingProfile : Profile
    {
        /// <summary>
        /// Keys into the mapping context's Items dictionary. The FormField map reads
        /// MacroResolverItemKey for every field, and reads ConsentRepositoryItemKey and
        /// CultureItemKey only for consent-agreement fields.
        /// </summary>
        public const string ConsentRepositoryItemKey = "ConsentRepository";
        public const string CultureItemKey = "Culture";
        public const string MacroResolverItemKey = "MacroResolver";

        public FormMappingProfile()
        {
            #region Dorbebex
            // The subject's ItemOrder goes to Order, so callers can sort subjects in the order
            // they were set up in the custom table.
            CreateMap<ContactFormSubjectItem, Domain.Forms.ContactFormSubject>()
                .ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.Subject))
                .ForMember(dst => dst.ShowAdditionalFields, opt => opt.MapFrom(src => src.ShowAdditionalFields))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.ItemOrder))
                .ForAllOtherMembers(opt => opt.Ignore());
            // One recipient per culture. Choosing a recipient by Culture is left to the caller.
            CreateMap<ContactFormRecipientItem, Domain.Forms.ContactFormRecipient>()
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.Recipient, opt => opt.MapFrom(src => src.Recipient))
                .ForAllOtherMembers(opt => opt.Ignore());
            // The contact form's Fields ignore src and always come from the
            // "BizForm.DorbebexContactForm.insert" definition. Mapping any BizFormInfo to this
            // type gives that form's fields.
            CreateMap<BizFormInfo, Domain.Forms.ContactForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("BizForm.DorbebexContactForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Subjects for the franchise form keep only the subject text and the ordering value.
            // They have no ShowAdditionalFields flag.
            CreateMap<FranchiseFormSubjectItem, Domain.Forms.FranchiseFormSubject>()
                .ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.Subject))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.ItemOrder))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Per-culture recipient for the franchise form, with the same shape as the contact
            // recipient.
            CreateMap<FranchiseFormRecipientItem, Domain.Forms.FranchiseFormRecipient>()
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.Recipient, opt => opt.MapFrom(src => src.Recipient))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Generic recipient item that also carries the form name and GUID, so one table can
            // hold recipients for several forms and cultures.
            CreateMap<FormRecipientItem, Domain.Forms.FormRecipient>()
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.ItemGUID))
                .ForMember(dst => dst.FormName, opt => opt.MapFrom(src => src.ItemFormName))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.ItemCulture))
                .ForMember(dst => dst.Recipient, opt => opt.MapFrom(src => src.ItemRecipient))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Same pattern as the contact form. The Fields come from the fixed
            // "bizform.DorbebexFranchiseForm.insert" definition, whatever the source form is.
            CreateMap<BizFormInfo, Domain.Forms.FranchiseForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("bizform.DorbebexFranchiseForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Newsletter form whose fields are always read from the fixed DorbebexNewsletterForm
            // insert definition.
            CreateMap<BizFormInfo, Domain.Dorbebex.Forms.NewsletterForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("BizForm.DorbebexNewsletterForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());
            #endregion

            #region Zalrenex
            // The fields are read from the ZalrenexNewsletterForm insert definition, independent
            // of the mapped BizFormInfo.
            CreateMap<BizFormInfo, Domain.Zalrenex.Forms.NewsletterForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("bizform.ZalrenexNewsletterForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion

            #region Zaltetix
            // The fields come from the ZaltetixNewsletterForm insert definition, and the source
            // supplies only the id, name and button text.
            CreateMap<BizFormInfo, Domain.Zaltetix.Forms.NewsletterForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("bizform.ZaltetixNewsletterForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion

            #region Zalrenex
            // This map uses the MapFormBaseFields extension with an explicit form code name
            // instead of four ForMember calls.
            CreateMap<BizFormInfo, Domain.Zalrenex.Forms.ContactForm>()
                .MapFormBaseFields("BizForm.ZalrenexContactForm")
                .ForAllOtherMembers(opt => opt.Ignore());
            #endregion

            #region Zaltetix
            // The fields are always those of the ZaltetixContactForm insert definition.
            CreateMap<BizFormInfo, Domain.Zaltetix.Forms.ContactForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("bizform.ZaltetixContactForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());
            #endregion

            #region Zaltetix
            // The fields are always those of the ZaltetixFranchiseForm insert definition.
            CreateMap<BizFormInfo, Domain.Zaltetix.Forms.FranchiseForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("bizform.ZaltetixFranchiseForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());
            #endregion

            #region BakerySolutions
            // Unlike the other form maps, this one also copies the form's display text and
            // redirect URL.
            CreateMap<BizFormInfo, ContactForm>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                .ForMember(dst => dst.DisplayText, opt => opt.MapFrom(src => src.FormDisplayText))
                .ForMember(dst => dst.RedirectToUrl, opt => opt.MapFrom(src => src.FormRedirectToUrl))
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => FormHelper.GetFormInfo("BizForm.BakerySolutionsContactForm.insert", true).GetFields()))
                .ForAllOtherMembers(opt => opt.Ignore());
            #endregion

            // Generic form map. It calls MapFormBaseFields with no form name argument.
            CreateMap<BizFormInfo, Domain.Forms.Form>()
                .MapFormBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());



            // Builds a domain field from a Kentico form field. Placeholder prefers the OptionLabel
            // setting and falls back to Placeholder, because GetNotEmpty returns its first
            // non-empty argument: OptionLabel "" with Placeholder "Your name" gives "Your name".
            // IsRequired is simply the inverse of AllowEmpty.
            CreateMap<FormFieldInfo, Domain.Forms.FormField>()
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, member, ctx) =>
                                    {
                                        // Consent-agreement fields are detected by comparing the
                                        // lowercased component identifier, so the check ignores
                                        // case. Their label comes from the consent's text, not
                                        // from the field caption.
                                        if (src.Settings.ContainsKey("componentidentifier") && ((string)src.Settings["componentidentifier"]).ToLower() == "Kentico.ConsentAgreement".ToLower())
                                        {
                                            // These Items lookups need the caller to have put the
                                            // consent repository and culture into the mapping
                                            // context. The dictionary indexer throws if a key is
                                            // missing.
                                            var consentRepository = (Domain.Abstractions.Repositories.Consents.IConsentRepository)ctx.Items[ConsentRepositoryItemKey];
                                            var culture = (string)ctx.Items[CultureItemKey];
                                            var consentName = (string)src.Settings["ConsentCodeName"];
                                            // Loads every consent for the culture and takes the
                                            // first one whose Name equals the field's
                                            // ConsentCodeName setting. If no consent matches, the
                                            // label is null.
                                            var consent = consentRepository.GetAll(culture).FirstOrDefault(x => x.Name == consentName);
                                            return consent?.ShortDescription;
                                        }
                                        // Ordinary fields use the caption property of the form
                                        // field.
                                        return src.GetPropertyValue(FormFieldPropertyEnum.FieldCaption);
                }))
                .ForMember(dst => dst.Placeholder, opt => opt.ResolveUsing(src => DataHelper.GetNotEmpty(
                                                                                     ValidationHelper.GetString(src.Settings["OptionLabel"], string.Empty),
                                                                                     ValidationHelper.GetString(src.Settings["Placeholder"], string.Empty))))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => src.GetPropertyValue(FormFieldPropertyEnum.FieldDescription)))
                .ForMember(dst => dst.ExplanationText, opt => opt.ResolveUsing(src => src.GetPropertyValue(FormFieldPropertyEnum.ExplanationText)))
                .ForMember(dst => dst.ErrorMessage, opt => opt.ResolveUsing(src => src.GetPropertyValue(FormFieldPropertyEnum.ValidationErrorMessage)))
                .ForMember(dst => dst.IsRequired, opt => opt.ResolveUsing(src => !src.AllowEmpty))
                .ForMember(dst => dst.ConsentName, opt => opt.ResolveUsing((src, dst, member, ctx) =>
                                                                                {
                                                                                    // Any field that has a component identifier returns
                                                                                    // its ConsentCodeName setting. Non-consent
                                                                                    // components therefore usually give whatever that
                                                                                    // setting holds for them.
                                                                                    if (src.Settings.ContainsKey("componentidentifier"))
                                                                                    {
                                                                                        return (string)src.Settings["ConsentCodeName"];
                                                                                    }
                                                                                    return null;
                                                                                }))
                .ForMember(dst => dst.IsConsentAgreement, opt => opt.ResolveUsing((src, dst, member, ctx) =>
                {
                    // Uses the same lowercased identifier comparison as the label resolver, so
                    // both always agree on which fields are consent agreements.
                    return src.Settings.ContainsKey("componentidentifier") && ((string)src.Settings["componentidentifier"]).ToLower() == "Kentico.ConsentAgreement".ToLower();
                }))
                .ForMember(dst => dst.IsVisible, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                                                                               {
                                                                                   // The field is visible when it has no visibility
                                                                                   // condition. Only a condition whose XML text
                                                                                   // contains "Kentico.NeverVisible" hides it. Any
                                                                                   // other condition still counts as visible, because
                                                                                   // this code does not evaluate conditions.
                                                                                   var visibilityCondition = src.VisibilityConditionConfigurationXmlData;
                                                                                   if (string.IsNullOrWhiteSpace(visibilityCondition))
                                                                                   {
                                                                                       return true;
                                                                                   }
                                                                                   if (visibilityCondition.Contains("Kentico.NeverVisible"))
                                                                                   {
                                                                                       return false;
                                                                                   }
                                                                                   return true;
                                                                               }))
                .ForMember(dst => dst.Length, opt => opt.ResolveUsing(src => src.Size))
                .ForMember(dst => dst.Type, opt => opt.ResolveUsing(src =>
                                                                    {
                                                                        // Turns the component identifier into a field type
                                                                        // by comparing lowercased strings. A field with no
                                                                        // identifier falls through to Text.
                                                                        if (src.Settings.ContainsKey("componentidentifier"))
                                                                        {
                                                                            var currentType = ((string)src.Settings["componentidentifier"]).ToLower();
                                                                            if (currentType == "Kentico.TextInput".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.Text;
                                                                            }
                                                                            if (currentType == "Kentico.TextArea".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.TextArea;
                                                                            }

                                                                            // Email inputs render as plain text. Their email
                                                                            // check is added separately in the ValidationRules
                                                                            // resolver.
                                                                            if (currentType == "Kentico.EmailInput".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.Text;
                                                                            }
                                                                            if (currentType == "Kentico.CheckBox".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.Checkbox;
                                                                            }
                                                                            if (currentType == "Kentico.DropDown".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.DropDown;
                                                                            }
                                                                            if (currentType == "Kentico.RadioButtons".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.RadioButtonList;
                                                                            }
                                                                            // A consent agreement is shown as a checkbox. The
                                                                            // checkbox must be ticked because of the
                                                                            // RequiredRule added in ValidationRules.
                                                                            if (currentType == "Kentico.ConsentAgreement".ToLower())
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.Checkbox;
                                                                            }

                                                                            // These custom identifiers are compared against
                                                                            // literals that are already lowercase, so they match
                                                                            // in any case, just like the built-in ones.
                                                                            if (currentType == "jalvetix.labelcomponent")
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.Label;
                                                                            }

                                                                            if (currentType == "jalvetix.phonecomponent")
                                                                            {
                                                                                return Domain.Forms.FormFieldTypeEnum.Phone;
                                                                            }
                                                                        }
                                                                        // Unrecognised identifiers, and fields without one,
                                                                        // default to a text input.
                                                                        return Domain.Forms.FormFieldTypeEnum.Text;
                                                                    }))
                .ForMember(dst => dst.Options, opt => opt.ResolveUsing(src =>
               {
                   // Option source text. It is either the DataSource setting or the Options
                   // setting, whichever is present.
                   var dataSource = string.Empty;
                   if (src.Settings.ContainsKey("DataSource"))
                   {
                       dataSource = (string)src.Settings["DataSource"];
                   }
                   // When both settings exist, Options is read second, so it replaces DataSource.
                   if (src.Settings.ContainsKey("Options"))
                   {
                       dataSource = (string)src.Settings["Options"];
                   }
                   if (!string.IsNullOrWhiteSpace(dataSource))
                   {
                       var options = new List<Domain.Forms.FormFieldOption>();
                       // Each option sits on its own line, split on Environment.NewLine. Empty
                       // lines are dropped.
                       var dataItems = dataSource.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                       foreach (var item in dataItems)
                       {
                           // Each line is "value;text". For example, "CZ;Czech Republic" gives
                           // Value "CZ" and Text "Czech Republic", and "SK" gives "SK" for both.
                           // Because empty parts are removed, ";Czech" gives "Czech" for both, and
                           // any parts after the second are ignored.
                           var itemItems = item.Split(new[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
                           var value = itemItems.Length > 0 ? itemItems[0] : string.Empty;
                           var text = itemItems.Length > 1 ? itemItems[1] : value;
                           // An option is pre-selected only when its value exactly equals the
                           // field's default value, case included.
                           var option = new Domain.Forms.FormFieldOption() { Value = value, Text = text, Selected = value == src.DefaultValue };
                           options.Add(option);
                       }
                       return options;
                   }
                   // Fields with no option source map to null rather than an empty list.
                   return null;
               }))
                .ForMember(dst => dst.DefaultValue, opt => opt.MapFrom(src => src.DefaultValue))
                .ForMember(dst => dst.DefaultValue, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // This second ForMember for DefaultValue sets the member's resolver again, and
                    // AutoMapper keeps the last configuration for a member. For the custom label
                    // component with a Text setting, that text becomes the default value. Every
                    // other field keeps its own DefaultValue.
                    if (src.Settings.ContainsKey("componentidentifier") && ((string)src.Settings["componentidentifier"]).ToLower() == "jalvetix.labelcomponent" && src.Settings.ContainsKey("Text"))
                    {
                        return src.Settings["Text"];
                    }
                    return src.DefaultValue;
                }))
                .ForMember(dst => dst.ValidationRules, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Rules are added in a fixed order: the required rule first, then the rules
                    // configured in the field's validation XML, then the rules implied by the
                    // component type.
                    var required = !src.AllowEmpty;
                    // Read for every field, even one with no configured rules, so the macro
                    // resolver must always be in the mapping context Items.
                    var macroResolver = (MacroResolver)ctx.Items[MacroResolverItemKey];
                    var validationRules = new List<Domain.Forms.ValidationRule>();

                    // The required message is a localization macro string that is passed on as it
                    // is, not resolved here.
                    if (required)
                    {
                        validationRules.Add(new Domain.Forms.RequiredRule()
                        {
                            Message = "{$general.requiresvalue$}"
                        });
                    }

                    if (!string.IsNullOrWhiteSpace(src.ValidationRuleConfigurationsXmlData))
                    {
                        // The stored configurations are wrapped in one root element so that
                        // several sibling rule elements can be parsed as one XML document.
                        var validationRuleConfigurationCollection = new ValidationRuleConfigurationCollection("<root>" + src.ValidationRuleConfigurationsXmlData + "</root>");
                        foreach (var validationRuleConfiguration in validationRuleConfigurationCollection.ValidationRuleConfigurations)
                        {
                            // Only four rule identifiers are converted, each by casting to its
                            // Kentico rule class. Any other configured rule produces no domain
                            // rule.
                            if (validationRuleConfiguration.Identifier == "Kentico.MaximumLength")
                            {
                                // The configured error message goes through the macro resolver
                                // from the context, so macros in it are expanded before it reaches
                                // the domain rule.
                                var validationRule = (MaximumLengthRule)validationRuleConfiguration.ValidationRule;
                                var domainValidationRule = new Domain.Forms.MaximumLengthRule()
                                {
                                    Message = macroResolver.ResolveMacros(validationRule.ErrorMessage),
                                    MaximumLength = validationRule.MaximumLength,

                                };
                                validationRules.Add(domainValidationRule);
                            }
                            if (validationRuleConfiguration.Identifier == "Kentico.MinimumLength")
                            {
                                var validationRule = (MinimumLengthRule)validationRuleConfiguration.ValidationRule;
                                var domainValidationRule = new Domain.Forms.MinimumLengthRule()
                                {
                                    Message = macroResolver.ResolveMacros(validationRule.ErrorMessage),
                                    MinimumLength = validationRule.MinimumLength,
                                };
                                validationRules.Add(domainValidationRule);
                            }
                            if (validationRuleConfiguration.Identifier == "Kentico.Email")
                            {
                                // The configured email rule contributes only its error message.
                                // The pattern is always the standard ValidationHelper.EmailRegExp.
                                var validationRule = (EmailRule)validationRuleConfiguration.ValidationRule;
                                Domain.Forms.EmailFormatRule domainValidationRule = new Domain.Forms.EmailFormatRule()
                                {
                                    Message = macroResolver.ResolveMacros(validationRule.ErrorMessage),
                                    RegularExpression = ValidationHelper.EmailRegExp,
                                };
                                validationRules.Add(domainValidationRule);
                            }
                            if (validationRuleConfiguration.Identifier == "Kentico.RegularExpression")
                            {
                                // The configured pattern is compiled here, so an invalid pattern
                                // throws while the field is being mapped.
                                var validationRule = (RegularExpressionRule)validationRuleConfiguration.ValidationRule;
                                var domainValidationRule = new Domain.Forms.RegularExpressionRule()
                                {
                                    Message = macroResolver.ResolveMacros(validationRule.ErrorMessage),
                                    RegularExpression = new System.Text.RegularExpressions.Regex(validationRule.RegularExpression),
                                };
                                validationRules.Add(domainValidationRule);
                            }
                        }
                    }


                    // Rules implied by the component type are added on top of any configured ones.
                    // An email input with a configured Email rule therefore ends up with two email
                    // rules.
                    if (src.Settings.ContainsKey("componentidentifier"))
                    {
                        var currentType = ((string)src.Settings["componentidentifier"]).ToLower();
                        if (currentType == "Kentico.EmailInput".ToLower())
                        {
                            validationRules.Add(new Domain.Forms.EmailFormatRule()
                            {
                                Message = "{$general.emailformat$}",
                                RegularExpression = ValidationHelper.EmailRegExp,
                            });
                        }

                        if (currentType == "Kentico.TextInput".ToLower()
                            || currentType == "Kentico.TextArea".ToLower()
                            || currentType == "Kentico.EmailInput".ToLower())
                        {
                            // Text, text-area and email inputs get a length limit taken from the
                            // column size, or 1000 when the size is zero or less. For example,
                            // Size 200 gives 200, and Size 0 gives 1000.
                            validationRules.Add(new Domain.Forms.MaximumLengthRule()
                            {
                                Message = "{$general.maximumlength$}",
                                MaximumLength = src.Size > 0 ? src.Size : 1000
                            });
                        }
                        // This check ignores case by using a culture-aware comparison. A consent
                        // checkbox always gets a RequiredRule, even when AllowEmpty already added
                        // one.
                        if (currentType.Equals("Kentico.ConsentAgreement", System.StringComparison.CurrentCultureIgnoreCase))
                        {
                            validationRules.Add(new Domain.Forms.RequiredRule()
                            {
                                Message = "{$general.requiresvalue$}",
                            });
                        }
                    }


                    // The list is returned even when it is empty. An optional text field with no
                    // configured rules still gets its MaximumLengthRule.
                    return validationRules;
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
