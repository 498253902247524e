/*
 * Reports which deployment environment is configured by comparing the "Environment" app setting
 * with fixed names. Each method reads the setting again on every call. The comparison is exact and
 * case-sensitive, and when the key is missing no method returns true.
 */
using System.Configuration;

namespace Zalrenex.Web.Helpers
{
    public class ConfigurationHelper
    {
        public const string EnvironmentKeyName = "Environment";
        public const string Development = "Development";
        public const string Qa = "Qa";
        public const string Uat = "Uat";
        public const string Production = "Production";

        public bool IsDevelopment()
        {
            return ConfigurationManager.AppSettings[EnvironmentKeyName] == Development;
        }

        public bool IsQa()
        {
            return ConfigurationManager.AppSettings[EnvironmentKeyName] == Qa;
        }

        public bool IsUat()
        {
            return ConfigurationManager.AppSettings[EnvironmentKeyName] == Uat;
        }

        public bool IsProduction()
        {
            return ConfigurationManager.AppSettings[EnvironmentKeyName] == Production;
        }
    }
}
