/*
 * Starts one application host that every test class in the "Kentico host" collection shares. The
 * host consists of a Servers.dll child process on a free loopback port that logs its requests, the
 * Kentico data and settings, the container, and the initialised CMS application. Parallel test
 * runs are switched off for the assembly, so tests that set HttpContext.Current, settings and the
 * shared database never overlap. Tests read the logs through Records and move the two API URL
 * settings with PointAt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CMS.DataEngine;
using RalvaNix.Ioc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalvaNix.Integration.Tests
{
    // The Kentico host's start: the stand-in's data with the Hybris settings pointed at a local Hybris stand-in server,
    // the program's container, then the application start that initialises the modules and the integration bus connectors.
    public class KenticoHost : IDisposable
    {
        private readonly Process server;

        public KenticoHost()
        {
            // Gives the AppDomain the virtual and physical application paths that hosting code
            // reads when no web server has set them.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "stubs/Servers/bin/Debug/Servers.dll"))) root = root.Parent;
            // Binding to port 0 lets the system choose a free port; the listener is stopped so the
            // server process can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            LogDir = Path.Combine(Path.GetTempPath(), "hybris-" + Guid.NewGuid().ToString("N"));
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(root.FullName, "stubs/Servers/bin/Debug/Servers.dll")}\" --port={Port} --log \"{LogDir}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the server prints its first line of output, which is taken as the sign
            // that it is listening.
            server.StandardOutput.ReadLine();

            StandInData.Load(Path.Combine(root.FullName, "stubs/Kentico/data"));
            PointAt(Port);
            IoContainer.Initialize(null);
            // Calling GetTypes loads both assemblies into the AppDomain before CMSApplication.Init
            // runs.
            typeof(Application.GlobalEvents.InitializationModule.TrackingModule).Assembly.GetTypes();
            typeof(IntegrationBus.Connectors.HybrisIntegrationConnector).Assembly.GetTypes();
            CMSApplication.Init();
        }

        public int Port { get; }

        public string LogDir { get; }

        public void PointAt(int port)
        {
            foreach (var key in new[] { "zalrenex_hybrisApiUrl", "ralvanix_cpihybrisApiUrl" })
                SettingsKeyInfoProvider.SetGlobalValue(key, new UriBuilder(SettingsKeyInfoProvider.GetValue(key)) { Port = port }.Uri.ToString().TrimEnd('/'));
        }

        /// <summary>
        /// A log file that does not exist yet means no request has been logged, so an empty array
        /// is returned.
        /// </summary>
        public string[] Records(string file) => File.Exists(Path.Combine(LogDir, file)) ? File.ReadAllLines(Path.Combine(LogDir, file)) : new string[0];

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
            if (Directory.Exists(LogDir)) Directory.Delete(LogDir, true);
        }
    }

    [CollectionDefinition("Kentico host")]
    public class KenticoHostCollection : ICollectionFixture<KenticoHost>
    {
    }
}
