namespace Jalvetix.UrlRewrite.Rules
{
    public enum RuleAction
    {
        /// <summary>
        /// Rewrite rule is treated this way.
        /// </summary>
        Rewrite = 1,
        
        /// <summary>
        /// Redirect (302) rule is treated this way.
        /// </summary>
        Redirect = 2,
        
        /// <summary>
        /// Permanent redirect (301) rule is treated this way.
        /// </summary>
        PermanentRedirect = 4
    }
}
