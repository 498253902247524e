/*
 * Connects one site's generated CMS page, custom-table and form types to the shared domain models.
 * The module returns the AutoMapper profiles declared below and registers scoped repositories and
 * form email senders. The profiles turn CMS objects into domain objects, and for the two page
 * types they also map back. Each repository here is a thin subclass: it passes the mapper to a
 * generic caching-page or custom-table base class and inherits all its behaviour. The repositories
 * only work if the mapper knows their type pairs, so a profile must be in the module's list for
 * its repository to map.
 */
using Jalvetix.Common;
using AutoMapper;
using CMS.CustomTables.Types.Zaltetix;
using CMS.DataEngine;
using CMS.OnlineForms.Types;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Forms;
using RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Providers.Forms;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Zaltetix.Pages;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;
using RalvaNix.Infrastructure.Kentico.Providers.Forms;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Repositories.Forms;
using RalvaNix.Infrastructure.Kentico.Zaltetix.Repositories.Pages;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltetixContactPage = CMS.DocumentEngine.Types.Zaltetix.ContactPage;
using ZaltetixHeroIntro = CMS.DocumentEngine.Types.Zaltetix.HeroIntro;
using ZaltetixForms = RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Forms;
using ContactFormItem = RalvaNix.Domain.Zaltetix.Forms.ContactFormItem;
using FranchiseFormItem = RalvaNix.Domain.Zaltetix.Forms.FranchiseFormItem;

namespace RalvaNix.Infrastructure.Kentico.Zaltetix
{
    /// <summary>
    /// Module entry point that supplies this site's mapping profiles and dependency registrations.
    /// </summary>
    public class InfrastructureKenticoModule : IApplicationModule
    {
        /// <summary>
        /// Lists all four profiles declared below. A new page or table type needs its profile added
        /// here as well as its repository registered in RegisterServices.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new List<Type>
            {
                typeof(Repositories.Pages.ContactPageMappingProfile),
                typeof(Repositories.Pages.HeroIntroMappingProfile),
                typeof(Repositories.Forms.ContactFormSubjectMappingProfile),
                typeof(Repositories.Forms.FranchiseFormSubjectMappingProfile)
            };
        }

        /// <summary>
        /// Every registration here is scoped, so each scope gets one instance of each repository
        /// and sender.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped<IHeroIntroRepository, HeroIntroRepository>();
            builder.AddScoped<IContactPageRepository, ContactPageRepository>();
            // The interface uses the ZaltetixForms alias and the class uses a relative
            // Repositories.Forms path. This qualification picks this site's types rather than any
            // like-named type from the imported shared Forms namespaces.
            builder.AddScoped<ZaltetixForms.IContactFormSubjectRepository, Repositories.Forms.ContactFormSubjectRepository>();
            builder.AddScoped<ZaltetixForms.IFranchiseFormSubjectRepository, Repositories.Forms.FranchiseFormSubjectRepository>();

            // Uses the Type-based AddScoped overload. It binds the closed domain interface to the
            // shared generic FormItemRepository, typed by the generated form class and then the
            // domain item. The global:: prefix makes the name resolve from the root namespace, not
            // relative to the Zaltetix namespace this code sits in.
            builder.AddScoped(typeof(IFormItemRepository<NewsletterFormItem>),
                              typeof(global::RalvaNix.Infrastructure.Kentico.Repositories.Forms.FormItemRepository<ZaltetixNewsletterFormItem, NewsletterFormItem>));
            builder.AddScoped(typeof(IFormItemRepository<ContactFormItem>),
                              typeof(global::RalvaNix.Infrastructure.Kentico.Repositories.Forms.FormItemRepository<ZaltetixContactFormItem, ContactFormItem>));
            builder.AddScoped(typeof(IFormItemRepository<FranchiseFormItem>),
                              typeof(global::RalvaNix.Infrastructure.Kentico.Repositories.Forms.FormItemRepository<ZaltetixFranchiseFormItem, FranchiseFormItem>));

            // Each form email sender uses the same generated-form and domain-item pairs as the
            // form item repositories above.
            builder.AddScoped<IFormEmailSender<NewsletterFormItem>, FormEmailSender<ZaltetixNewsletterFormItem, NewsletterFormItem>>();
            builder.AddScoped<IFormEmailSender<ContactFormItem>, FormEmailSender<ZaltetixContactFormItem, ContactFormItem>>();
            builder.AddScoped<IFormEmailSender<FranchiseFormItem>, FormEmailSender<ZaltetixFranchiseFormItem, FranchiseFormItem>>();
        }
    }
}


namespace RalvaNix.Infrastructure.Kentico.Zaltetix.Repositories.Pages
{
    using MappingProfiles;

