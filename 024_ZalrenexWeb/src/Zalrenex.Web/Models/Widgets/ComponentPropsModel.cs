namespace Zalrenex.Web.Models.Widgets
{
    public class ComponentPropsModel<T>
    {
        /// <summary>
        /// Gets or sets the configuration of the related component.
        /// </summary>
        public T Config { get; set; }

        /// <summary>
        /// Identifier for setting configuration to the DOM element.
        /// </summary>
        public string ConfigId { get; set; }

        /// <summary>
        /// Gets or sets current language.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets current ser of properties
        /// </summary>
        public InitialStateModel InitialState { get; set; }
    }
}
