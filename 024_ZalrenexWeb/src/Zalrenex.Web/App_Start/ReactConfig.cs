/*
 * Sets up ReactJS.NET server-side rendering from one prebuilt script and chooses which JavaScript
 * engine runs it. Babel and React are not loaded by the library, so main.net.js must supply React
 * itself. Engines are reused between renders, and props are serialized as camelCase JSON.
 */
using JavaScriptEngineSwitcher.ChakraCore;
using JavaScriptEngineSwitcher.Msie;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using React;
using JavaScriptEngineSwitcher.Core;
using JavaScriptEngineSwitcher.V8;

namespace Zalrenex.Web.App_Start
{
    public class ReactConfig
    {
        public void Register()
        {
            ReactSiteConfiguration.Configuration = new ReactSiteConfiguration()
              .SetLoadBabel(false)
              .SetLoadReact(false)
              .SetReuseJavaScriptEngines(true)
              .SetUseDebugReact(false)
              .SetJsonSerializerSettings(new JsonSerializerSettings
              {
                  ContractResolver = new CamelCasePropertyNamesContractResolver()
              })
              .AddScriptWithoutTransform("~/frontend/zalrenex-mvc/main.net.js");

            // Three engine factories are registered, and V8 is made the default; the other two
            // stay available by name.
            IJsEngineSwitcher jsEngineSwitcher = JsEngineSwitcher.Current;
            jsEngineSwitcher.EngineFactories.AddMsie();
            jsEngineSwitcher.EngineFactories.AddChakraCore();
            jsEngineSwitcher.EngineFactories.AddV8();
            jsEngineSwitcher.DefaultEngineName = V8JsEngine.EngineName;

        }
    }
}
