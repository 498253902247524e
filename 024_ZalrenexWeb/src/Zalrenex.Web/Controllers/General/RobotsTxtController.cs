/*
 * Answers robots.txt requests by returning the text from RobotsTxtFacade unchanged as a plain-text
 * UTF-8 response.
 */
using RalvaNix.Application.Web.Zalrenex.Facades;
using System;
using System.Text;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.General
{
    public class RobotsTxtController : Controller
    {
        private readonly RobotsTxtFacade robotsTxtFacade;

        public RobotsTxtController(
            RobotsTxtFacade robotsTxtFacade)
        {
            // A missing facade fails when the controller is built, not on the first request.
            this.robotsTxtFacade = robotsTxtFacade ?? throw new ArgumentNullException(nameof(robotsTxtFacade));
        }

        public ContentResult Index()
        {
            var robotsText = robotsTxtFacade.GetRobotsTxt();
            
            return Content(robotsText, "text/plain", Encoding.UTF8);
        }
    }
}
