namespace Zalrenex.Web.Models
{
    public class InitialStateModel
    {
        /// <summary>
        /// Gets or sets the state representing the current context.
        /// </summary>
        public InitialStateContextModel Context { get; set; }
    }
}
