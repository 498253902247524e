/*
 * Names a controller action and carries an untyped Config object that consumers must cast.
 */
namespace RalvaNix.Application.Models.Components
{
    public class ComponentModel
    {
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        public object Config { get; set; }
    }
}
