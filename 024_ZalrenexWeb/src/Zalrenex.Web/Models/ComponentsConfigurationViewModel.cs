using System.Collections.Generic;

namespace Zalrenex.Web.Models
{
    public class ComponentsConfigurationViewModel
    {
        /// <summary>
        /// Gets or sets the component configuration.
        /// </summary>
        public Dictionary<string, object> Configuration { get; set; }
    }
}
