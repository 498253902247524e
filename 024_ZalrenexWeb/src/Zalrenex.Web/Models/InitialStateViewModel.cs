namespace Zalrenex.Web.Models
{
    public class InitialStateViewModel
    {
        /// <summary>
        /// Gets or sets the instance of <see cref="InitialStateModel"/>.
        /// </summary>
        public InitialStateModel InitialState { get; set; }
    }
}
