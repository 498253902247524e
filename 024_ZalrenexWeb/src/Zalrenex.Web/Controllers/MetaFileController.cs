/*
 * Bundles every stored image of one product into a ZIP file built in memory and sends it as a
 * download named after the product code. The product is looked up first, so an unknown id gives
 * 404 before any image is read. A product with no images also gives 404.
 */
using RalvaNix.Domain.Services.Attachments;
using RalvaNix.Domain.Services.Products;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Attachments
{
    public class MetaFileController : Controller
    {
        private MetaFileService service;
        private ProductService productService;

        public MetaFileController(
            MetaFileService service,
            ProductService productService
        )
        {
            this.service = service;
            this.productService = productService;
        }

        public ActionResult Product(int id)
        {
            var product = productService.GetProductById(id);

            if (product == null)
            {
                return HttpNotFound();
            }

            var productImages = service.GetProductImages(id);

            // Null and empty both end in 404, so an empty archive is never sent.
            if (productImages == null || productImages.Count() == 0)
            {
                return HttpNotFound();
            }

            using (var stream = new MemoryStream())
            {
                // leaveOpen is true so the MemoryStream outlives the archive. The archive must be
                // disposed before ToArray runs, because only then is the ZIP fully written to the
                // stream.
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (var image in productImages)
                    {
                        var entry = archive.CreateEntry(image.Name);
                        using (var entryStream = entry.Open())
                        using (var zippedImage = new MemoryStream(image.BinaryData))
                        {
                            zippedImage.CopyTo(entryStream);
                        }
                    }
                }

                return File(stream.ToArray(), "application/zip", product.Code + ".zip");
            }
        }
    }
}
