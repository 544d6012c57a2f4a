// Stand-in for a distributor's drop-shipping service (the program's client: emoToolKit.DropShipping), on the
// shop stand-in's server under /dropshipping/ (Program.cs): POST /dropshipping/orders takes an order (JSON of
// emoToolKit.DropShipping.Input), keeps it and answers its new number and id; GET /dropshipping/orders lists
// the orders it holds. Basic authentication with seed.json's DropShipping login (401 otherwise); an order
// without lines gets 400 {"Error":true,"ErrMsg":...}.
using System.Text.Json.Nodes;

namespace Shop;

public static partial class Server
{
    static readonly List<JsonObject> dropShippingOrders = new();
    static long nextDropShippingId = 5000;

    static (int, JsonNode) DropShipping(string method, string path, string body, bool authorized)
    {
        if (!authorized)
            return (401, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Błędny login lub hasło." });
        if (path != "/dropshipping/orders")
            return NotFound();
        if (method == "GET")
            return (200, new JsonArray(dropShippingOrders.Select(o => o.DeepClone()).ToArray()));
        if (method != "POST")
            return NotFound();
        JsonObject order = JsonNode.Parse(body).AsObject();
        if (order["Lines"] is not JsonArray lines || lines.Count == 0)
            return (400, new JsonObject { ["Error"] = true, ["ErrMsg"] = "Zamówienie bez pozycji." });
        long id = ++nextDropShippingId;
        string number = "DS/" + DateTime.Now.Year + "/" + id;
        order["OrderID"] = id;
        order["OrderNumber"] = number;
        dropShippingOrders.Add(order);
        return (200, new JsonObject { ["OrderNumber"] = number, ["OrderID"] = id });
    }
}
