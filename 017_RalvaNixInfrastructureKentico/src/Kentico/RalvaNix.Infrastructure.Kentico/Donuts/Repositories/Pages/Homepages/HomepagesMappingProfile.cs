/*
 * Registers AutoMapper maps between the CMS page types for homepage sections and their domain
 * counterparts, one pair per section type, so section data can be read out of the CMS and written
 * back. Each read map starts from MapBaseFields and each write map from MapTreeNodeBaseFields,
 * then lists the section's own members by hand and ends with ForAllOtherMembers ignoring the rest.
 * The read direction strips leading tildes from ButtonUrl, while the write direction copies it
 * unchanged. Nothing here holds state; the maps take effect only once the profile is added to a
 * mapper configuration.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CmsDonut = CMS.DocumentEngine.Types.Donuts;
using DomainDonut = RalvaNix.Domain.Donuts.Pages.Homepags;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{
    /// <summary>
    /// Derives from AutoMapper's Profile, so a mapper configuration that adds this profile picks up
    /// every map created in the constructor; the class declares nothing beyond that constructor.
    /// </summary>
    public class HomepagesMappingProfile : Profile
    {
        /// <summary>
        /// All maps are created here, in pairs. Adding a member to a section type on either side
        /// means adding a matching ForMember line to both maps of its pair, because the trailing
        /// ForAllOtherMembers ignore would otherwise drop the new member silently instead of
        /// letting configuration validation report it as unmapped.
        /// </summary>
        public HomepagesMappingProfile()
        {
            // The container pair maps nothing beyond what the base-field helpers set up, so any
            // member specific to a container is left at its default on the destination.
            CreateMap<CmsDonut.SectionContainer, DomainDonut.SectionContainer>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction uses MapTreeNodeBaseFields instead of MapBaseFields; both come
            // from the Repositories namespace import. Calling them before ForAllOtherMembers
            // matters, since that call applies Ignore only to members not already configured
            // earlier in the chain.
            CreateMap<DomainDonut.SectionContainer, CmsDonut.SectionContainer>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // ButtonUrl uses ResolveUsing rather than MapFrom so it can be transformed on read:
            // TrimStart removes every leading tilde, so "~/menu" becomes "/menu" and "~~/a"
            // becomes "/a", a null stays null through the ?. operator, and an empty string stays
            // empty. Text, the three layers and ImageMobile are copied across by name.
            CreateMap<CmsDonut.DonutRainSection, DomainDonut.DonutRainSection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.FrontLayer, opt => opt.MapFrom(src => src.FrontLayer))
                .ForMember(dst => dst.MiddleLayer, opt => opt.MapFrom(src => src.MiddleLayer))
                .ForMember(dst => dst.BackLayer, opt => opt.MapFrom(src => src.BackLayer))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // The reverse map copies ButtonUrl as given, with no tilde added back, so a value read
            // as "~/menu" and saved again is stored as "/menu". The same holds for every other
            // pair below that trims on read.
            CreateMap<DomainDonut.DonutRainSection, CmsDonut.DonutRainSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.FrontLayer, opt => opt.MapFrom(src => src.FrontLayer))
                .ForMember(dst => dst.MiddleLayer, opt => opt.MapFrom(src => src.MiddleLayer))
                .ForMember(dst => dst.BackLayer, opt => opt.MapFrom(src => src.BackLayer))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // FallingNameSection has no button members; it carries two gradient colours and three
            // layers, copied by name in both directions with no conversion.
            CreateMap<CmsDonut.FallingNameSection, DomainDonut.FallingNameSection>()
                .MapBaseFields()
                .ForMember(dst => dst.GradientStartColor, opt => opt.MapFrom(src => src.GradientStartColor))
                .ForMember(dst => dst.GradientEndColor, opt => opt.MapFrom(src => src.GradientEndColor))
                .ForMember(dst => dst.FrontLayer, opt => opt.MapFrom(src => src.FrontLayer))
                .ForMember(dst => dst.BackLayer, opt => opt.MapFrom(src => src.BackLayer))
                .ForMember(dst => dst.NameLayer, opt => opt.MapFrom(src => src.NameLayer))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Mirror of the read map above, listing the same five members so that a save writes
            // back exactly the fields a load read.
            CreateMap<DomainDonut.FallingNameSection, CmsDonut.FallingNameSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.GradientStartColor, opt => opt.MapFrom(src => src.GradientStartColor))
                .ForMember(dst => dst.GradientEndColor, opt => opt.MapFrom(src => src.GradientEndColor))
                .ForMember(dst => dst.FrontLayer, opt => opt.MapFrom(src => src.FrontLayer))
                .ForMember(dst => dst.BackLayer, opt => opt.MapFrom(src => src.BackLayer))
                .ForMember(dst => dst.NameLayer, opt => opt.MapFrom(src => src.NameLayer))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // GallerySection adds Items alongside Image and the button members. Since Items goes
            // through MapFrom, AutoMapper converts its elements through whichever map is
            // configured for their types; this profile registers none for them.
            CreateMap<CmsDonut.GallerySection, DomainDonut.GallerySection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.Items))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // On write, Items and Image are assigned back through MapFrom just as on read, and
            // ButtonUrl passes through untrimmed.
            CreateMap<DomainDonut.GallerySection, CmsDonut.GallerySection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.Items))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // HeroSection is written without the CmsDonut alias, so it binds through the using
            // directive on the CMS namespace; a type of the same name added to an enclosing
            // namespace would take precedence over that import and change which type this map
            // uses. The hero maps a button label but no button URL, theme or icon.
            CreateMap<HeroSection, DomainDonut.HeroSection>()
                .MapBaseFields()
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForMember(dst => dst.GradientStartColor, opt => opt.MapFrom(src => src.GradientStartColor))
                .ForMember(dst => dst.GradientEndColor, opt => opt.MapFrom(src => src.GradientEndColor))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Same unqualified HeroSection as the destination; only the five members listed are
            // written, together with whatever MapTreeNodeBaseFields configures.
            CreateMap<DomainDonut.HeroSection, HeroSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForMember(dst => dst.GradientStartColor, opt => opt.MapFrom(src => src.GradientStartColor))
                .ForMember(dst => dst.GradientEndColor, opt => opt.MapFrom(src => src.GradientEndColor))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // IngredientsSection, also unqualified, lists the same ten members as
            // DonutRainSection, including the tilde trim on ButtonUrl; the two pairs are
            // configured identically apart from their types.
            CreateMap<IngredientsSection, DomainDonut.IngredientsSection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.FrontLayer, opt => opt.MapFrom(src => src.FrontLayer))
                .ForMember(dst => dst.MiddleLayer, opt => opt.MapFrom(src => src.MiddleLayer))
                .ForMember(dst => dst.BackLayer, opt => opt.MapFrom(src => src.BackLayer))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Write map for the ingredients section; ButtonUrl is copied without restoring any
            // tilde, as in the other write maps.
            CreateMap<DomainDonut.IngredientsSection, IngredientsSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.FrontLayer, opt => opt.MapFrom(src => src.FrontLayer))
                .ForMember(dst => dst.MiddleLayer, opt => opt.MapFrom(src => src.MiddleLayer))
                .ForMember(dst => dst.BackLayer, opt => opt.MapFrom(src => src.BackLayer))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // MeterSection keeps the button members and ImageMobile but has no layers or desktop
            // image; ButtonUrl is trimmed of leading tildes on read.
            CreateMap<CmsDonut.MeterSection, DomainDonut.MeterSection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Write map mirroring the meter read map member for member, with ButtonUrl passed
            // through as it stands.
            CreateMap<DomainDonut.MeterSection, CmsDonut.MeterSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // ScaleSection is configured with the same members and tilde trim as MeterSection,
            // each pair registered separately for its own types.
            CreateMap<CmsDonut.ScaleSection, DomainDonut.ScaleSection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Write map for the scale section, copying ButtonUrl and the other button members
            // unchanged.
            CreateMap<DomainDonut.ScaleSection, CmsDonut.ScaleSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // SeasonsSection is the only section here with an ImageDesktop member; it and
            // ImageMobile are copied by name, and ButtonUrl is trimmed of leading tildes as
            // elsewhere.
            CreateMap<CmsDonut.SeasonsSection, DomainDonut.SeasonsSection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Write map for the seasons section; both images and all button members go back
            // unchanged.
            CreateMap<DomainDonut.SeasonsSection, CmsDonut.SeasonsSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // SideTurnSection carries only text and button members, with no image or layer fields;
            // every other destination member is ignored after the base fields.
            CreateMap<CmsDonut.SideTurnSection, DomainDonut.SideTurnSection>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.ResolveUsing(src => src.ButtonUrl?.TrimStart('~')))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // Like every other write map, this one starts from MapTreeNodeBaseFields and ends by
            // ignoring members it does not list.
            CreateMap<DomainDonut.SideTurnSection, CmsDonut.SideTurnSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
