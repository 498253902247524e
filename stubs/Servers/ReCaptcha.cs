// Stand-in for Google reCAPTCHA: issues tokens for a configured site key (GET /recaptcha/token?sitekey=..., or grecaptcha.execute
// from /recaptcha/api.js) and verifies them at POST /recaptcha/api/siteverify (secret + response), each token once, within two minutes.
using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Servers;

public class ReCaptcha
{
    readonly Dictionary<string, string> secretBySiteKey = new();
    readonly Dictionary<string, (string SiteKey, DateTime Issued, string Action, string Host)> issued = new();
    readonly HashSet<string> used = new();

    public ReCaptcha(JsonArray sites)
    {
        foreach (var site in sites) secretBySiteKey[Http.Str(site, "siteKey")] = Http.Str(site, "secret");
    }

    public void Serve(HttpListenerContext ctx, string path)
    {
        var req = ctx.Request;
        ctx.Response.AddHeader("Access-Control-Allow-Origin", "*");
        if (path == "/token")
        {
            var siteKey = req.QueryString["sitekey"] ?? req.QueryString["render"];
            if (siteKey == null || !secretBySiteKey.ContainsKey(siteKey)) { Http.Send(ctx, 400, "ERROR for site owner: Invalid site key", "text/plain"); return; }
            var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(48)).Replace('+', '-').Replace('/', '_').TrimEnd('=');
            var origin = req.Headers["Origin"] ?? req.Headers["Referer"];
            var host = origin != null && Uri.TryCreate(origin, UriKind.Absolute, out var o) ? o.Host : req.Url.Host;
            lock (issued) issued[token] = (siteKey, DateTime.UtcNow, req.QueryString["action"], host);
            Http.Send(ctx, 200, token, "text/plain");
        }
        else if (path == "/api.js")
        {
            var tokenUrl = $"{req.Url.Scheme}://{req.Url.Authority}/recaptcha/token";
            // Only ready and execute are defined here; the real api.js also offers render, reset
            // and getResponse.
            Http.Send(ctx, 200, "window.grecaptcha = { ready: function (f) { f(); }, execute: function (k, o) { return fetch('" + tokenUrl
                + "?sitekey=' + encodeURIComponent(k) + (o && o.action ? '&action=' + encodeURIComponent(o.action) : '')).then(function (r) { if (!r.ok) throw new Error('reCAPTCHA: invalid site key'); return r.text(); }); } };",
                "application/javascript");
        }
        else if (path == "/api/siteverify") Http.Json(ctx, 200, Verify(System.Web.HttpUtility.ParseQueryString(req.HttpMethod == "POST" ? Http.Body(ctx) : req.Url.Query)));
        else Http.Send(ctx, 404, "Not found", "text/plain");
    }

    JsonObject Verify(System.Collections.Specialized.NameValueCollection form)
    {
        string secret = form["secret"], token = form["response"], error;
        (string SiteKey, DateTime Issued, string Action, string Host) info = default;
        lock (issued)
        {
            if (string.IsNullOrEmpty(secret)) error = "missing-input-secret";
            else if (!secretBySiteKey.ContainsValue(secret)) error = "invalid-input-secret";
            else if (string.IsNullOrEmpty(token)) error = "missing-input-response";
            else if (used.Contains(token)) error = "timeout-or-duplicate";
            else if (!issued.TryGetValue(token, out info) || secretBySiteKey[info.SiteKey] != secret) error = "invalid-input-response";
            else
            {
                issued.Remove(token);
                used.Add(token);
                error = DateTime.UtcNow - info.Issued > TimeSpan.FromMinutes(2) ? "timeout-or-duplicate" : null;
            }
        }
        if (error != null) return new JsonObject { ["success"] = false, ["error-codes"] = new JsonArray(error) };
        // No score is returned, unlike reCAPTCHA v3 verification, which includes one.
        var result = new JsonObject { ["success"] = true, ["challenge_ts"] = info.Issued.ToString("yyyy-MM-ddTHH:mm:ssZ"), ["hostname"] = info.Host };
        if (info.Action != null) result["action"] = info.Action;
        return result;
    }
}
