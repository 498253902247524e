/*
 * Collects per-component client configuration for React components rendered through a controller.
 * The configurations and one shared initial state live in the controller's TempData under fixed
 * keys and are created on first access. As a result, every component prepared through the same
 * controller adds to the same dictionary. PrepareProps is the entry point: it creates an ID,
 * attaches the initial state and current language, and registers the configuration under that ID.
 */
using Zalrenex.Web.Models;
using Zalrenex.Web.Models.Widgets;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Web.Mvc;

namespace Zalrenex.Web.Helpers
{
    public static class ControllerExtensions
    {
        public const string ConfigurationKeyName = "ReactComponentsConfig";
        public const string InitialStateKeyName = "InitialState";

        public static Dictionary<string, object> GetComponentsConfiguration(this Controller controller)
        {
            // The dictionary is created on first use, so callers always get a non-null instance to
            // add to.
            if (!controller.TempData.ContainsKey(ConfigurationKeyName))
            {
                controller.TempData[ConfigurationKeyName] = new Dictionary<string, object>();
            }

           return (Dictionary<string, object>)controller.TempData[ConfigurationKeyName];
        }

        public static InitialStateModel GetComponentsInitialState(this Controller controller)
        {
            // The initial state, including the breakpoint from BrowserHelper, is built only once;
            // later calls return the stored object without parsing the user agent again.
            if (!controller.TempData.ContainsKey(InitialStateKeyName))
            {
                var initialState = new InitialStateModel()
                {
                    Context = new InitialStateContextModel()
                    {
                        Breakpoint = new BrowserHelper(controller.Server, controller.Request).GetBreakpoint()
                    }
                };

                controller.TempData[InitialStateKeyName] = initialState;
            }

           return (InitialStateModel)controller.TempData[InitialStateKeyName];
        }

        public static void AddComponentConfiguration(this Controller controller, string componentConfigName, dynamic componentConfig)
        {
            var config = controller.GetComponentsConfiguration();
            // When the key already exists, the first configuration is kept and the new one is
            // ignored instead of throwing.
            if (!config.ContainsKey(componentConfigName))
            {
                config.Add(componentConfigName, componentConfig);
            }
        }

        public static ComponentPropsModel<T> PrepareProps<T>(this Controller controller, T config)
        {
            // The ID is generated before registration, so the props and the dictionary entry share
            // the same key.
            var props = new ComponentPropsModel<T>
            {
                Config = config,
                ConfigId = controller.GenerateComponentConfigurationId(),
                InitialState = controller.GetComponentsInitialState(),
                Language = Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName.ToLower()
            };

            controller.AddComponentConfiguration(props.ConfigId, config);

            return props;
        }

        public static string GenerateComponentConfigurationId(this Controller controller)
        {
            // The ID is the decimal string of a fresh GUID's 32-bit hash code, so it can be
            // negative, such as "-81234".
            return Guid.NewGuid().GetHashCode().ToString();
        }
    }
}
