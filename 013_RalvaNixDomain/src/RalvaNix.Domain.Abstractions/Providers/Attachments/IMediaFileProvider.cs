/*
 * Resolves one MediaFile from its Guid within the site given by name.
 */
using System;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.Abstractions.Providers.Attachments
{
    public interface IMediaFileProvider
    {
        MediaFile GetMediaFileByGuid(Guid guid, string siteName);
    }
}
