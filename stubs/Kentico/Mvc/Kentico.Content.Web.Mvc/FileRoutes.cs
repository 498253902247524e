// Stand-in for Kentico 12 (Kentico.Content.Web.Mvc): the getattachment, getmedia and getmetafile handlers, which send a page
// attachment, media file or meta file (found by its GUID on the current site) with its MIME type.
using System;
using System.Web;
using System.Web.Routing;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.MediaLibrary;
using CMS.SiteProvider;

namespace Kentico.Content.Web.Mvc
{
    internal static class FileRoutes
    {
        private const string GuidPattern = "[0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12}";

        public static void Map(RouteCollection routes)
        {
            Add(routes, "Kentico.Attachments", "getattachment", SendAttachment);
            Add(routes, "Kentico.MediaFiles", "getmedia", SendMediaFile);
            Add(routes, "Kentico.MetaFiles", "getmetafile", SendMetaFile);
        }

        private static void Add(RouteCollection routes, string name, string prefix, Action<HttpContextBase, Guid> send)
        {
            routes.Add(name, new Route(prefix + "/{guid}/{*fileName}", null, new RouteValueDictionary { { "guid", GuidPattern } }, new FileRouteHandler(send)));
        }

        private static void SendAttachment(HttpContextBase context, Guid guid)
        {
            var siteName = SiteContext.CurrentSiteName;
            var attachment = DocumentHelper.GetAttachment(guid, siteName);
            if (attachment == null) { NotFound(context); return; }
            AttachmentHandlerEvents.SendFile.StartEvent(new CMSEventArgs<AttachmentSendFileEventArgs>
            {
                Parameter = new AttachmentSendFileEventArgs
                {
                    Attachment = new CMSOutputAttachment { Attachment = attachment, SiteName = SiteInfoProvider.GetSiteName(attachment.AttachmentSiteID) ?? siteName },
                    SiteName = siteName,
                    IsLiveSite = true,
                    IsRangeRequest = context.Request.Headers["Range"] != null
                }
            });
            Send(context, attachment.AttachmentBinary, attachment.AttachmentMimeType, attachment.AttachmentName);
        }

        private static void SendMediaFile(HttpContextBase context, Guid guid)
        {
            var file = MediaFileInfoProvider.GetMediaFileInfo(guid, SiteContext.CurrentSiteName);
            if (file == null) NotFound(context);
            else Send(context, file.FileBinary, file.FileMimeType, file.FileName + file.FileExtension);
        }

        private static void SendMetaFile(HttpContextBase context, Guid guid)
        {
            var file = MetaFileInfoProvider.GetMetaFileInfo(guid, SiteContext.CurrentSiteName);
            if (file == null) NotFound(context);
            else Send(context, file.MetaFileBinary, file.MetaFileMimeType, file.MetaFileName);
        }

        /// <summary>
        /// The whole binary is written with no caching headers. Query parameters such as width or
        /// height are ignored, and a Range header only gets reported to the event. Kentico's
        /// handlers also serve byte ranges and resized images.
        /// </summary>
        private static void Send(HttpContextBase context, byte[] binary, string mimeType, string fileName)
        {
            if (binary == null) { NotFound(context); return; }
            context.Response.ContentType = mimeType;
            context.Response.AddHeader("Content-Disposition", "inline; filename=\"" + fileName + "\"");
            context.Response.OutputStream.Write(binary, 0, binary.Length);
        }

        private static void NotFound(HttpContextBase context) => context.Response.StatusCode = 404;

        private sealed class FileRouteHandler : IRouteHandler, IHttpHandler
        {
            private readonly Action<HttpContextBase, Guid> send;
            private RequestContext request;

            public FileRouteHandler(Action<HttpContextBase, Guid> send) { this.send = send; }

            public IHttpHandler GetHttpHandler(RequestContext requestContext) => new FileRouteHandler(send) { request = requestContext };

            public bool IsReusable => false;

            /// <summary>
            /// The trailing file name in the URL is not used; the file is found by its GUID alone,
            /// and its stored name goes into Content-Disposition.
            /// </summary>
            public void ProcessRequest(HttpContext context) => send(request.HttpContext, Guid.Parse((string)request.RouteData.Values["guid"]));
        }
    }
}
