// Stand-in for Kentico 12 (CMS.Synchronization): the types of synchronization tasks and the translation data passed with them.
namespace CMS.Synchronization
{
    public enum TaskTypeEnum { CreateObject, UpdateObject }

    public class TranslationHelper
    {
    }
}
