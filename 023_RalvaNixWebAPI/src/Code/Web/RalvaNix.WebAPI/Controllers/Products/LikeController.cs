using System.Web.Http;

using RalvaNix.Application.Web.Donuts.Facades.Widgets;
using RalvaNix.Application.Web.Facades;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.MeetDonuts;

namespace RalvaNix.WebAPI.Controllers.Products
{
    /// <summary>
    /// Contains API actions for control of like function on Meet The Donuts page
    /// </summary>
    public class LikeController : ApiController
    {
        private readonly MeetDonutsFacade meetDonutsFacade;
        private readonly SiteFacade siteFacade;

        public LikeController(MeetDonutsFacade meetDonutsFacade, SiteFacade siteFacade)
        {
            this.meetDonutsFacade = meetDonutsFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Makes product to liked or dis-liked for current visitor
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public Response Index(LikeRequest request)
        {
            this.meetDonutsFacade.Like(request.ProductId, request.Like);
            return new Response(true, this.siteFacade.GetResourceString("Donuts.MeetTheDonuts.Like.Success"));
        }
    }
}
