/*
 * Lists three screen breakpoints: ScreenXl, ScreenMd and ScreenXs.
 */
namespace Zalrenex.Web.Models {
    public enum BreakpointEnum
    {
        ScreenXl,
        ScreenMd,
        ScreenXs
    }
}
