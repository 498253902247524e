/*
 * Fetches one tips section for a site, culture and node and maps it to a view model in a single
 * call. A TipsSection map must be registered with the mapper.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Tips;
using RalvaNix.Domain.Zalrenex.Tips;
using RalvaNix.Domain.Services.Zalrenex.Services;
using System;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
  public class TipsSectionFacade
  {
    private readonly TipsSectionService service;
    private readonly IMapper mapper;

    public TipsSectionFacade(TipsSectionService service, IMapper mapper)
    {
      this.service = service;
      this.mapper = mapper;
    }

    public TipsSectionViewModel GetTipsSection(int siteId, string culture, Guid nodeGuid)
    {
      // No value is cached, so each call reaches the service again.
      return mapper.Map<TipsSectionViewModel>(service.GetTipsSection(siteId, culture, nodeGuid));
    }
  }
}
