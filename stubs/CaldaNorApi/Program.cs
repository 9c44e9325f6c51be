// Stand-in for the CaldaNor platform, which cannot be had here: its authentication server and its seven HTTP
// APIs (provider, order, account, webhook, fulfillment, devops, email-adapter) as one plain in-memory app that
// serves the requests the SDK's clients send, and nothing else. It is not part of the SDK.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Http.Extensions;

var app = WebApplication.CreateBuilder(args).Build();
var settings = app.Configuration.GetSection("StandIn");
var vatPercentage = settings.GetValue<decimal>("VatPercentage");
var apis = new[] { "provider", "order", "account", "webhook", "fulfillment", "devops", "email-adapter" };
var itemActions = new Dictionary<string, string>
{
    ["provider/courses"] = "calculate-price", ["order/orders"] = "status-transitions", ["order/purchase-agreements"] = "attachment"
};
var tokens = new ConcurrentDictionary<string, bool>();
var store = new Dictionary<string, List<JsonObject>>();
var nodeOptions = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

app.Use(async (context, next) =>
{
    await next();
    Console.WriteLine($"{context.Request.Method} {context.Request.Path} {context.Response.StatusCode}");
});

app.MapPost("/connect/token", async (HttpRequest request) =>
{
    var form = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
    if (form["grant_type"] != "client_credentials" || form["client_id"] != settings["ClientId"] || form["client_secret"] != settings["ClientSecret"])
        return Error(401, "invalid client credentials");

    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    tokens[token] = true;
    return Json(new JsonObject { ["access_token"] = token, ["expires_in"] = 3600, ["token_type"] = "Bearer" });
});

app.Map("/{api}/v1/{**path}", async (HttpContext context, string api, string path) =>
{
    if (!apis.Contains(api) || string.IsNullOrEmpty(path))
        return Error(404, "not found");

    var authorization = context.Request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Bearer ") || !tokens.ContainsKey(authorization["Bearer ".Length..]))
        return Error(401, "missing or unknown bearer token");

    var subscriptionKey = settings["SubscriptionKey"];
    if (!string.IsNullOrEmpty(subscriptionKey) && context.Request.Headers["Ocp-Apim-Subscription-Key"] != subscriptionKey)
        return Error(401, "missing or wrong subscription key");

    JsonNode body = null;
    if (context.Request.ContentLength > 0 || context.Request.Headers.TransferEncoding.Count > 0)
    {
        try { body = await JsonNode.ParseAsync(context.Request.Body, nodeOptions); }
        catch (JsonException) { return Error(400, "the body is no valid JSON"); }
    }

    var route = $"{api}/{path.Trim('/')}";
    var method = context.Request.Method;
    var segments = route.Split('/');
    var last = segments[^1];
    var isItem = Guid.TryParse(last, out var id);
    var collection = string.Join('/', isItem ? segments[..^1] : segments);

    lock (store)
    {
        if (method == "POST" && Regex.Match(route, @"^(.+)/(search|suggest)$") is { Success: true } action)
            return body is JsonObject query ? Search(action.Groups[1].Value, query, action.Groups[2].Value == "suggest") : Error(400, "a query is expected");

        if (method == "POST" && segments.Length > 3 && itemActions.TryGetValue(string.Join('/', segments[..^2]), out var itemAction) && itemAction == last)
        {
            if (body is not JsonObject request)
                return Error(400, "a JSON object is expected");
            if (!Guid.TryParse(segments[^2], out var itemId) || Find(string.Join('/', segments[..^2]), itemId) is not { } item)
                return Error(404, $"{string.Join('/', segments[..^1])} was not found");

            switch (itemAction)
            {
                case "calculate-price":
                    return Json(CalculatePrice(request));
                case "status-transitions":
                    request["orderId"] = itemId.ToString();
                    request["dateCreated"] = DateTime.UtcNow.ToString("o");
                    item["status"] = request["status"]?.DeepClone();
                    return Json(Add("order/order-status-transitions", request), 201);
                default:
                    request["purchaseAgreementId"] = itemId.ToString();
                    return Json(Add("order/purchase-agreement-attachments", request), 201);
            }
        }

        if (method == "POST" && route == "account/price-agreements/calculate-discount")
            return body is JsonObject discountQuery ? Json(CalculateDiscount(discountQuery)) : Error(400, "a JSON object is expected");

        if (!isItem)
        {
            if (method == "POST")
                return body is JsonObject document ? Json(Add(collection, document), 201) : Error(400, "a JSON object is expected");
            if (method == "GET")
                return List(context.Request, collection);
            return Error(405, $"{method} is not served on a collection");
        }

        if (Find(collection, id) is not { } found)
            return Error(404, $"{collection}/{id} was not found");

        switch (method)
        {
            case "GET":
                return Json(found.DeepClone());
            case "PUT" when body is JsonObject replacement:
                replacement["id"] = id.ToString();
                store[collection][store[collection].IndexOf(found)] = replacement;
                return Json(replacement.DeepClone());
            case "PATCH" when body is JsonArray operations:
                foreach (var operation in operations)
                {
                    var op = operation?["op"]?.GetValue<string>();
                    var property = operation?["path"]?.GetValue<string>()?.TrimStart('/');
                    if (string.IsNullOrEmpty(property) || property.Contains('/'))
                        return Error(400, "only top-level properties can be patched");
                    if (op is "add" or "replace")
                        found[property] = operation["value"]?.DeepClone();
                    else if (op == "remove")
                        found.Remove(property);
                    else
                        return Error(400, $"the operation '{op}' is not supported");
                }
                return Json(found.DeepClone());
            case "DELETE":
                store[collection].Remove(found);
                return Results.StatusCode(204);
            default:
                return Error(400, $"{method} with this body is not served on an item");
        }
    }
});

