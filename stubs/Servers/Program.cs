// Stand-in for the outside servers the site calls: SAP Hybris Marketing OData (/hybris/...), SAP CPI (/cpi/...),
// store locator API v1 (/stores/v1/...) and v2 (/stores/v2/...), Google reCAPTCHA (/recaptcha/...), all on one local port.
// Usage: Servers [port=8091] [--data <folder with config.json and stores.json>] [--log <folder for the received records>]
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Servers;

public static class Program
{
    public static void Main(string[] args)
    {
        int port = 8091;
        string dataDir = Path.Combine(AppContext.BaseDirectory, "data"), logDir = "log";
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--data") dataDir = args[++i];
            else if (args[i] == "--log") logDir = args[++i];
            else port = int.Parse(args[i].Replace("--port=", ""));
        }
        Directory.CreateDirectory(logDir);
        var config = Http.ReadJson(Path.Combine(dataDir, "config.json"));
        var hybris = new Hybris(config["hybris"], config["cpi"], logDir);
        var stores = new Stores(config["stores"], Http.ReadJson(Path.Combine(dataDir, "stores.json")));
        var recaptcha = new ReCaptcha(config["recaptcha"].AsArray());

        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"Listening on http://127.0.0.1:{port}/ (data: {Path.GetFullPath(dataDir)}, records: {Path.GetFullPath(logDir)})");
        while (true)
        {
            var ctx = listener.GetContext();
            Task.Run(() =>
            {
                var path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
                try
                {
                    if (path.StartsWith("/hybris/")) hybris.ServeOData(ctx, path["/hybris".Length..]);
                    else if (path.StartsWith("/cpi/")) hybris.ServeCpi(ctx, path["/cpi".Length..]);
                    else if (path.StartsWith("/stores/v1/")) stores.ServeV1(ctx, path["/stores/v1".Length..]);
                    else if (path.StartsWith("/stores/v2/")) stores.ServeV2(ctx, path["/stores/v2".Length..]);
                    else if (path.StartsWith("/recaptcha/")) recaptcha.Serve(ctx, path["/recaptcha".Length..]);
                    else Http.Send(ctx, 404, "Not found", "text/plain");
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    try { Http.Send(ctx, 500, e.Message, "text/plain"); } catch { }
                }
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {ctx.Request.HttpMethod} {ctx.Request.Url.PathAndQuery} -> {ctx.Response.StatusCode}");
            });
        }
    }
}

public static class Http
{
    static readonly JsonDocumentOptions Options = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
    static readonly object FileLock = new();

    public static JsonNode ReadJson(string file) => JsonNode.Parse(File.ReadAllText(file), null, Options);

    public static JsonNode ParseOrNull(string text)
    {
        try { return JsonNode.Parse(text); } catch (JsonException) { return null; }
    }

    public static string Body(HttpListenerContext ctx)
    {
        using var reader = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding ?? Encoding.UTF8);
        return reader.ReadToEnd();
    }

    public static void Send(HttpListenerContext ctx, int status, string body, string contentType = "application/json; charset=utf-8")
    {
        var bytes = Encoding.UTF8.GetBytes(body);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = contentType;
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes);
        ctx.Response.Close();
    }

    public static void Json(HttpListenerContext ctx, int status, JsonNode body) => Send(ctx, status, body?.ToJsonString() ?? "null");

    public static (string User, string Password)? Basic(HttpListenerRequest req)
    {
        var header = req.Headers["Authorization"];
        if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return null;
        var text = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim()));
        int colon = text.IndexOf(':');
        return colon < 0 ? null : (text[..colon], text[(colon + 1)..]);
    }

    public static void Challenge(HttpListenerContext ctx, string realm)
    {
        ctx.Response.AddHeader("WWW-Authenticate", $"Basic realm=\"{realm}\"");
        Send(ctx, 401, "Unauthorized", "text/plain");
    }

    public static void Append(string file, JsonNode record)
    {
        lock (FileLock) File.AppendAllText(file, record.ToJsonString() + "\n");
    }

    public static List<JsonNode> ReadLines(string file)
    {
        lock (FileLock)
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Length > 0).Select(l => JsonNode.Parse(l)).ToList() : new List<JsonNode>();
    }

    public static string Str(JsonNode node, string name) => node?[name] is JsonValue v && v.TryGetValue(out string s) ? s : node?[name]?.ToString();
}
