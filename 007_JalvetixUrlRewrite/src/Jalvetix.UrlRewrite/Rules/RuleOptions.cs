using System;

namespace Jalvetix.UrlRewrite.Rules
{
    /// <summary>
    /// Rewrite rule options.
    /// </summary>
    [Flags]
    public enum RuleOptions
    {
        None = 0,
        
        IgnoreCase = 1,
        
        AppendQuery = 2
    }
}
