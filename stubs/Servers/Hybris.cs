// Stand-in for SAP Hybris Marketing OData v2 (e.g. API_MKT_INTERACTION_SRV: CSRF-token fetch, session cookie, entity sets, $batch)
// and the SAP CPI landing-page contact endpoint (/http/landing_page/v1/contact). Every accepted record is appended to a JSON-lines file.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Servers;

public class Hybris
{
    readonly string user, password, cookieName, odataLog, cpiLog;
    readonly JsonObject sets;
    readonly Dictionary<string, string> cpiUsers = new();
    readonly Dictionary<string, string> sessions = new(); // session id -> CSRF token

    public Hybris(JsonNode odata, JsonNode cpi, string logDir)
    {
        user = Http.Str(odata, "userName"); password = Http.Str(odata, "password");
        cookieName = Http.Str(odata, "sessionCookieName");
        sets = odata["entitySets"].AsObject();
        foreach (var u in cpi["users"].AsObject()) cpiUsers[u.Key] = u.Value.ToString();
        odataLog = Path.Combine(logDir, "hybris-odata.jsonl");
        cpiLog = Path.Combine(logDir, "cpi-contact.jsonl");
    }

    static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16));

    public void ServeOData(HttpListenerContext ctx, string path)
    {
        var req = ctx.Request;
        var session = req.Cookies[cookieName]?.Value;
        bool known;
        lock (sessions) known = session != null && sessions.ContainsKey(session);
        var basic = Http.Basic(req);
        if (basic != null && basic != (user, password) || basic == null && !known) { Http.Challenge(ctx, "SAP NetWeaver Application Server"); return; }

        if (string.Equals(req.Headers["x-csrf-token"], "fetch", StringComparison.OrdinalIgnoreCase))
        {
            string token;
            lock (sessions)
            {
                if (!known)
                {
                    session = NewId();
                    sessions[session] = NewId();
                    ctx.Response.AddHeader("Set-Cookie", $"{cookieName}={session}; path=/; HttpOnly");
                }
                token = sessions[session];
            }
            ctx.Response.AddHeader("x-csrf-token", token);
        }
        else if (req.HttpMethod != "GET" && req.HttpMethod != "HEAD")
        {
            string expected = null;
            lock (sessions) if (known) expected = sessions[session];
            if (expected == null || req.Headers["x-csrf-token"] != expected)
            {
                ctx.Response.AddHeader("x-csrf-token", "Required");
                Http.Send(ctx, 403, "CSRF token validation failed", "text/plain");
                return;
            }
        }

        var service = path[..path.LastIndexOf('/')];
        var resource = path[(path.LastIndexOf('/') + 1)..];
        if (resource == "$metadata") Http.Send(ctx, 200, Metadata(service), "application/xml");
        else if (resource == "$batch" && req.HttpMethod == "POST") Batch(ctx, service);
        else
        {
            var (status, body) = Operation(service, req.HttpMethod, resource, Http.Body(ctx));
            Http.Json(ctx, status, body);
        }
    }

    /// <summary>
    /// The generated metadata describes only each set's key, typed Edm.Guid, and its required
    /// fields, typed Edm.String, not the full entity model a real service publishes.
    /// </summary>
    string Metadata(string service)
    {
        var ns = service[(service.LastIndexOf('/') + 1)..];
        var types = new StringBuilder(); var container = new StringBuilder();
        foreach (var set in sets)
        {
            var type = set.Key.TrimEnd('s');
            types.Append($"<EntityType Name=\"{type}\"><Key><PropertyRef Name=\"{set.Value["key"]}\"/></Key><Property Name=\"{set.Value["key"]}\" Type=\"Edm.Guid\" Nullable=\"false\"/>");
            foreach (var p in set.Value["required"].AsArray()) types.Append($"<Property Name=\"{p}\" Type=\"Edm.String\" Nullable=\"false\"/>");
            types.Append("</EntityType>");
            container.Append($"<EntitySet Name=\"{set.Key}\" EntityType=\"{ns}.{type}\"/>");
        }
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><edmx:Edmx Version=\"1.0\" xmlns:edmx=\"http://schemas.microsoft.com/ado/2007/06/edmx\" xmlns:m=\"http://schemas.microsoft.com/ado/2007/08/dataservices/metadata\">"
            + $"<edmx:DataServices m:DataServiceVersion=\"2.0\"><Schema Namespace=\"{ns}\" xmlns=\"http://schemas.microsoft.com/ado/2008/09/edm\">{types}"
            + $"<EntityContainer Name=\"{ns}_Entities\" m:IsDefaultEntityContainer=\"true\">{container}</EntityContainer></Schema></edmx:DataServices></edmx:Edmx>";
    }

    static JsonObject Error(string code, string message) => new() { ["error"] = new JsonObject { ["code"] = code, ["message"] = new JsonObject { ["lang"] = "en", ["value"] = message } } };

    // Checks one operation; for a valid POST returns the record to keep (not yet kept).
    (int Status, JsonNode Body, JsonObject Record) Check(string service, string method, string resource, string body)
    {
        // Key predicates and query options are cut off here, so a GET on "Set(key)" or with
        // $filter or $top returns every stored record of the set, whereas OData v2 returns the
        // single entity that is addressed, or the filtered results.
        var setName = resource.Split('?', '(')[0];
        if (!sets.ContainsKey(setName)) return (404, Error("/IWFND/MED/170", $"Resource not found for segment '{setName}'"), null);
        if (method == "GET")
        {
            var results = new JsonArray(Http.ReadLines(odataLog).Where(r => Http.Str(r, "set") == setName && Http.Str(r, "service") == service).Select(r => r["entity"].DeepClone()).ToArray());
            return (200, new JsonObject { ["d"] = new JsonObject { ["results"] = results } }, null);
        }
        if (method != "POST") return (405, Error("/IWFND/CM_MGW/004", $"Method {method} not allowed for {setName}"), null);
        if (Http.ParseOrNull(body) is not JsonObject entity) return (400, Error("/IWFND/CM_MGW/004", "Malformed JSON payload"), null);
        var missing = sets[setName]["required"].AsArray().Select(p => p.ToString()).Where(p => string.IsNullOrEmpty(Http.Str(entity, p))).ToList();
        if (missing.Count > 0) return (400, Error("CX_MKT_INTERACTION", $"Missing mandatory field(s): {string.Join(", ", missing)}"), null);
        entity[sets[setName]["key"].ToString()] = Guid.NewGuid().ToString();
        var record = new JsonObject { ["received"] = DateTime.UtcNow.ToString("o"), ["service"] = service, ["set"] = setName, ["entity"] = entity };
        return (201, new JsonObject { ["d"] = entity.DeepClone() }, record);
    }

    (int, JsonNode) Operation(string service, string method, string resource, string body)
    {
        var (status, result, record) = Check(service, method, resource, body);
        if (record != null) Http.Append(odataLog, record);
        return (status, result);
    }

    void Batch(HttpListenerContext ctx, string service)
    {
        var boundary = Boundary(ctx.Request.ContentType);
        if (boundary == null) { Http.Json(ctx, 400, Error("/IWFND/CM_MGW/004", "Batch request without multipart boundary")); return; }
        var outer = "batchresponse_" + Guid.NewGuid();
        var sb = new StringBuilder();
        foreach (var (headers, content) in Parts(Http.Body(ctx), boundary))
        {
            sb.Append($"--{outer}\r\n");
            var inner = Boundary(headers.GetValueOrDefault("Content-Type"));
            if (inner == null) { var r = Request(content); sb.Append(HttpPart(Operation(service, r.Method, r.Resource, r.Body))); continue; }
            var checks = Parts(content, inner).Select(p => Request(p.Body)).Select(r => Check(service, r.Method, r.Resource, r.Body)).ToList();
            var failed = checks.FirstOrDefault(c => c.Status >= 400);
            if (failed.Body != null) { sb.Append(HttpPart((failed.Status, failed.Body))); continue; }
            foreach (var c in checks.Where(c => c.Record != null)) Http.Append(odataLog, c.Record);
            var cs = "changesetresponse_" + Guid.NewGuid();
            sb.Append($"Content-Type: multipart/mixed; boundary={cs}\r\n\r\n");
            foreach (var c in checks) sb.Append($"--{cs}\r\n").Append(HttpPart((c.Status, c.Body)));
            sb.Append($"--{cs}--\r\n\r\n");
        }
        sb.Append($"--{outer}--\r\n");
        ctx.Response.Headers.Add("DataServiceVersion", "2.0");
        Http.Send(ctx, 202, sb.ToString(), $"multipart/mixed; boundary={outer}");
    }

    static string HttpPart((int Status, JsonNode Body) r)
    {
        var json = r.Body.ToJsonString();
        var reason = r.Status switch { 200 => "OK", 201 => "Created", 400 => "Bad Request", 404 => "Not Found", 405 => "Method Not Allowed", _ => "Error" };
        return $"Content-Type: application/http; msgtype=response\r\nContent-Transfer-Encoding: binary\r\n\r\nHTTP/1.1 {r.Status} {reason}\r\nContent-Type: application/json\r\n"
            + $"Content-Length: {Encoding.UTF8.GetByteCount(json)}\r\nDataServiceVersion: 2.0\r\n\r\n{json}\r\n";
    }

    static string Boundary(string contentType)
    {
        if (contentType == null || !contentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase)) return null;
        var p = contentType.Split(';').Select(s => s.Trim()).FirstOrDefault(s => s.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase));
        return p?["boundary=".Length..].Trim('"');
    }

    static (string[] Lines, string Body) Head(string text)
    {
        int i = text.IndexOf("\r\n\r\n"), len = 4;
        if (i < 0) { i = text.IndexOf("\n\n"); len = 2; }
        if (i < 0) { i = text.Length; len = 0; }
        return (text[..i].Split('\n').Select(l => l.TrimEnd('\r')).ToArray(), text[(i + len)..]);
    }

    static List<(Dictionary<string, string> Headers, string Body)> Parts(string body, string boundary)
    {
        var parts = new List<(Dictionary<string, string>, string)>();
        foreach (var seg in body.Split("--" + boundary).Skip(1))
        {
            if (seg.StartsWith("--")) break;
            var (head, rest) = Head(seg.TrimStart('\r', '\n'));
            var headers = head.Where(l => l.Contains(':')).ToDictionary(l => l[..l.IndexOf(':')].Trim(), l => l[(l.IndexOf(':') + 1)..].Trim(), StringComparer.OrdinalIgnoreCase);
            parts.Add((headers, rest.TrimEnd('\r', '\n')));
        }
        return parts;
    }

    // An application/http part: "METHOD url HTTP/1.1", headers, blank line, body.
    static (string Method, string Resource, string Body) Request(string part)
    {
        var (head, rest) = Head(part.TrimStart('\r', '\n'));
        var line = head[0].Split(' ');
        var url = line.Length > 1 ? line[1].Split('?')[0] : "";
        return (line[0], url[(url.LastIndexOf('/') + 1)..], rest);
    }

    public void ServeCpi(HttpListenerContext ctx, string path)
    {
        var basic = Http.Basic(ctx.Request);
        if (basic == null || !cpiUsers.TryGetValue(basic.Value.User, out var pw) || pw != basic.Value.Password) { Http.Challenge(ctx, "SAP CPI"); return; }
        if (path != "/http/landing_page/v1/contact") { Http.Send(ctx, 404, "No endpoint for " + path, "text/plain"); return; }
        if (ctx.Request.HttpMethod == "GET")
        {
            Http.Json(ctx, 200, new JsonArray(Http.ReadLines(cpiLog).Select(r => r.DeepClone()).ToArray()));
            return;
        }
        var body = Http.ParseOrNull(Http.Body(ctx));
        var contact = body?["Contact"] as JsonObject;
        if (contact == null || string.IsNullOrEmpty(Http.Str(contact, "ContactID")) || string.IsNullOrEmpty(Http.Str(contact, "ContactOrigin")))
        {
            Http.Json(ctx, 400, new JsonObject { ["error"] = "The payload needs a Contact object with ContactID and ContactOrigin" });
            return;
        }
        var record = new JsonObject
        {
            ["id"] = Guid.NewGuid().ToString(), ["received"] = DateTime.UtcNow.ToString("o"), ["user"] = basic.Value.User,
            ["query"] = ctx.Request.Url.Query, ["body"] = body
        };
        Http.Append(cpiLog, record);
        Http.Json(ctx, 200, new JsonObject { ["id"] = record["id"].ToString(), ["ContactID"] = Http.Str(contact, "ContactID"), ["interactions"] = (contact["Interactions"] as JsonArray)?.Count ?? 0 });
    }
}
