/*
 * Maps USP items to their view model, copying Title, Text and Icon and ignoring all other
 * destination members. After mapping it builds a responsive image whose URLs come from a UrlFacade
 * that the caller must store in the mapping context items under "UrlFacade". Each URL is requested
 * at half size and again at full size for high-resolution screens.
 */
using System.Drawing;
using AutoMapper;
using RalvaNix.Domain.Usps;
using RalvaNix.Application.Models.Usps;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
	public class UspMappingProfile : Profile
	{
		/// <summary>
		/// Every read returns a new square Size. The base size drives the default image, and the
		/// other three drive the breakpoint sources.
		/// </summary>
		public Size ImageSize => new Size( 576, 576 );
		public Size ImageSizeMobile => new Size( 790, 790 );
		public Size ImageSizeTablet => new Size( 648, 648 );
		public Size ImageSizeDesktop => new Size( 790, 790 );

		public UspMappingProfile()
		{
			CreateMap<UspItem, UspItemModel>()
				.ForMember( dst => dst.Title,
					opt =>
					{
						opt.MapFrom( src => src.Title );
					} )
				.ForMember( dst => dst.Text,
					opt =>
					{
						opt.MapFrom( src => src.Text );
					} )
				.ForMember( dst => dst.Icon,
					opt =>
					{
						opt.MapFrom( src => src.Icon );
					} )
				.AfterMap( AfterMapUspItem )
				.ForAllOtherMembers( opt => opt.Ignore() );
		}

		private void AfterMapUspItem( UspItem src, UspItemModel dst, ResolutionContext context )
		{
			var urlFacade = (UrlFacade) context.Items["UrlFacade"];
			// The alt text reuses the title. Src is 288x288 (576 halved) and SrcHiRes is 576x576.
			// In the same way, mobile gives 395 and 790, tablet gives 324 and 648, and desktop
			// gives 395 and 790.
			dst.Image = new ImageModel
			{
				Alt = src.Title,
				Src = urlFacade.GetImageUrl( src.Image,
					src.Alias,
					ImageSize.Width / 2,
					ImageSize.Height / 2 ),
				SrcHiRes = urlFacade.GetImageUrl( src.Image,
					src.Alias,
					ImageSize.Width,
					ImageSize.Height ),
				SrcSet = new[]
				{
					new ImageSourceModel
					{
						// Media conditions rise from 380px through 720px to 992px, pairing with
						// the mobile, tablet and desktop sizes in that order.
						Size = "(min-width: 380px)",
						Url = urlFacade.GetImageUrl( src.Image,
							src.Alias,
							ImageSizeMobile.Width / 2,
							ImageSizeMobile.Height / 2 ),
						UrlHiRes = urlFacade.GetImageUrl( src.Image,
							src.Alias,
							ImageSizeMobile.Width,
							ImageSizeMobile.Height )
					},
					new ImageSourceModel
					{
						Size = "(min-width: 720px)",
						Url = urlFacade.GetImageUrl( src.Image,
							src.Alias,
							ImageSizeTablet.Width / 2,
							ImageSizeTablet.Height / 2 ),
						UrlHiRes = urlFacade.GetImageUrl( src.Image,
							src.Alias,
							ImageSizeTablet.Width,
							ImageSizeTablet.Height ),
					},
					new ImageSourceModel
					{
						Size = "(min-width: 992px)",
						Url = urlFacade.GetImageUrl( src.Image,
							src.Alias,
							ImageSizeDesktop.Width / 2,
							ImageSizeDesktop.Height / 2 ),
						UrlHiRes = urlFacade.GetImageUrl( src.Image,
							src.Alias,
							ImageSizeDesktop.Width,
							ImageSizeDesktop.Height ),
					},
				}
			};
		}
	}
}
