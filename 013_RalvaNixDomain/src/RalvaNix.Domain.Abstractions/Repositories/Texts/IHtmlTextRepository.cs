/*
 * Gives HtmlText pages the shared page operations and adds no other members.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Texts;

namespace RalvaNix.Domain.Abstractions.Repositories.Texts
{
    public interface IHtmlTextRepository : IBasePageRepository<HtmlText>
    {
    }
}
