// Stand-in for Kentico 12 (CMS.DataEngine): meta files of objects (CMS.MetaFile rows; the binary is the row's BinaryFile in the data folder).
using System;
using CMS.Helpers;

namespace CMS.DataEngine
{
    public class MetaFileInfo : AbstractInfo<MetaFileInfo>
    {
        public const string OBJECT_TYPE = "cms.metafile";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(MetaFileInfoProvider), OBJECT_TYPE, "CMS.MetaFile", "MetaFileID", "MetaFileLastModified", "MetaFileGUID", null, "MetaFileName", "MetaFileBinary", "MetaFileSiteID", "MetaFileObjectID", null);

        public MetaFileInfo() : base(TYPEINFO) { }

        public int MetaFileID { get => GetIntegerValue("MetaFileID", 0); set => SetValue("MetaFileID", value); }
        public Guid MetaFileGUID { get => GetGuidValue("MetaFileGUID", Guid.Empty); set => SetValue("MetaFileGUID", value); }
        public int MetaFileObjectID { get => GetIntegerValue("MetaFileObjectID", 0); set => SetValue("MetaFileObjectID", value); }
        public string MetaFileObjectType { get => GetStringValue("MetaFileObjectType", ""); set => SetValue("MetaFileObjectType", value); }
        public string MetaFileGroupName { get => GetStringValue("MetaFileGroupName", ""); set => SetValue("MetaFileGroupName", value); }
        public string MetaFileName { get => GetStringValue("MetaFileName", ""); set => SetValue("MetaFileName", value); }
        public string MetaFileExtension { get => GetStringValue("MetaFileExtension", System.IO.Path.GetExtension(MetaFileName)); set => SetValue("MetaFileExtension", value); }
        public string MetaFileMimeType { get => GetStringValue("MetaFileMimeType", System.Web.MimeMapping.GetMimeMapping(MetaFileName)); set => SetValue("MetaFileMimeType", value); }
        public int MetaFileSize { get => GetIntegerValue("MetaFileSize", MetaFileBinary?.Length ?? 0); set => SetValue("MetaFileSize", value); }
        public int MetaFileImageWidth { get => GetIntegerValue("MetaFileImageWidth", 0); set => SetValue("MetaFileImageWidth", value); }
        public int MetaFileImageHeight { get => GetIntegerValue("MetaFileImageHeight", 0); set => SetValue("MetaFileImageHeight", value); }
        public string MetaFileTitle { get => GetStringValue("MetaFileTitle", ""); set => SetValue("MetaFileTitle", value); }
        public string MetaFileDescription { get => GetStringValue("MetaFileDescription", ""); set => SetValue("MetaFileDescription", value); }
        public byte[] MetaFileBinary { get => GetValue("MetaFileBinary") as byte[] ?? StandInData.ReadBinary(GetStringValue("BinaryFile", null)); set => SetValue("MetaFileBinary", value); }
    }

    public class MetaFileInfoProvider : AbstractInfoProvider<MetaFileInfo, MetaFileInfoProvider>
    {
        public MetaFileInfoProvider() : base(MetaFileInfo.TYPEINFO) { }

        public static ObjectQuery<MetaFileInfo> GetMetaFiles() => ProviderObject.GetObjectQuery();

        public static ObjectQuery<MetaFileInfo> GetMetaFilesWithoutBinary(int objectId, string objectType, string groupName = null, string where = null, string orderBy = null)
        {
            var q = GetMetaFiles().WhereEquals("MetaFileObjectID", objectId).WhereEquals("MetaFileObjectType", objectType).Where(where).OrderBy(string.IsNullOrEmpty(orderBy) ? "MetaFileID" : orderBy);
            return string.IsNullOrEmpty(groupName) ? q : q.WhereEquals("MetaFileGroupName", groupName);
        }

        /// <summary>
        /// Both variants return the same query here, and MetaFileBinary still resolves through the
        /// BinaryFile column, whereas Kentico's without-binary variant leaves the binary out of the
        /// loaded rows.
        /// </summary>
        public static ObjectQuery<MetaFileInfo> GetMetaFilesWithBinary(int objectId, string objectType, string groupName = null, string where = null, string orderBy = null)
            => GetMetaFilesWithoutBinary(objectId, objectType, groupName, where, orderBy);

        /// <summary>
        /// siteName and globalOrAnySite are ignored, so a meta file with this GUID is returned
        /// whatever site it belongs to.
        /// </summary>
        public static MetaFileInfo GetMetaFileInfo(Guid metaFileGuid, string siteName = null, bool globalOrAnySite = true) => GetMetaFiles().WhereEquals("MetaFileGUID", metaFileGuid).FirstObject;

        public static void SetMetaFileInfo(MetaFileInfo info) => ProviderObject.SetInfo(info);
    }
}
