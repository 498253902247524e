/*
 * Generic create, read, update and delete provider for any CMS info type. It builds on the
 * abstract info provider, using the type's cached object-type metadata. Reads return either a
 * query or a single object. CreateOrUpdate saves the object and returns the same instance.
 */
using CMS.DataEngine;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class ObjectProvider<TInfo> : AbstractInfoProvider<TInfo, ObjectProvider<TInfo>>
        where TInfo : AbstractInfoBase<TInfo>, new()
    {
        public ObjectProvider()
            : base(ObjectTypeInfoCache.GetObjectTypeInfo<TInfo>()) 
        {
        }

        public ObjectQuery<TInfo> GetQuery()
        {
            return ProviderObject.GetObjectQuery();
        }

        public ICMSQueryable<TInfo> ReadAll()
        {
            return ProviderObject.GetObjectQuery();
        }

        public TInfo Read(int objectInfoId)
        {
            return ProviderObject.GetInfoById(objectInfoId);
        }

        public TInfo CreateOrUpdate(TInfo objectInfo)
        {
            ProviderObject.SetInfo(objectInfo);

            return objectInfo;
        }

        public void Delete(TInfo objectInfo)
        {
            ProviderObject.DeleteInfo(objectInfo);
        }

        public void Delete(int objectInfoId)
        {
            // Deleting by id first loads the object and then calls the object overload.
            var objectInfo = Read(objectInfoId);

            Delete(objectInfo);
        }
    }
}
