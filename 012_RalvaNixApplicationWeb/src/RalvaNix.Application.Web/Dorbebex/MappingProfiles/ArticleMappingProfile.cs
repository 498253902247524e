/*
 * Maps an Article to an ArticleTeaserModel by copying its title, teaser text, creation date and
 * reading time. An after-map step then fills the URL and teaser image through a UrlFacade, which
 * the caller must supply in the mapping context Items under "UrlFacade".
 */
using System;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Articles;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
	public class ArticleMappingProfile : Profile
	{
		#region Properties
		/// <summary>
		/// The non-desktop teaser is 80x80, and the high-resolution variant doubles it to 160x160.
		/// </summary>
		public const int TeaserImageWidth = 80;
		public const int TeaserImageHeight = 80;
		public const int TeaserImageWidthHighResolution = 160;
		public const int TeaserImageHeightHighResolution = 160;

		public const int TeaserImageWidthDesktop = 160;
		public const int TeaserImageHeightDesktop = 160;
		public const int TeaserImageWidthHighResolutionDesktop = 252;
		public const int TeaserImageHeightHighResolutionDesktop = 252;
		#endregion

		#region Constructors

		public ArticleMappingProfile()
		{
			// Url and Image are also ignored here, because AfterMapArticle sets them once member
			// mapping is done.
			CreateMap<Article, ArticleTeaserModel>()
				.ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
				.ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.TeaserText))
				.ForMember(dst => dst.Created, opt => opt.MapFrom(src => src.CreatedWhen))
				.ForMember(dst => dst.Time, opt => opt.MapFrom(src => src.ReadingTime))
				.AfterMap(AfterMapArticle)
				.ForAllOtherMembers(opt => opt.Ignore());
		}

		private void AfterMapArticle(Article src, ArticleTeaserModel dst, ResolutionContext context)
		{
			// The lookup or the calls below fail if the caller does not put a UrlFacade under this
			// key.
			var urlFacade = (UrlFacade)context.Items["UrlFacade"];

			dst.Url = urlFacade.GetUrl(src.Url);

			// An empty teaser Guid leaves dst.Image untouched. Otherwise the default source is
			// 80/160 px, and the desktop source (160/252 px) applies from 992px width up.
			if (src.TeaserImage != Guid.Empty)
			{
				dst.Image = new ImageModel
				{
					Alt = src.Title,
					Src = urlFacade.GetImageUrl(src.TeaserImage, src.Alias, TeaserImageWidth, TeaserImageHeight),
					SrcHiRes = urlFacade.GetImageUrl(src.TeaserImage, src.Alias, TeaserImageWidthHighResolution, TeaserImageHeightHighResolution),
          SrcSet = new ImageSourceModel[]
          {
            new ImageSourceModel { Size = "(min-width: 992px)", Url = urlFacade.GetImageUrl(src.TeaserImage, src.Alias, TeaserImageWidthDesktop, TeaserImageHeightDesktop), UrlHiRes = urlFacade.GetImageUrl(src.TeaserImage, src.Alias, TeaserImageWidthHighResolutionDesktop, TeaserImageHeightHighResolutionDesktop) }
          }
				};
			}
		}

		#endregion
	}
}
