/*
 * Fetches the values items stored under a node alias path for a given site and culture. It passes
 * all three arguments to the repository unchanged and adds no filtering or sorting of its own.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
  public class ValuesItemService
  {

    private readonly IValuesItemRepository valuesItemRepository;
    public ValuesItemService(IValuesItemRepository valuesItemRepository)
    {
      this.valuesItemRepository = valuesItemRepository;
    }

    public IEnumerable<ValuesItem> GetValuesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
    {
      return valuesItemRepository.GetValuesItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
    }


  }
}
