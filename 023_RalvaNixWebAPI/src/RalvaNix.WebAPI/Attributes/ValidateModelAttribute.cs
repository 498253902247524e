/*
 * Rejects a Web API request before the action runs when any action argument is null or model
 * binding left errors. It does this by setting actionContext.Response to a 400 whose body is a
 * failed Response carrying per-field errors. Error texts and the top-level message go through
 * SiteFacade.GetResourceString, so the constructor's errorMessage is a resource key rather than
 * display text.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.WebAPI.Models;
using Calrator.WebAPI.Models.Errors;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Dependencies;
using System.Web.Http.Filters;

namespace RalvaNix.WebAPI.Attributes
{
    public class ValidateModelAttribute : ActionFilterAttribute
    {
        private readonly string errorMessage;

        public ValidateModelAttribute(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            // A missing body binds as a null argument. This check runs first and returns early, so
            // the model state branch never sees a null model, and this fixed message is not
            // localized.
            if (actionContext.ActionArguments.Any(x => x.Value == null))
            {
                var response = new Response(false)
                {
                    ModelErrors = new List<ErrorModel>
                    {
                        new ErrorModel
                        {
                            Key = string.Empty,
                            Errors = new List<string>
                            {
                                "Model can not be null."
                            }
                        }
                    }
                };

                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.BadRequest, response);
                return;
            }

            if (!actionContext.ModelState.IsValid)
            {
                var items = new List<ErrorModel>();
                // The facade is fetched from the request's dependency resolver because attribute
                // constructors take only constant arguments.
                var siteFacade = (SiteFacade)actionContext
                    .RequestContext
                    .Configuration
                    .DependencyResolver.GetService(typeof(SiteFacade));
                var invalidModelItems = actionContext.ModelState.Where(x => x.Value.Errors.Any());

                foreach (var item in invalidModelItems)
                {
                    var currentItem = new ErrorModel
                    {
                        Key = item.Key,
                        Errors = item.Value.Errors.Select(x => siteFacade.GetResourceString(x.ErrorMessage))
                    };

                    items.Add(currentItem);
                }

                var response = new Response(false)
                {
                    Message = siteFacade.GetResourceString(errorMessage),
                    ModelErrors = items
                };

                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.BadRequest, response);
            }
        }
    }
}
