// Stand-in for Kentico 12 (CMS.MediaLibrary): media libraries (Media.Library) and files (Media.File); a file's binary is
// media/<LibraryFolder>/<FilePath> in the data folder.
using System;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;

namespace CMS.MediaLibrary
{
    /// <summary>
    /// Keeps media libraries and files as info objects read and written through their providers,
    /// which query by ID, by library name within a site, by file GUID (filtered by site only when
    /// the site name resolves to a non-zero ID), or by library and path with leading slashes
    /// trimmed. Unset file columns fall back to values taken from FilePath, so "img/logo.png" gives
    /// the name "logo" and the extension ".png". FileSize falls back to the binary's length, which
    /// can mean reading the file, and a missing library makes the binary null.
    /// </summary>
    public class MediaLibraryInfo : AbstractInfo<MediaLibraryInfo>
    {
        public const string OBJECT_TYPE = "media.library";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(MediaLibraryInfoProvider), OBJECT_TYPE, "Media.Library", "LibraryID", "LibraryLastModified", "LibraryGUID", "LibraryName", "LibraryDisplayName", null, "LibrarySiteID", null, null);

        public MediaLibraryInfo() : base(TYPEINFO) { }

        public int LibraryID { get => GetIntegerValue("LibraryID", 0); set => SetValue("LibraryID", value); }
        public string LibraryName { get => GetStringValue("LibraryName", ""); set => SetValue("LibraryName", value); }
        public string LibraryDisplayName { get => GetStringValue("LibraryDisplayName", LibraryName); set => SetValue("LibraryDisplayName", value); }
        public string LibraryFolder { get => GetStringValue("LibraryFolder", LibraryName); set => SetValue("LibraryFolder", value); }
        public int LibrarySiteID { get => GetIntegerValue("LibrarySiteID", 0); set => SetValue("LibrarySiteID", value); }
    }

    public class MediaLibraryInfoProvider : AbstractInfoProvider<MediaLibraryInfo, MediaLibraryInfoProvider>
    {
        public MediaLibraryInfoProvider() : base(MediaLibraryInfo.TYPEINFO) { }

        public static MediaLibraryInfo GetMediaLibraryInfo(int libraryId) => ProviderObject.GetInfoById(libraryId);

        public static MediaLibraryInfo GetMediaLibraryInfo(string libraryName, string siteName)
        {
            return ProviderObject.GetObjectQuery().WhereEquals("LibraryName", libraryName).WhereEquals("LibrarySiteID", SiteInfoProvider.GetSiteID(siteName)).FirstObject;
        }
    }

    public class MediaFileInfo : AbstractInfo<MediaFileInfo>
    {
        public const string OBJECT_TYPE = "media.file";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(MediaFileInfoProvider), OBJECT_TYPE, "Media.File", "FileID", "FileModifiedWhen", "FileGUID", null, "FileName", null, "FileSiteID", "FileLibraryID", MediaLibraryInfo.OBJECT_TYPE);

        public MediaFileInfo() : base(TYPEINFO) { }

        public int FileID { get => GetIntegerValue("FileID", 0); set => SetValue("FileID", value); }
        public Guid FileGUID { get => GetGuidValue("FileGUID", Guid.Empty); set => SetValue("FileGUID", value); }
        public string FileName { get => GetStringValue("FileName", System.IO.Path.GetFileNameWithoutExtension(FilePath)); set => SetValue("FileName", value); }
        public string FileExtension { get => GetStringValue("FileExtension", System.IO.Path.GetExtension(FilePath)); set => SetValue("FileExtension", value); }
        public string FilePath { get => GetStringValue("FilePath", ""); set => SetValue("FilePath", value); }
        public string FileTitle { get => GetStringValue("FileTitle", ""); set => SetValue("FileTitle", value); }
        public string FileDescription { get => GetStringValue("FileDescription", ""); set => SetValue("FileDescription", value); }
        public string FileMimeType { get => GetStringValue("FileMimeType", System.Web.MimeMapping.GetMimeMapping(FilePath)); set => SetValue("FileMimeType", value); }
        public long FileSize { get => GetIntegerValue("FileSize", FileBinary?.Length ?? 0); set => SetValue("FileSize", value); }
        public int FileImageWidth { get => GetIntegerValue("FileImageWidth", 0); set => SetValue("FileImageWidth", value); }
        public int FileImageHeight { get => GetIntegerValue("FileImageHeight", 0); set => SetValue("FileImageHeight", value); }
        public int FileLibraryID { get => GetIntegerValue("FileLibraryID", 0); set => SetValue("FileLibraryID", value); }
        public int FileSiteID { get => GetIntegerValue("FileSiteID", 0); set => SetValue("FileSiteID", value); }

        public byte[] FileBinary
        {
            get
            {
                if (GetValue("FileBinary") is byte[] b) return b;
                var library = MediaLibraryInfoProvider.GetMediaLibraryInfo(FileLibraryID);
                return library == null ? null : StandInData.ReadBinary("media/" + library.LibraryFolder + "/" + FilePath);
            }
        }
    }

    public class MediaFileInfoProvider : AbstractInfoProvider<MediaFileInfo, MediaFileInfoProvider>
    {
        public MediaFileInfoProvider() : base(MediaFileInfo.TYPEINFO) { }

        public static ObjectQuery<MediaFileInfo> GetMediaFiles() => ProviderObject.GetObjectQuery();

        public static MediaFileInfo GetMediaFileInfo(int fileId) => ProviderObject.GetInfoById(fileId);

        public static MediaFileInfo GetMediaFileInfo(Guid fileGuid, string siteName)
        {
            var siteId = SiteInfoProvider.GetSiteID(siteName);
            var q = GetMediaFiles().WhereEquals("FileGUID", fileGuid);
            return siteId == 0 ? q.FirstObject : q.WhereEquals("FileSiteID", siteId).FirstObject;
        }

        public static MediaFileInfo GetMediaFileInfo(int libraryId, string mediaFilePath)
        {
            return GetMediaFiles().WhereEquals("FileLibraryID", libraryId).WhereEquals("FilePath", (mediaFilePath ?? "").TrimStart('/')).FirstObject;
        }

        public static void SetMediaFileInfo(MediaFileInfo info) => ProviderObject.SetInfo(info);
    }
}
