/*
 * Builds maps between BizFormItem records and domain form items in two styles. The first is a
 * generic GeneralFormItem that carries a form name and a dictionary of column values. The second
 * is one typed domain class for each generated form item type, where only the ID rename is spelled
 * out.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.OnlineForms;
using CMS.OnlineForms.Types;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    /// <summary>
    /// Maps the online form items to the domain form items and back; same-named fields map by name.
    /// </summary>
    public class FormItemMappingProfile : Profile
    {
        public FormItemMappingProfile()
        {
            // Creates the record for the class named "BizForm." plus FormName, so FormName Contact
            // gives BizForm.Contact. Each dictionary entry is then written as a column value after
            // mapping, and a null Values writes nothing.
            CreateMap<GeneralFormItem, BizFormItem>()
                .ConstructUsing(src => BizFormItem.New("BizForm." + src.FormName))
                .ForMember(dst => dst.ItemID, opt => opt.MapFrom(src => src.Id))
                .AfterMap((src, dst) =>
                {
                    foreach (var value in src.Values ?? new Dictionary<string, object>())
                    {
                        dst.SetValue(value.Key, value.Value);
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<BizFormItem, GeneralFormItem>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dst => dst.FormName, opt => opt.MapFrom(src => src.BizFormClassName.Substring(src.BizFormClassName.IndexOf('.') + 1)))
                .ForMember(dst => dst.Values, opt => opt.MapFrom(src => src.ColumnNames.ToDictionary(column => column, column => src.GetValue(column))))
                .ForAllOtherMembers(opt => opt.Ignore());

            MapItem<ZalrenexContactFormItem, Domain.Zalrenex.Forms.ContactFormItem>();
            MapItem<ZalrenexNewsletterFormItem, Domain.Zalrenex.Forms.NewsletterFormItem>();
            MapItem<DorbebexContactFormItem, ContactFormItem>();
            MapItem<DorbebexFranchiseFormItem, FranchiseFormItem>();
            MapItem<DorbebexNewsletterFormItem, Domain.Dorbebex.Forms.NewsletterFormItem>();
            MapItem<ZaltetixContactFormItem, Domain.Zaltetix.Forms.ContactFormItem>();
            MapItem<ZaltetixFranchiseFormItem, Domain.Zaltetix.Forms.FranchiseFormItem>();
            MapItem<ZaltetixNewsletterFormItem, Domain.Zaltetix.Forms.NewsletterFormItem>();
            MapItem<BakerySolutionsContactFormItem, Domain.BakerySolutions.Forms.ContactFormItem>();
        }

        /// <summary>
        /// Maps one typed pair in both directions with only the ItemID/Id rename spelled out; other
        /// members are left to AutoMapper's same-name matching, because these maps ignore nothing.
        /// </summary>
        private void MapItem<TItem, TEntity>() where TItem : BizFormItem where TEntity : FormItem
        {
            CreateMap<TEntity, TItem>()
                .ForMember(dst => dst.ItemID, opt => opt.MapFrom(src => src.Id));
            CreateMap<TItem, TEntity>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID));
        }
    }
}
