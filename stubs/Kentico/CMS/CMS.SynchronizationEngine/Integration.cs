// Stand-in for Kentico 12 (CMS.SynchronizationEngine): the integration bus for internal (outgoing) tasks. At start it creates
// the enabled connectors of objects/Integration.Connector.json ([{ConnectorName, ConnectorAssemblyName, ConnectorClassName,
// ConnectorEnabled}]) and runs their Init(). A change of an object a connector subscribes to logs a task with a snapshot of
// the object in the connector's queue (in memory); the queue is processed right away, oldest task first, through
// ProcessInternalTaskAsync. A task the connector reports as Error (or that throws) stays at the head of the queue with its
// error message, and the queue stops; it is retried when the next task is logged for that connector.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;
using System.Web.Hosting;
using CMS.DataEngine;
using CMS.EventLog;
using CMS.Helpers;
using CMS.SiteProvider;
using CMS.Synchronization;

[assembly: CMS.RegisterModule(typeof(CMS.SynchronizationEngine.IntegrationBusModule))]

namespace CMS.SynchronizationEngine
{
    public enum TaskProcessTypeEnum { SyncSnapshot }

    public enum TaskDataTypeEnum { Snapshot }

    public enum IntegrationProcessResultEnum { OK, Error }

    public abstract class BaseIntegrationConnector
    {
        private readonly List<IntegrationTask> queue = new List<IntegrationTask>();
        private bool processing;

        public string ConnectorName { get; set; }

        public abstract void Init();

        public void SubscribeToObjects(TaskProcessTypeEnum taskProcessType, string objectType, params TaskTypeEnum[] taskTypes)
        {
            foreach (var ti in IntegrationBusModule.TypeInfos(objectType))
            {
                if (taskTypes.Contains(TaskTypeEnum.CreateObject)) ti.Events.Insert.After += (s, e) => LogTask(e.Object, TaskTypeEnum.CreateObject);
                if (taskTypes.Contains(TaskTypeEnum.UpdateObject)) ti.Events.Update.After += (s, e) => LogTask(e.Object, TaskTypeEnum.UpdateObject);
            }
        }

        public virtual IntegrationProcessResultEnum ProcessInternalTaskAsync(GeneralizedInfo infoObj, TranslationHelper translations, TaskTypeEnum taskType, TaskDataTypeEnum dataType, string siteName, out string errorMessage)
        {
            errorMessage = null;
            return IntegrationProcessResultEnum.OK;
        }

        private void LogTask(BaseInfo info, TaskTypeEnum taskType)
        {
            var snapshot = (BaseInfo)Activator.CreateInstance(info.GetType());
            snapshot.LoadData(info.Data);
            lock (queue)
            {
                queue.Add(new IntegrationTask { Object = snapshot, TaskType = taskType, SiteName = SiteInfoProvider.GetSiteName(info.Generalized.ObjectSiteID), Created = DateTime.Now });
                // The connector runs on the thread that saved the object, holding the queue's
                // lock, so the save waits until the queue is done; Kentico's bus processes
                // internal tasks on a separate thread. A save made by the connector itself
                // re-enters this lock and, finding processing set, only queues its task for the
                // running loop.
                if (processing) return;
                processing = true;
                try
                {
                    while (queue.Count > 0)
                    {
                        var task = queue[0];
                        IntegrationProcessResultEnum result;
                        string error;
                        try { result = ProcessInternalTaskAsync(task.Object.Generalized, new TranslationHelper(), task.TaskType, TaskDataTypeEnum.Snapshot, task.SiteName, out error); }
                        catch (Exception ex) { result = IntegrationProcessResultEnum.Error; error = ex.ToString(); }
                        if (result != IntegrationProcessResultEnum.OK)
                        {
                            task.ErrorMessage = error;
                            EventLogProvider.LogEvent(EventType.ERROR, "Integration", "PROCESSTASK", $"{ConnectorName}: {task.TaskType} {task.Object.TypeInfo.ObjectType} {task.Object.Generalized.ObjectID} failed and stays queued: {error}");
                            break;
                        }
                        queue.RemoveAt(0);
                    }
                }
                finally { processing = false; }
            }
        }

        private class IntegrationTask
        {
            public BaseInfo Object;
            public TaskTypeEnum TaskType;
            public string SiteName;
            public DateTime Created;
            public string ErrorMessage;
        }
    }

    internal class IntegrationBusModule : CMS.DataEngine.Module
    {
        public IntegrationBusModule() : base("CMS.IntegrationBus") { }

        protected override void OnInit()
        {
            List<Dictionary<string, object>> rows;
            lock (StandInData.Sync) rows = StandInData.Table("Integration.Connector").ToList();
            foreach (var row in rows.Where(r => ValidationHelper.GetBoolean(r.TryGetValue("ConnectorEnabled", out var e) ? e : null, false)))
            {
                var name = ValidationHelper.GetString(row.TryGetValue("ConnectorName", out var n) ? n : null, "");
                try
                {
                    var type = Type.GetType($"{row["ConnectorClassName"]}, {row["ConnectorAssemblyName"]}", true);
                    ((BaseIntegrationConnector)Activator.CreateInstance(type)).Init();
                }
                catch (Exception ex)
                {
                    EventLogProvider.LogException("Integration", "LOADCONNECTOR", ex, 0, $"The connector '{name}' could not be loaded.");
                }
            }
        }

        internal static IEnumerable<ObjectTypeInfo> TypeInfos(string objectType)
        {
            var own = typeof(BaseInfo).Assembly;
            var assemblies = HostingEnvironment.IsHosted ? BuildManager.GetReferencedAssemblies().Cast<Assembly>() : AppDomain.CurrentDomain.GetAssemblies();
            // An object type is found here only as a public static TYPEINFO field declared on a
            // BaseInfo class in a scanned assembly, where Kentico looks type infos up in its
            // object type registry.
            foreach (var asm in assemblies.Where(a => !a.IsDynamic && (a == own || a.GetReferencedAssemblies().Any(r => r.Name == own.GetName().Name))))
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => typeof(BaseInfo).IsAssignableFrom(t)))
                    if (t.GetField("TYPEINFO", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null) is ObjectTypeInfo ti && string.Equals(ti.ObjectType, objectType, StringComparison.OrdinalIgnoreCase))
                        yield return ti;
            }
        }
    }
}
