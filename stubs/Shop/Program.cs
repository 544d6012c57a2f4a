// Stand-in for the online shop's web service that the program's shop export classes
// (emoToolKit.Eksport: produkt, parametry, zdjecia, kategorie, statusy, zamowienia) reach through the
// shop's Webserwis settings (Serwis, Login, Pwd): JSON over HTTP with basic authentication, the paths
// named in the README ("Stand-ins"). An HTTP server on 127.0.0.1, port SHOP_PORT (default 18081). It keeps
// in memory what it is sent (products, hidden products, parameters, photos, categories, order statuses)
// and answers reads from what it holds; seed.json (or SHOP_SEED) gives the logins, a category tree,
// delivery times, stock statuses and orders. A wrong login gets 401. Under /dropshipping/ it is also a
// distributor's drop-shipping service (DropShipping.cs).
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Shop;

public static partial class Server
{
    static JsonObject seed;
    static readonly object gate = new();
    static readonly List<JsonObject> categories = new(), orders = new(), statuses = new(), products = new(), photos = new();
    static readonly Dictionary<string, List<JsonObject>> parameters = new(StringComparer.OrdinalIgnoreCase);
    static int nextId = 1000;

    public static void Main()
    {
        string dir = AppContext.BaseDirectory;
        seed = JsonNode.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("SHOP_SEED") ?? Path.Combine(dir, "seed.json"))).AsObject();
        foreach (JsonNode c in seed["Categories"].AsArray()) categories.Add(c.DeepClone().AsObject());
        // seed orders without a date are dated at the start, so a download "from today" finds them
        foreach (JsonNode o in seed["Orders"].AsArray())
        {
            JsonObject order = o.DeepClone().AsObject();
            order["Data"] ??= DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            order["DataRz"] ??= DateTime.Now.ToString("yyyy-MM-dd");
            orders.Add(order);
        }
        string port = Environment.GetEnvironmentVariable("SHOP_PORT") ?? "18081";
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("Shop stand-in on 127.0.0.1:" + port);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Handle(context));
        }
    }

    static void Handle(HttpListenerContext c)
    {
        int code = 200;
        JsonNode answer;
        try
        {
            string path = c.Request.Url.AbsolutePath.TrimEnd('/');
            string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
            lock (gate)
            {
                if (path.StartsWith("/dropshipping/"))
                    (code, answer) = DropShipping(c.Request.HttpMethod, path, body, Authorized(c, seed["DropShipping"].AsObject()));
                else if (!Authorized(c, seed))
                    (code, answer) = (401, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Błędny login lub hasło." });
                else
                    (code, answer) = Shop(c.Request.HttpMethod, path, c.Request.QueryString, body);
            }
        }
        catch (Exception ex)
        {
            (code, answer) = (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = ex.Message });
        }
        byte[] bytes = Encoding.UTF8.GetBytes(answer?.ToJsonString() ?? "");
        c.Response.StatusCode = code;
        c.Response.ContentType = "application/json; charset=utf-8";
        c.Response.OutputStream.Write(bytes);
        c.Response.Close();
    }

    static bool Authorized(HttpListenerContext c, JsonObject account)
    {
        string header = c.Request.Headers["Authorization"] ?? "";
        if (!header.StartsWith("Basic ")) return false;
        string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
        return pair == (string)account["Login"] + ":" + (string)account["Password"];
    }

    static JsonNode Parse(string body) => JsonNode.Parse(body);
    static (int, JsonNode) NotFound() => (404, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Nie ma takiego zasobu." });

    static (int, JsonNode) Shop(string method, string path, System.Collections.Specialized.NameValueCollection query, string body)
    {
        string[] part = path.Trim('/').Split('/');
        switch (method + " " + part[0])
        {
            case "GET orders" when part.Length == 1:
                // orders dated on or after ?from=yyyy-MM-dd
                DateTime from = DateTime.TryParse(query["from"], out DateTime f) ? f : DateTime.MinValue;
                return (200, new JsonArray(orders.Where(o => DateTime.Parse((string)o["Data"]) >= from).Select(o => o.DeepClone()).ToArray()));
            case "PUT orders" when part.Length == 3 && part[2] == "status":
                JsonObject order = orders.FirstOrDefault(o => o["Id"].ToString() == part[1]);
                if (order == null) return NotFound();
                JsonObject status = Parse(body).AsObject();
                if (!(bool?)status["BezStatusu"] ?? true) order["Status"] = (int)status["Id"];
                statuses.Add(status);
                return (200, new JsonObject { ["OrderId"] = (long)order["Id"], ["Status"] = order["Status"]?.DeepClone() });
            case "GET categories":
                return (200, new JsonObject { ["WebService"] = (string)seed["WebService"], ["Categories"] = new JsonArray(categories.Select(k => Category(k)).ToArray()) });
            case "POST categories":
                JsonObject category = Parse(body).AsObject();
                if (string.IsNullOrWhiteSpace((string)category["Name"])) return (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Kategoria bez nazwy." });
                int parent = (int?)category["ParentId"] ?? 0;
                if (parent != 0 && !categories.Any(k => (int)k["Id"] == parent)) return (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Nie ma kategorii nadrzędnej " + parent + "." });
                category["Id"] = ++nextId;
                category["ParentId"] = parent;
                categories.Add(category);
                return (200, new JsonObject { ["Id"] = nextId, ["ParentId"] = parent });
            case "GET delivery-times":
                return (200, seed["DeliveryTimes"].DeepClone());
            case "GET stock-statuses":
                return (200, seed["StockStatuses"].DeepClone());
            case "GET products":
                return (200, new JsonArray(products.Select(p => p.DeepClone()).ToArray()));
            case "POST products" when part.Length == 1:
                return (200, new JsonArray(Parse(body).AsArray().Select(p => SaveProduct(p.AsObject())).ToArray()));
            case "POST products" when part.Length == 2 && part[1] == "hide":
                var hidden = Parse(body)["Ids"].AsArray().Select(i => (int)i).ToHashSet();
                var found = products.Where(p => hidden.Contains((int)p["Id"])).ToList();
                foreach (JsonObject p in found) p["Visible"] = false;
                return (200, new JsonObject { ["Hidden"] = new JsonArray(found.Select(p => (JsonNode)(int)p["Id"]).ToArray()) });
            case "POST parameters":
                bool remove = query["remove"] == "true";
                var bySymbol = Parse(body).AsArray().Select(p => p.AsObject()).GroupBy(p => (string)p["Symbol"] ?? "");
                var unknown = bySymbol.Where(g => !products.Any(p => string.Equals((string)p["Symbol"], g.Key, StringComparison.OrdinalIgnoreCase))).Select(g => g.Key).ToList();
                if (unknown.Count > 0) return (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Nie ma w sklepie produktu " + string.Join(", ", unknown) + "." });
                foreach (var g in bySymbol)
                {
                    if (!parameters.TryGetValue(g.Key, out var list) || remove) parameters[g.Key] = list = new();
                    foreach (JsonObject p in g) { list.RemoveAll(x => (string)x["Parametr"] == (string)p["Parametr"]); list.Add((JsonObject)p.DeepClone()); }
                }
                return (200, new JsonObject { ["Saved"] = bySymbol.Sum(g => g.Count()) });
            case "GET parameters" when part.Length == 2:
                return (200, new JsonArray((parameters.TryGetValue(Uri.UnescapeDataString(part[1]), out var held) ? held : new()).Select(p => p.DeepClone()).ToArray()));
            case "POST photos":
                JsonObject photo = Parse(body).AsObject();
                JsonObject product = products.FirstOrDefault(p => string.Equals((string)p["Symbol"], (string)photo["Symbol"], StringComparison.OrdinalIgnoreCase));
                if (product == null) return (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Nie ma w sklepie produktu " + (string)photo["Symbol"] + "." });
                byte[] image = Convert.FromBase64String((string)photo["Base64"] ?? "");
                if (image.Length == 0) return (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Puste zdjęcie." });
                photo.Remove("Base64");
                photo["Id"] = ++nextId;
                photo["Size"] = image.Length;
                photos.Add(photo);
                return (200, new JsonObject { ["Id"] = nextId, ["Komunikat"] = "Zdjęcie dodane (" + image.Length + " B)." });
            case "GET photos":
                return (200, new JsonArray(photos.Select(p => p.DeepClone()).ToArray()));
        }
        return NotFound();
    }

    /// <summary>A category with its level in the tree (1 at the top).</summary>
    static JsonObject Category(JsonObject k)
    {
        int level = 1;
        for (int parent = (int)k["ParentId"]; parent != 0 && level < 50; level++)
            parent = (int?)categories.FirstOrDefault(x => (int)x["Id"] == parent)?["ParentId"] ?? 0;
        JsonObject copy = (JsonObject)k.DeepClone();
        copy["Level"] = level;
        return copy;
    }

    /// <summary>Adds a product (Id 0 or unknown) or updates the one of its Id; answers its id and what was done.</summary>
    static JsonNode SaveProduct(JsonObject p)
    {
        int id = (int?)p["Id"] ?? 0;
        JsonObject held = products.FirstOrDefault(x => (int)x["Id"] == id)
            ?? products.FirstOrDefault(x => id == 0 && (string)x["Key"] == (string)p["Key"] && (string)p["Key"] != null);
        if (string.IsNullOrWhiteSpace((string)p["Symbol"]))
            return new JsonObject { ["Id"] = 0, ["Key"] = p["Key"]?.DeepClone(), ["Error"] = true, ["Komunikat"] = "Produkt bez symbolu." };
        string done = "zaktualizowany";
        if (held == null)
        {
            products.Add(held = new JsonObject { ["Id"] = ++nextId });
            done = "dodany";
        }
        foreach (var field in p.ToList())
            if (field.Key != "Id" && (field.Value != null || (bool?)p["Full"] == true)) held[field.Key] = field.Value?.DeepClone();
        held["Visible"] = (bool?)p["Visible"] ?? true;
        held["Updated"] = DateTime.Now.ToString("s");
        return new JsonObject { ["Id"] = (int)held["Id"], ["Key"] = held["Key"]?.DeepClone(), ["Error"] = false, ["Komunikat"] = "Produkt " + done + "." };
    }
}
