using Jalvetix.UrlRewrite.Rules;

namespace Jalvetix.UrlRewrite.Helpers
{
    public class UrlHelper
    {
        /// <summary>
        /// Generates url by appending request query to end of destination url, if appropriate option is set.
        /// </summary>
        /// <typeparam name="TId">Rule ID type (value type should be)</typeparam>
        /// <typeparam name="TIdSite">Site ID type (value type should be)</typeparam>
        /// <param name="rule">Rewrite rule</param>
        /// <param name="queryString">HTTP request query string</param>
        /// <returns>Destination url</returns>
        public static string GetDestinationUrl<TId, TIdSite>(RewriteRule<TId, TIdSite> rule, string queryString) 
            where TId : struct 
            where TIdSite : struct
        {
            var destinationUrl = rule.DestinationUrl;

            if (rule.Action != RuleAction.Rewrite && rule.Options.HasFlag(RuleOptions.AppendQuery))
            {
                destinationUrl = AppendQuery(destinationUrl, queryString);
            }

            return destinationUrl;
        }

        /// <summary>
        /// Appends query to url. Url and query string must be escaped (valid to use in request).
        /// </summary>
        /// <param name="url">Destination url</param>
        /// <param name="queryString">Request query string</param>
        /// <returns>Url with current request query appended</returns>
        public static string AppendQuery(string url, string queryString)
        {
            if (!string.IsNullOrEmpty(queryString))
            {
                queryString = queryString.TrimStart('?', '&');

                if (url.Contains("?"))
                {
                    url = url + "&" + queryString;
                }
                else
                {
                    url = url + "?" + queryString;
                }
            }

            return url;
        }
    }
}
