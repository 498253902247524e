/*
 * Looks up a product's attached meta files through an injected provider, asking for the image,
 * alternative image and gallery groups in one call.
 */
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Attachments;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Attachments
{
    public class MetaFileService
    {
        private IMetaFileProvider provider;

        public MetaFileService(IMetaFileProvider provider)
        {
            this.provider = provider;
        }

        public IEnumerable<MetaFile> GetProductImages(int productId)
        {
            // All three group names go into one request, so files from every group come back in
            // one sequence.
            var groups = new[] { MetaFileGroupNames.Image, MetaFileGroupNames.AlternativeImage, MetaFileGroupNames.Gallery };
            return provider.GetMetaFiles(productId, ClassNames.RalvaNixProduct, groups);
        }
    }
}
