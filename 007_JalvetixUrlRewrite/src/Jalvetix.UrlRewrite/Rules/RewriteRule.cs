using System;

namespace Jalvetix.UrlRewrite.Rules
{
    /// <summary>
    /// Url rewrite rule definition. Rule ID should be unique across all rules.
    /// </summary>
    /// <typeparam name="TId">ID of rule type</typeparam>
    public class RewriteRule<TId, TIdSite> where TId : struct where TIdSite : struct
    {
        /// <summary>
        /// Rewrite rule constructor.
        /// </summary>
        /// <param name="id">Rule ID</param>
        /// <param name="originUrl">Origin relative url</param>
        /// <param name="destinationUrl">Destination url</param>
        /// <param name="action">Action. Default is rewrite.</param>
        /// <param name="options">Options. Default is ignore case option.</param>
        /// <param name="idSite">Site ID. Leave empty to apply rule for all sites.</param>
        public RewriteRule(
            TId id, 
            string originUrl, 
            string destinationUrl, 
            RuleAction action = RuleAction.Rewrite, 
            RuleOptions options = RuleOptions.IgnoreCase,
            TIdSite? idSite = null)
        {
            this.Id = id;
            this.OriginUrl = originUrl;
            this.DestinationUrl = destinationUrl;
            this.Action = action;
            this.Options = options;
            this.IdSite = idSite;
        }

        /// <summary>
        /// An ID of rule.
        /// </summary>
        public TId Id { get; }
        
        /// <summary>
        /// An ID of site.
        /// </summary>
        public TIdSite? IdSite { get; set; }

        /// <summary>
        /// An origin relative url.
        /// </summary>
        public string OriginUrl { get; set; }

        /// <summary>
        /// A destination url.
        /// </summary>
        public string DestinationUrl { get; set; }
        
        /// <summary>
        /// Action type.
        /// </summary>
        public RuleAction Action { get; set; }
        
        /// <summary>
        /// Rule options.
        /// </summary>
        public RuleOptions Options { get;  set; }
    }
}
