/*
 * Reads HTML text entries for a site and culture through the injected repository, filtering on
 * their parent node id. It returns either one match or all matches sorted by their Order value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Repositories.Texts;
using RalvaNix.Domain.Texts;

namespace RalvaNix.Domain.Services.Texts
{
    public class HtmlTextService
    {
        private readonly IHtmlTextRepository htmlTextRepository;

        public HtmlTextService(IHtmlTextRepository htmlTextRepository)
        {
            // A missing repository fails at construction with ArgumentNullException instead of at
            // the first query.
            this.htmlTextRepository = htmlTextRepository ?? throw new ArgumentNullException(nameof(htmlTextRepository));
        }

        public HtmlText GetHtmlText(int siteId, string culture, int parentNodeId)
        {
            return this.htmlTextRepository.GetSingle(siteId, culture, x => x.NodeParentId == parentNodeId);
        }

        public IEnumerable<HtmlText> GetHtmlTexts(int siteId, string culture, int parentNodeId)
        {
            return this.htmlTextRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId, x => x.OrderBy(y => y.Order));
        }

    }
}
