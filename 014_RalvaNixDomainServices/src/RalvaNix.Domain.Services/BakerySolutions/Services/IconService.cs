/*
 * Returns all icons from the repository sorted by DisplayName.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.CodeBooks;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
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
            // OrderBy with a string key uses the default string comparer, and the sort is deferred
            // until the result is enumerated.
            return iconRepository.GetAll().OrderBy(x => x.DisplayName);
        }
    }
}
