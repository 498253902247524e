// Stand-in for the store locator API v1 (HAL: /data/locations/search/findByCriteria, /data/items/search/findByCriteria, x-api-key)
// and the store API v2 (POST /api/locations/{siteId}/search, X-Api-Token), both searching the stores of data/stores.json.
using System.Globalization;
using System.Net;
using System.Text.Json.Nodes;

namespace Servers;

public class Stores
{
    readonly string apiKey, v2Token, siteId;
    readonly List<JsonObject> stores, items;

    public Stores(JsonNode config, JsonNode data)
    {
        apiKey = Http.Str(config, "apiKey"); v2Token = Http.Str(config, "v2Token");
        siteId = Http.Str(data, "siteId");
        stores = data["stores"].AsArray().Select(s => s.AsObject()).ToList();
        items = data["items"].AsArray().Select(s => s.AsObject()).ToList();
    }

    static double Num(JsonNode n, string name) => n[name].GetValue<double>();
    static string[] List(string csv) => string.IsNullOrWhiteSpace(csv) ? null : csv.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    static double[] Numbers(string csv) => List(csv)?.Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();

    // Great-circle (haversine) distance in metres.
    static double Distance(double lat1, double lng1, double lat2, double lng2)
    {
        double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLng = (lng2 - lng1) * r;
        var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin(dLng / 2), 2);
        return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
    }

    bool HasItem(JsonObject store, string wanted) => store["items"].AsArray().Select(i => i.ToString())
        .Any(id => id == wanted || items.Any(it => Http.Str(it, "id") == id && Http.Str(it, "externalId") == wanted));

    // near = {lat, lng}; radiusKm limits the distance; box = {lat1, lng1, lat2, lng2}; results nearest first when a point is given.
    List<(JsonObject Store, double? Distance)> Search(double[] near, double? radiusKm, double[] box, string[] statuses, string[] itemIds, string[] externalIds, int size)
    {
        var found = stores.Select(s => (Store: s, Distance: near == null ? (double?)null : Distance(near[0], near[1], Num(s, "lat"), Num(s, "lng"))))
            .Where(x => radiusKm == null || x.Distance <= radiusKm * 1000)
            .Where(x => box == null || Num(x.Store, "lat") <= Math.Max(box[0], box[2]) && Num(x.Store, "lat") >= Math.Min(box[0], box[2])
                                    && Num(x.Store, "lng") >= Math.Min(box[1], box[3]) && Num(x.Store, "lng") <= Math.Max(box[1], box[3]))
            .Where(x => statuses == null || statuses.Contains(Http.Str(x.Store, "status"), StringComparer.OrdinalIgnoreCase))
            .Where(x => itemIds == null || itemIds.All(i => HasItem(x.Store, i)))
            .Where(x => externalIds == null || externalIds.Contains(Http.Str(x.Store, "externalId")));
        if (near != null) found = found.OrderBy(x => x.Distance);
        return found.Take(size).ToList();
    }

    static string Slug(string name) => string.Join("-", name.ToLowerInvariant().Split(name.Where(c => !char.IsLetterOrDigit(c)).Distinct().ToArray(), StringSplitOptions.RemoveEmptyEntries));

    static JsonArray Hours(JsonObject s, bool v2) => new(s["hours"].AsArray().Select(h =>
    {
        var hour = h.DeepClone().AsObject();
        if (v2) hour["sunday"] = h["endDay"].GetValue<int>() == 7;
        return (JsonNode)hour;
    }).ToArray());

    JsonObject ToV1(JsonObject s) => new()
    {
        ["guid"] = Http.Str(s, "id"), ["siteId"] = siteId, ["tags"] = new JsonArray(), ["externalId"] = Http.Str(s, "externalId"),
        ["name"] = Http.Str(s, "name"), ["slug"] = Slug(Http.Str(s, "name")), ["description"] = "", ["status"] = Http.Str(s, "status"),
        ["openingDate"] = s["openingDate"]?.DeepClone(), ["closingDate"] = s["closingDate"]?.DeepClone(), ["language"] = Http.Str(s, "language"),
        ["contact"] = new JsonObject { ["phone"] = Http.Str(s, "phone"), ["email"] = Http.Str(s, "email") },
        ["address"] = new JsonObject
        {
            ["street"] = Http.Str(s, "street"), ["number"] = Http.Str(s, "number"), ["locality"] = Http.Str(s, "city"), ["zipCode"] = Http.Str(s, "zip"),
            ["country"] = Http.Str(s, "country"), ["latitude"] = Num(s, "lat"), ["longitude"] = Num(s, "lng")
        },
        ["locationItemIds"] = s["items"].DeepClone(), ["businessHours"] = Hours(s, false)
    };

    static JsonArray Translations(JsonNode texts, string element) => new((texts?.AsObject() ?? new JsonObject())
        .Select(t => (JsonNode)new JsonObject { ["element"] = element, ["language"] = t.Key, ["value"] = t.Value.ToString() }).ToArray());

    JsonObject ToV2(JsonObject s, double? distance) => new()
    {
        ["id"] = Http.Str(s, "id"), ["siteId"] = siteId, ["externalId"] = Http.Str(s, "externalId"), ["name"] = Http.Str(s, "name"),
        ["translatedName"] = Translations(s["names"], "name"), ["slug"] = Slug(Http.Str(s, "name")), ["status"] = Http.Str(s, "status"),
        ["language"] = Http.Str(s, "language"), ["address"] = $"{Http.Str(s, "street")}, {Http.Str(s, "number")}", ["city"] = Http.Str(s, "city"),
        ["zipCode"] = Http.Str(s, "zip"), ["country"] = Http.Str(s, "country"), ["latitude"] = Num(s, "lat"), ["longitude"] = Num(s, "lng"),
        ["coordinate"] = new JsonObject { ["x"] = Num(s, "lng"), ["y"] = Num(s, "lat") }, ["distance"] = distance ?? 0,
        ["openingDate"] = s["openingDate"]?.DeepClone(), ["closingDate"] = s["closingDate"]?.DeepClone(),
        ["contact"] = new JsonObject { ["phone"] = Http.Str(s, "phone"), ["email"] = Http.Str(s, "email") },
        ["businessHours"] = Hours(s, true), ["specialHours"] = s["specialHours"]?.DeepClone() ?? new JsonArray(),
        ["propertyItems"] = new JsonArray(items.Where(i => s["items"].AsArray().Any(id => id.ToString() == Http.Str(i, "id"))).Select(i => (JsonNode)new JsonObject
        {
            ["key"] = Http.Str(i, "id"), ["externalId"] = Http.Str(i, "externalId"), ["label"] = Http.Str(i["title"], Http.Str(s, "language")),
            ["translatedLabels"] = Translations(i["title"], "label"), ["type"] = Http.Str(i, "externalId").StartsWith("marker_") ? "OTHER" : "SERVICE"
        }).ToArray()),
        ["extraData"] = s["eshopUrl"] == null ? new JsonArray() : new JsonArray(new JsonObject { ["key"] = "orderpanos", ["value"] = Http.Str(s, "eshopUrl") })
    };

    public void ServeV1(HttpListenerContext ctx, string path)
    {
        if (ctx.Request.Headers["x-api-key"] != apiKey) { Http.Json(ctx, 401, new JsonObject { ["error"] = "Unauthorized", ["message"] = "Missing or invalid x-api-key" }); return; }
        var q = ctx.Request.QueryString;
        int size = int.TryParse(q["size"], out var n) ? n : 20;
        if (path == "/data/locations/search/findByCriteria")
        {
            var near = Numbers(q["near"]);
            if (near is { Length: not 2 } || Numbers(q["within"]) is { Length: not 4 }) { Http.Json(ctx, 400, new JsonObject { ["error"] = "near needs lat,lng; within needs lat1,lng1,lat2,lng2" }); return; }
            var found = Search(near, double.TryParse(q["distance"], CultureInfo.InvariantCulture, out var km) ? km : null, Numbers(q["within"]),
                List(q["statusList"]), List(q["itemList"]), List(q["externalIdList"]), size);
            Http.Json(ctx, 200, new JsonObject
            {
                ["_embedded"] = new JsonObject { ["locations"] = new JsonArray(found.Select(f => (JsonNode)ToV1(f.Store)).ToArray()) },
                ["page"] = new JsonObject { ["size"] = size, ["totalElements"] = found.Count, ["number"] = 0 }
            });
        }
        else if (path == "/data/items/search/findByCriteria")
        {
            var list = items.Where(i => q["itemTypeCategory"] == null || Http.Str(i, "category") == q["itemTypeCategory"])
                .SelectMany(i => i["title"].AsObject().Select(t => (JsonNode)new JsonObject
                {
                    ["id"] = Http.Str(i, "id"), ["externalId"] = Http.Str(i, "externalId"), ["siteId"] = siteId, ["language"] = t.Key,
                    ["orderIndex"] = i["orderIndex"].DeepClone(), ["contentFacet"] = new JsonObject { ["title"] = t.Value.ToString() }
                })).Take(size).ToArray();
            Http.Json(ctx, 200, new JsonObject { ["_embedded"] = new JsonObject { ["items"] = new JsonArray(list) } });
        }
        else Http.Json(ctx, 404, new JsonObject { ["error"] = "Not Found", ["path"] = path });
    }

    public void ServeV2(HttpListenerContext ctx, string path)
    {
        if (ctx.Request.Headers["X-Api-Token"] != v2Token) { Http.Json(ctx, 401, new JsonObject { ["error"] = "Missing or invalid X-Api-Token" }); return; }
        var seg = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (ctx.Request.HttpMethod != "POST" || seg.Length != 4 || seg[0] != "api" || seg[1] != "locations" || seg[3] != "search") { Http.Json(ctx, 404, new JsonObject { ["error"] = "Not Found" }); return; }
        if (seg[2] != siteId) { Http.Json(ctx, 404, new JsonObject { ["error"] = $"Unknown site {seg[2]}" }); return; }
        var criteria = (Http.ParseOrNull(Http.Body(ctx)) as JsonObject ?? new JsonObject()).ToDictionary(p => p.Key.ToLowerInvariant(), p => p.Value);
        string Get(string key) => criteria.TryGetValue(key, out var v) && v != null ? v.ToString() : null;
        if (Get("siteid") != null && Get("siteid") != siteId) { Http.Json(ctx, 400, new JsonObject { ["error"] = "siteId in the body differs from the path" }); return; }
        var near = Get("latitude") != null && Get("longitude") != null ? Numbers($"{Get("latitude")},{Get("longitude")}") : null;
        var found = Search(near, Get("radius") == null ? null : double.Parse(Get("radius"), CultureInfo.InvariantCulture), null,
            List(Get("status")), List(Get("itemids")), List(Get("externalid")), int.MaxValue);
        Http.Json(ctx, 200, new JsonArray(found.Select(f => (JsonNode)ToV2(f.Store, f.Distance)).ToArray()));
    }
}
