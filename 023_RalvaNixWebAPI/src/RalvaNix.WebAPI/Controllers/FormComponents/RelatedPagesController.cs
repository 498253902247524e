/*
 * Lets form components attach, list, reorder and remove related pages under a named relationship.
 * Every action resolves pages through PageInfoFacade and changes links through
 * PageRelationshipService. Each one answers with the current list of related pages, which
 * GetResponse rebuilds from the teaser panel for the source page's node and relationship name.
 * Create and CreateBakerySolutions share CreateInternal and differ only in the page classes they
 * allow as targets. Failures of the checked kind come back as unsuccessful Responses with a
 * message rather than as HTTP errors.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Domain;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.FormComponents;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.FormComponents
{
    /// <summary>
    /// Endpoints take the source page by DocumentId and the relationship by its name, never by its
    /// numeric id.
    /// </summary>
    public class RelatedPagesController : ApiController
    {
        private readonly PageRelationshipService pageRelationshipService;
        private readonly TeaserPanelFacade teaserPanelFacade;
        private readonly PageInfoFacade pageInfoFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        /// <summary>
        /// Dependencies are injected; the controller keeps no state between requests.
        /// </summary>
        public RelatedPagesController(PageRelationshipService pageRelationshipService, TeaserPanelFacade teaserPanelFacade, PageInfoFacade pageInfoFacade, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.pageRelationshipService = pageRelationshipService;
            this.teaserPanelFacade = teaserPanelFacade;
            this.pageInfoFacade = pageInfoFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// Accepts only Zalrenex article pages as the related page.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Creates related page.", Type = typeof(Response<RelatedPageResponse>))]
        public Response<RelatedPageResponse> Create(RelatedPageRequest model)
        {
            return CreateInternal(model, new List<string> { ClassNames.ZalrenexArticle });
        }

        /// <summary>
        /// Accepts recipe-detail and business-insight pages as the related page.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Creates related page for bakery solutions site.", Type = typeof(Response<RelatedPageResponse>))]
        public Response<RelatedPageResponse> CreateBakerySolutions(RelatedPageRequest model)
        {
            return CreateInternal(model, new List<string> { ClassNames.BakerySolutionsRecipeDetail, ClassNames.BakerySolutionsBusinessInsight });
        }

        /// <summary>
        /// Steps run in a fixed order: require a target GUID, get or create the relationship name
        /// id, load the source page, load the target in the current culture, check the target's
        /// class, link them, and return the refreshed list. The first failed check returns an
        /// unsuccessful Response and changes no links, although the relationship name may already
        /// have been created by then.
        /// </summary>
        private Response<RelatedPageResponse> CreateInternal(RelatedPageRequest model, IEnumerable<string> classNames)
        {
            if (model.RelatedPageNodeGuid == null)
            {
                // The message lists the allowed classes, for example "ClassA, ClassB" when two
                // class names are passed.
                return new Response<RelatedPageResponse>(false, $"Select a page to display. Only {string.Join(", ", classNames)} can be used.", null);
            }

            int? relationshipNameId = null;

            // If RelationshipName is null or empty, relationshipNameId stays null and the request
            // ends with "Relationship not found." below.
            if (!string.IsNullOrEmpty(model.RelationshipName))
            {
                // Get-or-create: an unknown name is registered on first use, so a new name never
                // causes a failure here.
                relationshipNameId = pageRelationshipService.GetRelationshipNameId(model.RelationshipName)
                                     ?? pageRelationshipService.CreateRelationshipName(model.RelationshipName);
            }

            var pageInfo = pageInfoFacade.GetPageInfo(model.DocumentId);

            if (relationshipNameId == null || pageInfo == null)
            {
                return new Response<RelatedPageResponse>(false, "Relationship not found.", null);
            }

            string culture = siteFacade.GetCurrentCulture();
            // The target is looked up by node GUID in the current site culture, so a GUID with no
            // page in that culture gives null and is rejected.
            var relatedPageInfo = pageInfoFacade.GetPageInfo(culture, model.RelatedPageNodeGuid.Value);

            if (relatedPageInfo == null || !classNames.Contains(relatedPageInfo.ClassName))
            {
                return new Response<RelatedPageResponse>(false, $"Select a page to display. Only {string.Join(", ", classNames)} can be used.", null);
            }

            // The link runs from the source node to the target node under the resolved name id.
            pageRelationshipService.CreateRelationship(pageInfo.NodeId, relatedPageInfo.NodeId, relationshipNameId.Value);

            // The list is rebuilt for the source page, so the caller gets the full ordered list,
            // not just the new item.
            return GetResponse(pageInfo.NodeGuid, model.RelationshipName);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Gets related pages.", Type = typeof(Response<RelatedPageResponse>))]
        public Response<RelatedPageResponse> GetRelatedPages(RelatedPageRequest model)
        {
            // Read-only: loads the source page and lists its related pages; an empty or unknown
            // RelationshipName is passed on unchanged to GetResponse.
            var pageInfo = pageInfoFacade.GetPageInfo(model.DocumentId);

            if (pageInfo == null)
            {
                return new Response<RelatedPageResponse>(false, "Node not found.", null);
            }

            return GetResponse(pageInfo.NodeGuid, model.RelationshipName);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Moves related page up.", Type = typeof(Response<RelatedPageResponse>))]
        public Response<RelatedPageResponse> MoveUp(MoveRelatedPageRequest model)
        {
            // Unlike Create and Delete, MoveUp only looks the name up and never creates it.
            int? relationshipNameId = pageRelationshipService.GetRelationshipNameId(model.RelationshipName);

            var leftPageInfo = pageInfoFacade.GetPageInfo(model.LeftDocumentId);
            var rightPageInfo = pageInfoFacade.GetPageInfo(model.RightDocumentId);

            // Both pages' node ids and the name id are handed to the service, which carries out
            // the reordering.
            pageRelationshipService.MoveUp(leftPageInfo.NodeId, rightPageInfo.NodeId, relationshipNameId.Value);

            // The refreshed list is built for the left page, which is treated as the source page.
            return GetResponse(leftPageInfo.NodeGuid, model.RelationshipName);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Moves related page down.", Type = typeof(Response<RelatedPageResponse>))]
        public Response<RelatedPageResponse> MoveDown(MoveRelatedPageRequest model)
        {
            // Mirror of MoveUp: the same lookups, with MoveDown as the service call.
            int? relationshipNameId = pageRelationshipService.GetRelationshipNameId(model.RelationshipName);

            var leftPageInfo = pageInfoFacade.GetPageInfo(model.LeftDocumentId);
            var rightPageInfo = pageInfoFacade.GetPageInfo(model.RightDocumentId);

            pageRelationshipService.MoveDown(leftPageInfo.NodeId, rightPageInfo.NodeId, relationshipNameId.Value);

            return GetResponse(leftPageInfo.NodeGuid, model.RelationshipName);
        }

        [HttpPost]
        public Response<RelatedPageResponse> Delete(RelatedPageRequest model)
        {
            // A RelatedPageNodeId of 0, which is also the value when the field is not sent, is
            // rejected before any lookup.
            if (model.RelatedPageNodeId == default(int))
            {
                return new Response<RelatedPageResponse>(false, "Related page node ID must be specified.", null);
            }

            int? relationshipNameId = null;

            // Same get-or-create step as CreateInternal, so deleting under an unknown name
            // registers that name before the delete is tried.
            if (!string.IsNullOrEmpty(model.RelationshipName))
            {
                relationshipNameId = pageRelationshipService.GetRelationshipNameId(model.RelationshipName)
                                     ?? pageRelationshipService.CreateRelationshipName(model.RelationshipName);
            }

            var pageInfo = pageInfoFacade.GetPageInfo(model.DocumentId);

            if (relationshipNameId == null || pageInfo == null)
            {
                return new Response<RelatedPageResponse>(false, "Relationship not found.", null);
            }

            // The target is identified directly by node id here; unlike CreateInternal, no class
            // or culture check is made.
            pageRelationshipService.DeleteRelationship(pageInfo.NodeId, model.RelatedPageNodeId, relationshipNameId.Value);

            return GetResponse(pageInfo.NodeGuid, model.RelationshipName);
        }

        /// <summary>
        /// Builds the successful reply shared by every action that reaches its end: it reads the
        /// teaser panel for the node and relationship name and maps each item to title, URL,
        /// DocumentId and NodeId, keeping the panel's order.
        /// </summary>
        private Response<RelatedPageResponse> GetResponse(Guid nodeGuid, string relationshipName)
        {
            var teaserPanel = teaserPanelFacade.GetTeaserPanel(nodeGuid, relationshipName);
            var culture = siteFacade.GetCurrentCulture();
            // The culture alias of the current culture is put in front of each item URL by
            // UrlFacade.GetUrl.
            string cultureAlias = siteFacade.GetCultureAlias(culture, null);

            return new Response<RelatedPageResponse>(true, null, new RelatedPageResponse
            {
                RelatedPages = teaserPanel.Items.Select(x => new RelatedPageInfo
                {
                    Title = x.Title,
                    Url = urlFacade.GetUrl(cultureAlias, x.Url),
                    DocumentId = x.PageData.DocumentId,
                    NodeId = x.PageData.NodeId
                }).ToList()
            });
        }
    }
}
