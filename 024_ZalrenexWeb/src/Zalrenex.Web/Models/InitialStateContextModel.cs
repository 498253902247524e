namespace Zalrenex.Web.Models
{
    public class InitialStateContextModel
    {
        /// <summary>
        /// Gets or sets the current breakpoint of <see cref="InitialStateContextModel"/>.
        /// </summary>
        public BreakpointEnum Breakpoint { get; set; }
    }
}
