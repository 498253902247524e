// Stand-in for Kentico 12 (CMS.DataEngine): the application start; loads the data, then creates the modules that the loaded
// assemblies register with [assembly: RegisterModule(typeof(X))] and runs their pre-init and init, once; hooks the output filter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;
using System.Web.Hosting;

namespace CMS.DataEngine
{
    public static class CMSApplication
    {
        private static readonly object sync = new object();
        private static List<Module> modules;

        public static void Init()
        {
            lock (sync)
            {
                if (modules != null) return;
                StandInData.EnsureLoaded();
                OutputFilter.ResponseOutputFilter.Init();
                var assemblies = HostingEnvironment.IsHosted ? BuildManager.GetReferencedAssemblies().Cast<Assembly>() : AppDomain.CurrentDomain.GetAssemblies();
                modules = assemblies.Where(a => !a.IsDynamic)
                    .SelectMany(a => a.GetCustomAttributes<RegisterModuleAttribute>())
                    .Select(a => (Module)Activator.CreateInstance(a.Type, true)).ToList();
                foreach (var m in modules) m.PreInit();
                foreach (var m in modules) m.Init();
            }
        }
    }
}
