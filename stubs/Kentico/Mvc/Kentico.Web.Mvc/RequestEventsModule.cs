// Stand-in for Kentico 12 (Kentico.Web.Mvc): the application's HTTP module that raises CMS.Base.RequestEvents for every request.
using System;
using System.Web;
using CMS.Base;

[assembly: PreApplicationStartMethod(typeof(Kentico.Web.Mvc.RequestEventsModule), nameof(Kentico.Web.Mvc.RequestEventsModule.Register))]

namespace Kentico.Web.Mvc
{
    public sealed class RequestEventsModule : IHttpModule
    {
        public static void Register() => HttpApplication.RegisterModule(typeof(RequestEventsModule));

        public void Init(HttpApplication app)
        {
            app.BeginRequest += (s, e) => RequestEvents.Begin.StartEvent(EventArgs.Empty, s);
            app.EndRequest += (s, e) => RequestEvents.End.StartEvent(EventArgs.Empty, s);
        }

        public void Dispose() { }
    }
}
