/*
 * Turns each file in a multipart form post into a page attachment, using documentId and an
 * optional attachmentGuid from the form. Each file is saved in its own temporary folder under
 * App_Data, and that path is passed to PageAttachmentService. The returned attachment is mapped to
 * a PageAttachmentModel, and the folder is then deleted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Domain.Services.Attachments;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Attachments;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Attachments
{
  /// <summary>
  /// Page attachment controller.
  /// </summary>
  public class PageAttachmentController : ApiController
  {
    /// <summary>
    /// App-relative root for the per-upload temporary subfolders; MapPath turns it into a disk
    /// path.
    /// </summary>
    private const string TempFolder = "/App_Data/Temp";
    private readonly PageAttachmentService service;
    private readonly IMapper mapper;

    public PageAttachmentController(PageAttachmentService service, IMapper mapper)
    {
      this.service = service;
      this.mapper = mapper;
    }

    /// <summary>
    /// Uploads the posted files as page attachments.
    /// </summary>
    /// <returns>Response</returns>
    [SwaggerResponse(System.Net.HttpStatusCode.OK, "Subscribes the contact form item.", Type = typeof(Response<PageAttachmentResponse>))]
    [HttpPost]
    public Response<PageAttachmentResponse> Upload()
    {
      var httpRequest = HttpContext.Current.Request;

      // The form is read only when files are present, so a post without files succeeds even
      // without a documentId.
      if (httpRequest.Files.Count == 0)
        return new Response<PageAttachmentResponse>(status: true, message: "No files to upload.");

      var form = HttpContext.Current.Request.Form;
      // A missing or non-numeric documentId makes int.Parse throw.
      var documentId = int.Parse(form["documentId"]);
      // If the form has no attachmentGuid key, Guid.Empty is passed to the service.
      var attachmentGuid = form.AllKeys.Any(x => x == "attachmentGuid") ? System.Guid.Parse(form["attachmentGuid"]) : System.Guid.Empty;
      var createdAttachments = new List<PageAttachmentModel>();

      EnsureTempFolder();
      foreach (string file in httpRequest.Files)
      {
        var uploadedFile = httpRequest.Files[file];
        // A fresh GUID folder for each file stops files with the same name from overwriting each
        // other.
        var tempFileFolder = HttpContext.Current.Server.MapPath(TempFolder + "/" + System.Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(tempFileFolder);
        // GetFileName keeps only the last segment of the client-supplied name.
        var tempFilePath = System.IO.Path.Combine(tempFileFolder, System.IO.Path.GetFileName(uploadedFile.FileName));
        try
        {
          uploadedFile.SaveAs(tempFilePath);

          var createdAttachment = service.AddPageAttachment(documentId, attachmentGuid, tempFilePath);
          createdAttachments.Add(mapper.Map<PageAttachmentModel>(createdAttachment));
        }
        finally
        {
          // This runs whether or not the service throws, so the temporary copy is removed in both
          // cases; an exception still propagates and skips the remaining files.
          System.IO.Directory.Delete(tempFileFolder, true);
        }
      }

      var result = new PageAttachmentResponse
      {
        Attachments = createdAttachments,
      };
      return new Response<PageAttachmentResponse>(status: true, data: result);
    }

    private void EnsureTempFolder()
    {
      var tempFolderPath = HttpContext.Current.Server.MapPath(TempFolder);
      if (!System.IO.Directory.Exists(tempFolderPath))
        System.IO.Directory.CreateDirectory(tempFolderPath);
    }
  }
}
