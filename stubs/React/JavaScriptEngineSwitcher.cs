// Stand-in for JavaScriptEngineSwitcher (Core, Msie, ChakraCore, V8): the engine registry that ReactConfig fills; no engine runs here.
using System.Collections.Generic;
using JavaScriptEngineSwitcher.Core;

namespace JavaScriptEngineSwitcher.Core
{
    public interface IJsEngineFactory
    {
        string EngineName { get; }
    }

    /// <summary>
    /// The factory only records an engine name, unlike the library's factories, which create an
    /// engine; nothing here can run JavaScript.
    /// </summary>
    public class JsEngineFactory : IJsEngineFactory
    {
        public JsEngineFactory(string engineName)
        {
            EngineName = engineName;
        }

        public string EngineName { get; }
    }

    public class JsEngineFactoryCollection : List<IJsEngineFactory>
    {
    }

    public interface IJsEngineSwitcher
    {
        JsEngineFactoryCollection EngineFactories { get; }

        string DefaultEngineName { get; set; }
    }

    public class JsEngineSwitcher : IJsEngineSwitcher
    {
        public static IJsEngineSwitcher Current { get; set; } = new JsEngineSwitcher();

        public JsEngineFactoryCollection EngineFactories { get; } = new JsEngineFactoryCollection();

        public string DefaultEngineName { get; set; }
    }
}

namespace JavaScriptEngineSwitcher.Msie
{
    public static class JsEngineFactoryCollectionExtensions
    {
        public static JsEngineFactoryCollection AddMsie(this JsEngineFactoryCollection source)
        {
            source.Add(new JsEngineFactory("MsieJsEngine"));
            return source;
        }
    }
}

namespace JavaScriptEngineSwitcher.ChakraCore
{
    public static class JsEngineFactoryCollectionExtensions
    {
        public static JsEngineFactoryCollection AddChakraCore(this JsEngineFactoryCollection source)
        {
            source.Add(new JsEngineFactory("ChakraCoreJsEngine"));
            return source;
        }
    }
}

namespace JavaScriptEngineSwitcher.V8
{
    public class V8JsEngine
    {
        public const string EngineName = "V8JsEngine";
    }

    public static class JsEngineFactoryCollectionExtensions
    {
        public static JsEngineFactoryCollection AddV8(this JsEngineFactoryCollection source)
        {
            source.Add(new JsEngineFactory(V8JsEngine.EngineName));
            return source;
        }
    }
}
