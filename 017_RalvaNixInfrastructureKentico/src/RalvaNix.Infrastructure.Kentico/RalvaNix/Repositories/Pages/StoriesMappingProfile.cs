/*
 * Maps the Kentico Stories page type to the domain Stories model and back, and exposes it through
 * a repository built on CachedPageRepository.
 */
using AutoMapper;

using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages {
   public class StoriesMappingProfile : Profile{
		public StoriesMappingProfile(){
			//pages
            CreateMap<CMS.DocumentEngine.Types.RalvaNix.Stories, Domain.RalvaNix.Pages.Stories>().MapBaseFields()

				.ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
				.ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))

				.ForAllOtherMembers(opt => opt.Ignore());
			// The reverse direction uses MapTreeNodeBaseFields rather than MapBaseFields. Besides
			// that call, only ShowTitle and Description are copied, and every other page member is
			// ignored.
			CreateMap<Domain.RalvaNix.Pages.Stories, CMS.DocumentEngine.Types.RalvaNix.Stories>().MapTreeNodeBaseFields()
				.ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
				.ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))

				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}

	public class StoriesRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.Stories, Domain.RalvaNix.Pages.Stories>,Domain.Abstractions.RalvaNix.Pages.IStoriesRepository{
		public StoriesRepository(AutoMapper.IMapper mapper) : base(mapper, false) {
		}
    }
}