app.Run();

List<JsonObject> Documents(string collection) => store.TryGetValue(collection, out var documents) ? documents : store[collection] = new();

JsonObject Find(string collection, Guid id) =>
    Documents(collection).FirstOrDefault(d => Guid.TryParse(d["id"]?.ToString(), out var documentId) && documentId == id);

JsonNode Add(string collection, JsonObject document)
{
    if (document["id"] == null || document["id"].ToString() == Guid.Empty.ToString())
        document["id"] = Guid.NewGuid().ToString();
    Documents(collection).Add(document);
    return document.DeepClone();
}

IResult List(HttpRequest request, string collection)
{
    string Query(string key) => string.IsNullOrEmpty(request.Query[key]) ? null : request.Query[key].ToString();
    int Number(string key, int otherwise) => int.TryParse(Query(key), out var value) ? value : otherwise;

    var matches = Select(Documents(collection), Query("filter"), Query("orderBy") is { } orderBy ? [orderBy] : []);
    if (matches == null)
        return Error(400, "filter or orderBy is not understood");

    int offset = Number("offset", 0), limit = Number("limit", 100), from = Number("continuationToken", 0);
    var result = matches.Skip(offset).Take(limit).ToList();
    var page = result.Skip(from).Take(Number("maxItemCount", limit)).Select(d => d.DeepClone()).ToArray();
    if (collection == "devops/analysis-services/refreshes" || collection.StartsWith("order/enumerations/"))
        return Json(new JsonArray(page));

    var links = new JsonArray();
    if (from + page.Length < result.Count)
    {
        var query = new QueryBuilder(request.Query.Where(q => q.Key != "continuationToken")) { { "continuationToken", (from + page.Length).ToString() } };
        links.Add(new JsonObject { ["rel"] = "next", ["href"] = request.Path + query.ToQueryString() });
    }

    return Json(new JsonObject
    {
        ["items"] = new JsonArray(page),
        ["links"] = links,
        ["metadata"] = new JsonObject
        {
            ["pagination"] = new JsonObject { ["offset"] = offset, ["limit"] = limit, ["count"] = page.Length, ["total"] = matches.Count }
        }
    });
}

IResult Search(string collection, JsonObject query, bool suggest)
{
    var text = query[suggest ? "query" : "search"]?.GetValue<string>();
    var all = string.IsNullOrEmpty(text) || text == "*";
    var orderBy = suggest ? [] : query["orderBy"]?.AsArray().Select(o => o?.GetValue<string>()).ToArray() ?? [];
    var matches = Select(Documents(collection), query["filter"]?.GetValue<string>(), orderBy);
    if (matches == null)
        return Error(400, "filter or orderBy is not understood");

    var found = matches.Where(d => all || Strings(d).Any(s => suggest
        ? s.StartsWith(text, StringComparison.OrdinalIgnoreCase)
        : s.Contains(text, StringComparison.OrdinalIgnoreCase))).ToList();
    var skip = suggest ? 0 : query["skip"]?.GetValue<int>() ?? 0;
    var top = query["top"]?.GetValue<int>() ?? 0;
    var results = new JsonArray(found.Skip(skip).Take(top > 0 ? top : int.MaxValue)
        .Select(d => suggest ? new JsonObject { ["document"] = d.DeepClone() } : new JsonObject { ["score"] = 1, ["document"] = d.DeepClone() })
        .ToArray<JsonNode>());

    return Json(suggest
        ? new JsonObject { ["coverage"] = 100, ["results"] = results }
        : new JsonObject { ["count"] = found.Count, ["results"] = results });
}

