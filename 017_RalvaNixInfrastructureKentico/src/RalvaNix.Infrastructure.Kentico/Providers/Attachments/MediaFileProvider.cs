/*
 * Loads a Kentico media library file either by integer ID or by GUID within a named site. The
 * loaded record is converted to a domain MediaFile through the injected mapper, so the mapper's
 * configuration must contain the MediaFileInfo-to-MediaFile map.
 */
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.MediaLibrary;
using RalvaNix.Domain.Abstractions.Providers.Attachments;
using RalvaNix.Domain.Attachments;
using System;
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.Providers.Attachments
{
    public class MediaFileProvider : IMediaFileProvider
    {
        private readonly IMapper mapper;

        public MediaFileProvider(IMapper mapper)
        {
            this.mapper = mapper;
        }

        public MediaFile GetMediaFileById(int id)
        {
            var mediaFileInfo = MediaFileInfoProvider.GetMediaFileInfo(id);
            return mapper.Map<MediaFile>(mediaFileInfo);
        }

        /// <summary>
        /// The GUID lookup is resolved only within the site given by siteName.
        /// </summary>
        public MediaFile GetMediaFileByGuid(Guid guid, string siteName)
        {
            var mediaFileInfo = MediaFileInfoProvider.GetMediaFileInfo(guid, siteName);
            return mapper.Map<MediaFile>(mediaFileInfo);
        }
    }
}
