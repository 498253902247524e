/*
 * Exposes HtmlText pages as domain HtmlText objects through CachedPageRepository, passing the
 * mapper and false to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Texts;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Texts
{
    public class HtmlTextRepository : CachedPageRepository<HtmlText, Domain.Texts.HtmlText>, IHtmlTextRepository
    {
        public HtmlTextRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