    /// <summary>
    /// Maps the contact page both ways. The same nine contact fields are listed in each direction,
    /// and ForAllOtherMembers(Ignore) leaves any unlisted destination member unmapped. A new field
    /// on the page must therefore be added to both maps or it will not be copied.
    /// </summary>
    public class ContactPageMappingProfile : Profile
    {
        public ContactPageMappingProfile()
        {
            // Domain -> Kentico
            CreateMap<ContactPage, ZaltetixContactPage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.AddressTitle, opt => opt.MapFrom(src => src.AddressTitle))
                .ForMember(dst => dst.Address, opt => opt.MapFrom(src => src.Address))
                .ForMember(dst => dst.Street, opt => opt.MapFrom(src => src.Street))
                .ForMember(dst => dst.City, opt => opt.MapFrom(src => src.City))
                .ForMember(dst => dst.PostCode, opt => opt.MapFrom(src => src.PostCode))
                .ForMember(dst => dst.VatID, opt => opt.MapFrom(src => src.VatId))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.ContactPerson, opt => opt.MapFrom(src => src.ContactPerson))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Kentico -> Domain
            CreateMap<ZaltetixContactPage, ContactPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.AddressTitle, opt => opt.MapFrom(src => src.AddressTitle))
                .ForMember(dst => dst.Address, opt => opt.MapFrom(src => src.Address))
                .ForMember(dst => dst.Street, opt => opt.MapFrom(src => src.Street))
                .ForMember(dst => dst.City, opt => opt.MapFrom(src => src.City))
                .ForMember(dst => dst.PostCode, opt => opt.MapFrom(src => src.PostCode))
                .ForMember(dst => dst.VatId, opt => opt.MapFrom(src => src.VatID))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.ContactPerson, opt => opt.MapFrom(src => src.ContactPerson))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }

    /// <summary>
    /// Takes all its behaviour from CachedPageRepository. The constructor only forwards the mapper
    /// and a fixed false argument. It relies on both ContactPage maps being in
    /// ContactPageMappingProfile.
    /// </summary>
    public class ContactPageRepository : CachedPageRepository<ZaltetixContactPage, ContactPage>, IContactPageRepository
    {
        public ContactPageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

namespace RalvaNix.Infrastructure.Kentico.Zaltetix.Repositories.Pages
{
    /// <summary>
    /// Maps the hero intro both ways. Only Content is mapped explicitly, and the shared base-field
    /// helpers cover the rest. Every other destination member is ignored, so new fields need an
    /// explicit ForMember in each direction.
    /// </summary>
    public class HeroIntroMappingProfile : Profile
    {
        public HeroIntroMappingProfile()
        {
            // Kentico -> Domain
            CreateMap<ZaltetixHeroIntro, HeroIntro>()
                .MapBaseFields()
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => src.Content))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain -> Kentico
            CreateMap<HeroIntro, ZaltetixHeroIntro>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => src.Content))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
    /// <summary>
    /// A cached page repository for hero intros. Like ContactPageRepository, it passes the mapper
    /// and false to its base class and adds nothing else.
    /// </summary>
    public class HeroIntroRepository : CachedPageRepository<ZaltetixHeroIntro, HeroIntro>, IHeroIntroRepository
    {
        public HeroIntroRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
namespace RalvaNix.Infrastructure.Kentico.Zaltetix.Repositories.Forms
{
    /// <summary>
    /// Reads contact form subjects from a custom table through TableItemRepository. It uses the
    /// CMS-to-domain map in ContactFormSubjectMappingProfile.
    /// </summary>
    public class ContactFormSubjectRepository : TableItemRepository<ContactFormSubjectItem, ContactFormSubject>, ZaltetixForms.IContactFormSubjectRepository
    {
        public ContactFormSubjectRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
namespace RalvaNix.Infrastructure.Kentico.Zaltetix.Repositories.Forms
{
    public class ContactFormSubjectMappingProfile : Profile
    {
        public ContactFormSubjectMappingProfile()
        {
            // Only the CMS-to-domain direction is defined. The table column ItemOrder becomes
            // Order, and only Subject and Order are set on the domain object.
            CreateMap<ContactFormSubjectItem, ContactFormSubject>()
                .ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.Subject))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.ItemOrder))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
namespace RalvaNix.Infrastructure.Kentico.Zaltetix.Repositories.Forms
{
    public class FranchiseFormSubjectMappingProfile : Profile
    {
        public FranchiseFormSubjectMappingProfile()
        {
            // Mirrors the contact subject map for franchise subjects: Subject is copied and
            // ItemOrder becomes Order. Every other member is ignored, and no reverse map is
            // declared.
            CreateMap<FranchiseFormSubjectItem, FranchiseFormSubject>()
                .ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.Subject))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.ItemOrder))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
    /// <summary>
    /// Reads franchise form subjects from a custom table through TableItemRepository, using
    /// FranchiseFormSubjectMappingProfile. Its constructor only forwards the mapper.
    /// </summary>
    public class FranchiseFormSubjectRepository : TableItemRepository<FranchiseFormSubjectItem, FranchiseFormSubject>, ZaltetixForms.IFranchiseFormSubjectRepository
    {
        public FranchiseFormSubjectRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
