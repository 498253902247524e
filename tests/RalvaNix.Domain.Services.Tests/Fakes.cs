/*
 * Shared helpers for the domain-service tests. ServersFixture launches the built Servers program
 * as a child process on a free loopback port, with a fresh temporary log folder. Test classes in
 * the "Servers" collection share one fixture and read what the servers wrote through Records. The
 * other classes are in-memory versions of the site, resource, consent, form, resolution and
 * logging interfaces. Each keeps its effects in public lists or dictionaries that tests inspect
 * after the call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Jalvetix.Common;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories.Consents;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Forms;
using Xunit;

namespace RalvaNix.Tests
{
    // Starts the stand-in servers program on a free port with its own record folder.
    public class ServersFixture : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can stop and release the child process.
        /// </summary>
        private readonly Process process;

        public ServersFixture()
        {
            // Walks up from the test binaries' folder until an ancestor contains the built
            // Servers.dll. If no ancestor has it, Parent eventually yields null and the loop
            // throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs/Servers/bin/Debug/Servers.dll"))) dir = dir.Parent;
            // Binding to port 0 lets the OS choose a free port. The listener is stopped at once so
            // the child process can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Guid format "N" gives 32 hex digits without hyphens, so every fixture gets its own
            // folder.
            LogDir = Path.Combine(Path.GetTempPath(), "servers-" + Guid.NewGuid().ToString("N"));
            // Shell execute must be off for standard output to be redirected. The child gets the
            // port and the log folder as arguments.
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(dir.FullName, "stubs/Servers/bin/Debug/Servers.dll")}\" --port={port} --log \"{LogDir}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the child writes its first output line, so the constructor returns, and
            // Url becomes usable, only after that point.
            process.StandardOutput.ReadLine();
            Url = $"http://127.0.0.1:{port}";
        }

        public string Url { get; }

        public string LogDir { get; }

        /// <summary>
        /// Returns an empty array when the file has not been written yet, so queries made before
        /// any request find nothing instead of throwing.
        /// </summary>
        public string[] Records(string file) => File.Exists(Path.Combine(LogDir, file)) ? File.ReadAllLines(Path.Combine(LogDir, file)) : new string[0];

        /// <summary>
        /// Kills the child only if it is still running, then deletes the log folder and everything
        /// in it.
        /// </summary>
        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
            Directory.Delete(LogDir, true);
        }
    }

    /// <summary>
    /// xUnit gives every class marked [Collection("Servers")] the same ServersFixture instance.
    /// Tests in that collection also do not run in parallel with each other.
    /// </summary>
    [CollectionDefinition("Servers")]
    public class ServersCollection : ICollectionFixture<ServersFixture>
    {
    }

    /// <summary>
    /// Presents one site with id 1 and a single culture, en-GB. Resource and localization lookups
    /// return their input unchanged, and every settings lookup reads the Settings dictionary.
    /// </summary>
    public class FakeSite : ISiteProvider, ISiteCultureProvider, IResourceProvider
    {
        /// <summary>
        /// Missing keys give null. Site ids are ignored.
        /// </summary>
        public Dictionary<string, string> Settings = new Dictionary<string, string>();
        public string GetCurrentSiteName() => "Zalrenex";
        public int GetCurrentSiteId() => 1;
        public int GetSiteId(string siteName) => 1;
        public bool IsPreviewMode() => false;
        public string GetPreferredCultureCookieName() => null;
        public string GetPreferredUICultureCookieName() => null;
        public string GetPreferredCulture() => "en-GB";
        public string GetPreferredUICulture() => "en-GB";
        public IEnumerable<CultureInfo> GetSiteCultures(int siteId) => new[] { new CultureInfo("en-GB") };
        public Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(int siteId) => null;
        public Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(string siteName) => null;
        public CultureInfo GetSiteCurrentCulture(string siteName) => new CultureInfo("en-GB");
        public string GetSiteCurrentLanguage(string siteName) => "en";
        public string GetSiteCurrentCountry(string siteName) => "GB";
        public CultureInfo GetSiteDefaultCulture(string siteName) => new CultureInfo("en-GB");
        public string GetSiteDefaultCultureAlias(string siteName) => "en";
        public string GetResourceString(string name) => name;
        public string GetResourceString(string name, string culture) => name;
        public string GetLocalizedString(string text, string culture) => text;
        public string GetSettingsKey(string key) => Settings.TryGetValue(key, out var v) ? v : null;
        public string GetSettingsKey(int siteId, string key) => GetSettingsKey(key);
        /// <summary>
        /// Convert.ChangeType turns a null setting into null for reference types, but throws
        /// InvalidCastException for value types such as int.
        /// </summary>
        public T GetSettingsKey<T>(string key) => (T)Convert.ChangeType(GetSettingsKey(key), typeof(T));
        public string GetGlobalSettingsKey(string key) => GetSettingsKey(key);
    }

    /// <summary>
    /// Records accepted consent names in call order, duplicates included, and returns a new Guid
    /// for each acceptance. GetAll returns the same two consents for any culture.
    /// </summary>
    public class FakeConsents : IConsentAcceptanceProvider, IConsentRepository
    {
        public List<string> Accepted = new List<string>();
        public Guid AcceptByCurrentContact(string consentName)
        {
            Accepted.Add(consentName);
            return Guid.NewGuid();
        }
        public bool IsAcceptedByCurrentContact(string consentName) => Accepted.Contains(consentName);
        public IEnumerable<Consent> GetAll(string culture) => new[] { new Consent { Name = "Zalrenex.TrackingConsent" }, new Consent { Name = "ContactForm" } };
    }

    /// <summary>
    /// Serves as both the form repository and the item repository. Forms are matched by Name alone,
    /// ignoring site and culture, and an unknown name gives null.
    /// </summary>
    public class FakeForms<TForm, TItem> : IFormRepository<TForm>, IFormItemRepository<TItem> where TForm : Form
    {
        public List<TForm> Forms = new List<TForm>();
        public List<TItem> Saved = new List<TItem>();
        public TForm GetFormByName(string onlineFormName, int siteId, string culture) => Forms.Find(x => x.Name == onlineFormName);
        public IEnumerable<TForm> GetForms(int siteId, string culture) => Forms;
        public TItem Get(int id) => default(TItem);
        /// <summary>
        /// Appends every call, so saving the same entity twice stores it twice.
        /// </summary>
        public TItem CreateOrUpdate(TItem entity)
        {
            Saved.Add(entity);
            return entity;
        }
        public void Delete(TItem entity) => Saved.Remove(entity);
    }

    /// <summary>
    /// Hands every resolution to the given function. A result of the wrong type makes the generic
    /// Resolve throw InvalidCastException.
    /// </summary>
    public class Resolver : IResolutionContext
    {
        private readonly Func<Type, object> create;
        public Resolver(Func<Type, object> create) => this.create = create;
        public TService Resolve<TService>() => (TService)create(typeof(TService));
        public object Resolve(Type serviceType) => create(serviceType);
    }

    public class FakeLogger : ILogger
    {
        public List<string> Lines = new List<string>();
        public void LogError(string source, string error, bool logAsError = false) => Lines.Add("E " + error);
        public void LogException(string source, Exception ex) => Lines.Add("X " + ex.Message);
        public void LogInfo(string source, string eventCode, string info) => Lines.Add("I " + info);
        public void LogWarning(string source, string eventCode, string info) => Lines.Add("W " + info);
    }
}
