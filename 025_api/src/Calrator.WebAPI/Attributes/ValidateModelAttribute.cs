/*
 * Stops a Web API request before its action runs when any action argument is null or the model
 * state is invalid. In either case it sets a 400 Bad Request response holding a failed Response
 * with per-key error lists. In the invalid case, error texts and the attribute's message are
 * looked up through SiteFacade, which is resolved from the configuration's dependency resolver.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using RalvaNix.Application.Web.Facades;
using Calrator.WebAPI.Models;
using Calrator.WebAPI.Models.Errors;

namespace Calrator.WebAPI.Attributes
{
    public class ValidateModelAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Used as a resource key, looked up only when model validation fails.
        /// </summary>
        private readonly string errorMessage;

        public ValidateModelAttribute(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            // The null check comes first, so a null argument gets the fixed message without
            // touching ModelState or SiteFacade. Setting Response skips the action.
            if (actionContext.ActionArguments.Any(x => x.Value == null))
            {
                var r = new Response(false, null)
                {
                    ModelErrors =
                        new System.Collections.Generic.List<ErrorModel>() {
                            new ErrorModel() {
                                Key = string.Empty,
                                Errors = new System.Collections.Generic.List<string>() { "Model can not be null." }}
                        }
                };
                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.BadRequest, r);
            }
            else if (!actionContext.ModelState.IsValid)
            {
                var errors = new System.Collections.Generic.List<ErrorModel>();
                var siteFacade = (SiteFacade)actionContext.RequestContext.Configuration.DependencyResolver.GetService(typeof(SiteFacade));
                // Only model state entries with at least one error become ErrorModel items, keyed
                // by the model state key.
                foreach (var error in actionContext.ModelState
                    .Where(x => x.Value.Errors.Any()))
                {
                    var err = new ErrorModel
                    {
                        Key = error.Key,
                        Errors = error.Value.Errors.Select(x => siteFacade.GetResourceString(x.ErrorMessage))
                    };
                    errors.Add(err);
                }
                var response = new Response(false, null) {
                    Message = siteFacade.GetResourceString(this.errorMessage),
                    ModelErrors = errors
                };
                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.BadRequest, response);
            }
        }
    }
}