// The documents that pass the filter, in the order asked; null when the filter or an orderBy is not understood.
List<JsonObject> Select(IEnumerable<JsonObject> documents, string filter, string[] orderBy)
{
    if (!string.IsNullOrEmpty(filter))
    {
        foreach (var clause in filter.Split(" and "))
        {
            var match = Regex.Match(clause.Trim(), @"^(\w+) eq (?:'([^']*)'|(-?\d+(?:\.\d+)?|true|false))$");
            if (!match.Success)
                return null;
            var quoted = match.Groups[2].Success;
            var literal = quoted ? match.Groups[2].Value : match.Groups[3].Value;
            documents = documents.Where(d => Equal(d[match.Groups[1].Value], literal, quoted)).ToList();
        }
    }

    IOrderedEnumerable<JsonObject> ordered = null;
    foreach (var order in orderBy.Where(o => !string.IsNullOrWhiteSpace(o)))
    {
        var match = Regex.Match(order.Trim(), @"^(\w+)(?: (asc|desc))?$", RegexOptions.IgnoreCase);
        if (!match.Success)
            return null;
        var field = match.Groups[1].Value;
        var descending = match.Groups[2].Value.Equals("desc", StringComparison.OrdinalIgnoreCase);
        var comparer = Comparer<JsonNode>.Create(Compare);
        ordered = ordered == null
            ? descending ? documents.OrderByDescending(d => d[field], comparer) : documents.OrderBy(d => d[field], comparer)
            : descending ? ordered.ThenByDescending(d => d[field], comparer) : ordered.ThenBy(d => d[field], comparer);
    }

    return (ordered ?? documents).ToList();
}

JsonObject CalculatePrice(JsonObject request)
{
    var amount = Decimal(request["amountWithoutVat"]);
    var discountPercentage = Decimal(request["discountPercentage"]);
    var vatExempt = request["vatExempt"]?.GetValue<bool>() == true;
    var totalDiscount = amount * discountPercentage / 100;
    var totalAmountWithoutVat = amount - totalDiscount;
    var totalVat = vatExempt || request["accountVatExempt"]?.GetValue<bool>() == true ? 0 : totalAmountWithoutVat * vatPercentage / 100;

    return new JsonObject
    {
        ["discountPercentage"] = discountPercentage,
        ["vatExempt"] = vatExempt,
        ["startMomentExternalId"] = request["startMomentExternalId"]?.DeepClone(),
        ["totalAmountWithoutDiscount"] = amount,
        ["totalDiscount"] = totalDiscount,
        ["totalAmountWithoutVat"] = totalAmountWithoutVat,
        ["totalVat"] = totalVat,
        ["totalAmount"] = totalAmountWithoutVat + totalVat,
        ["totalAmountWithVatWithDiscountWithSubsidy"] = totalAmountWithoutVat + totalVat
    };
}

JsonObject CalculateDiscount(JsonObject request)
{
    var keys = new[] { "assortmentId", "providerReference", "productReference" };
    var agreement = Documents("account/price-agreements")
        .Where(a => Same(a["accountId"], request["accountId"]) && keys.All(k => string.IsNullOrEmpty(a[k]?.ToString()) || Same(a[k], request[k])))
        .OrderByDescending(a => keys.Count(k => !string.IsNullOrEmpty(a[k]?.ToString())))
        .FirstOrDefault();

    return new JsonObject
    {
        ["discountPercentage"] = Decimal(agreement?["discountPercentage"]),
        ["amountWithoutVat"] = Decimal(agreement?["price"]),
        ["vatExempt"] = false,
        ["requestedParameters"] = request.DeepClone(),
        ["mostSpecificPriceAgreement"] = agreement?.DeepClone()
    };
}

static bool Same(JsonNode a, JsonNode b) => string.Equals(a?.ToString(), b?.ToString(), StringComparison.OrdinalIgnoreCase);

static decimal Decimal(JsonNode node) => node?.GetValueKind() == JsonValueKind.Number ? decimal.Parse(node.ToJsonString(), NumberStyles.Float, CultureInfo.InvariantCulture) : 0;

static bool Equal(JsonNode node, string literal, bool quoted) => node?.GetValueKind() switch
{
    JsonValueKind.String => quoted && string.Equals(node.GetValue<string>(), literal, StringComparison.OrdinalIgnoreCase),
    JsonValueKind.Number => !quoted && decimal.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) && Decimal(node) == number,
    JsonValueKind.True or JsonValueKind.False => !quoted && node.ToJsonString() == literal,
    _ => false
};

static int Compare(JsonNode a, JsonNode b) =>
    a?.GetValueKind() == JsonValueKind.Number && b?.GetValueKind() == JsonValueKind.Number
        ? Decimal(a).CompareTo(Decimal(b))
        : string.Compare(a?.ToString(), b?.ToString(), StringComparison.Ordinal);

static IEnumerable<string> Strings(JsonNode node) => node switch
{
    JsonObject o => o.SelectMany(p => Strings(p.Value)),
    JsonArray a => a.SelectMany(Strings),
    JsonValue v when v.GetValueKind() == JsonValueKind.String => [v.GetValue<string>()],
    _ => []
};

static IResult Json(JsonNode node, int status = 200) => Results.Content(node.ToJsonString(), "application/json", null, status);

static IResult Error(int status, string message) => Json(new JsonObject { ["message"] = message }, status);

public partial class Program { }
