/*
 * Lists every icon the repository returns, sorted by DisplayName with the default comparer.
 * OrderBy is deferred, so the sort runs each time the result is enumerated.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks;
using RalvaNix.Domain.RalvaNix.CodeBooks;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class IconService
    {
        private readonly IIconRepository iconRepository;

        public IconService(IIconRepository iconRepository)
        {
            this.iconRepository = iconRepository;
        }

        public IEnumerable<Icon> GetIcons()
        {
            return iconRepository.GetAll().OrderBy(x => x.DisplayName);
        }
    }
}
