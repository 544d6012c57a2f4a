// Stand-in for the marketplace's REST service and its sign-in (OAuth), for the requests that 007's jobs send
// through emoToolKit.Eksport.Shops.AllegroREST. See README, "Stand-ins (stubs/)", and run.sh beside this file.
// An HTTP server on 127.0.0.1 that answers with the client's own JSON classes (Definitions.AllegroREST,
// compiled in), from the seed data of seed.json and what it is sent while it runs:
//   GET  /auth/oauth/authorize            a page with a sign-in code (any client)
//   POST /auth/oauth/token                grant_type=authorization_code (any code) | refresh_token
//   GET  /users/{id}, /sale/contacts/{id} the seller's contacts
//   GET  /sale/categories[?parent.id=], /sale/categories/{id}/parameters
//   GET  /order/checkout-forms[?id=&updatedAt.gte=&sort=-updatedAt&offset=&limit=], /order/checkout-forms/{id}
//   GET  /sale/product-offers/{id}
//   GET|POST /order/checkout-forms/{id}/shipments
//   GET  /delivery-methods
// Every request but the sign-in needs "Authorization: Bearer <access token>" (else 401). Tokens are signed
// (HMAC-SHA256, key kept in MARKETPLACE_BIN), their payload (base64 JSON) names the seller in user_name.
// Settings (environment): MARKETPLACE_PORT (18082), MARKETPLACE_BIN (the folder of the key; beside the program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.CheckoutForms;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Categories;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Contact;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping;
using CategoryParameter = emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Parameters.Parameter;
using CategoryParameters = emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Parameters.Rootobject;
using Offer = emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Offer;
using ResponseError = emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError.ResponseError;
using ErrorItem = emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError.Error;

namespace Marketplace
{
    /// <summary>A seller's account: its id (the token's user_name), login and contacts.</summary>
    public class User
    {
        public string id { get; set; }
        public string login { get; set; }
        public List<Contact> contacts { get; set; } = new List<Contact>();
    }

    /// <summary>What seed.json holds: the marketplace as it stands when the server starts.</summary>
    public class Seed
    {
        public List<User> users { get; set; } = new List<User>();
        public List<Category> categories { get; set; } = new List<Category>();
        public Dictionary<string, List<CategoryParameter>> parameters { get; set; } = new Dictionary<string, List<CategoryParameter>>();
        public List<Offer> offers { get; set; } = new List<Offer>();
        public List<Checkoutform> checkoutForms { get; set; } = new List<Checkoutform>();
        public List<Deliverymethod> deliveryMethods { get; set; } = new List<Deliverymethod>();
    }

    /// <summary>An answer: status code and the object sent as JSON (or text).</summary>
    record Answer(int Status, object Body);

    public static class Program
    {
        static readonly JsonSerializerOptions json = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };
        static readonly object gate = new object();
        static Seed data;
        static readonly Dictionary<string, List<Shipment>> shipments = new Dictionary<string, List<Shipment>>(StringComparer.OrdinalIgnoreCase);
        static byte[] key;

        public static void Main()
        {
            string port = Environment.GetEnvironmentVariable("MARKETPLACE_PORT") ?? "18082";
            string dir = Environment.GetEnvironmentVariable("MARKETPLACE_BIN") ?? AppContext.BaseDirectory;
            data = JsonSerializer.Deserialize<Seed>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")), json);
            // Orders come in when the server starts: the seed's orders are stamped now, one hour apart.
            DateTime now = DateTime.UtcNow;
            for (int i = 0; i < data.checkoutForms.Count; i++)
            {
                Checkoutform order = data.checkoutForms[i];
                order.updatedAt ??= now.AddHours(-i);
                foreach (var line in order.lineItems.Where(l => l.boughtAt == default))
                    line.boughtAt = order.updatedAt.Value;
            }
            string keyFile = Path.Combine(dir, "token.key");
            if (!File.Exists(keyFile))
                File.WriteAllBytes(keyFile, RandomNumberGenerator.GetBytes(32));
            key = File.ReadAllBytes(keyFile);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Marketplace stand-in on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            Answer answer;
            try
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                lock (gate)
                    answer = Route(ctx.Request, body);
            }
            catch (Exception ex)
            {
                answer = Error(400, "BadRequest", ex.Message);
            }
            Console.WriteLine("{0:O} {1} {2} {3}", DateTime.Now, ctx.Request.HttpMethod, ctx.Request.RawUrl, answer.Status);
            byte[] bytes = Encoding.UTF8.GetBytes(answer.Body as string ?? JsonSerializer.Serialize(answer.Body, answer.Body.GetType(), json));
            try
            {
                ctx.Response.StatusCode = answer.Status;
                ctx.Response.ContentType = answer.Body is string ? "text/html; charset=utf-8"
                    : ctx.Request.Url.AbsolutePath.StartsWith("/auth/") ? "application/json" : ctx.Request.AcceptTypes?.FirstOrDefault() ?? "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception ex) when (ex is ObjectDisposedException || ex is HttpListenerException || ex is IOException)
            {
                // the client went away, or the listener answered the request itself (411 Length Required)
            }
        }

        static Answer Error(int status, string code, string message)
        {
            return new Answer(status, new ResponseError { errors = new[] { new ErrorItem { code = code, message = message, userMessage = message } } });
        }

        static Answer NotFound(string what)
        {
            return Error(404, "NotFoundException", what + " not found");
        }

        static Answer Route(HttpListenerRequest req, string body)
        {
            string[] path = req.Url.AbsolutePath.Trim('/').Split('/');
            string method = req.HttpMethod;
            var query = req.QueryString;

            // the sign-in
            if (method == "GET" && req.Url.AbsolutePath == "/auth/oauth/authorize")
            {
                // Real OAuth sign-in has the account holder log in and then redirects to
                // redirect_uri with the code. This stub asks for no login, ignores redirect_uri
                // and shows the code on a page. It always signs in the first seeded user, so
                // seed.json needs at least one user.
                string code = Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();
                return new Answer(200, "<html><body><p>Konto " + WebUtility.HtmlEncode(data.users[0].login) + " zezwoliło aplikacji "
                    + WebUtility.HtmlEncode(query["client_id"]) + " na dostęp.</p><p>Kod: <b id=\"code\">" + code + "</b></p></body></html>");
            }
            if (method == "POST" && req.Url.AbsolutePath == "/auth/oauth/token")
                return Token(query["grant_type"], query["code"], query["refresh_token"]);

            string seller = Seller(req.Headers["Authorization"], "access");
            if (seller == null)
                return new Answer(401, new { error = "invalid_token", error_description = "Full authentication is required to access this resource" });

            if (method == "GET" && (path.Length == 2 && path[0] == "users" || path.Length == 3 && path[0] == "sale" && path[1] == "contacts"))
            {
                User user = data.users.FirstOrDefault(u => u.id == path[^1]);
                return user == null ? NotFound("User " + path[^1]) : new Answer(200, new Info { contacts = user.contacts, count = user.contacts.Count });
            }
            if (method == "GET" && path.Length == 2 && path[0] == "sale" && path[1] == "categories")
            {
                string parent = query["parent.id"];
                if (parent != null && !data.categories.Any(c => c.id == parent))
                    return NotFound("Category " + parent);
                return new Answer(200, new Categories { categories = data.categories.Where(c => c.parent?.id == parent).ToList() });
            }
            if (method == "GET" && path.Length == 4 && path[0] == "sale" && path[1] == "categories" && path[3] == "parameters")
            {
                if (!data.categories.Any(c => c.id == path[2]))
                    return NotFound("Category " + path[2]);
                return new Answer(200, new CategoryParameters { parameters = data.parameters.GetValueOrDefault(path[2]) ?? new List<CategoryParameter>() });
            }
            if (method == "GET" && path.Length == 3 && path[0] == "sale" && path[1] == "product-offers")
            {
                Offer offer = data.offers.FirstOrDefault(o => o.id == path[2]);
                return offer == null ? NotFound("Offer " + path[2]) : new Answer(200, offer);
            }
            if (method == "GET" && path.Length == 1 && path[0] == "delivery-methods")
                return new Answer(200, new Deliverymethods { deliveryMethods = Page(data.deliveryMethods, query).ToList() });
            if (path.Length >= 2 && path[0] == "order" && path[1] == "checkout-forms")
                return Orders(method, path, query, body);
            return Error(404, "NotFoundException", "No resource " + method + " " + req.Url.AbsolutePath);
        }

        /// <summary>The orders: the list (filtered by id and updatedAt.gte, newest first on sort=-updatedAt, paged), one order, its parcels.</summary>
        static Answer Orders(string method, string[] path, System.Collections.Specialized.NameValueCollection query, string body)
        {
            if (path.Length == 2 && method == "GET")
            {
                IEnumerable<Checkoutform> list = data.checkoutForms;
                string[] ids = query.GetValues("id");
                if (ids != null)
                    list = list.Where(o => ids.Contains(o.id, StringComparer.OrdinalIgnoreCase));
                if (query["updatedAt.gte"] != null)
                {
                    DateTime from = DateTimeOffset.Parse(query["updatedAt.gte"]).UtcDateTime;
                    list = list.Where(o => o.updatedAt >= from);
                }
                if (query["sort"] == "-updatedAt")
                    list = list.OrderByDescending(o => o.updatedAt);
                else if (query["sort"] == "updatedAt")
                    list = list.OrderBy(o => o.updatedAt);
                List<Checkoutform> all = list.ToList(), page = Page(all, query).ToList();
                return new Answer(200, new CheckoutForms { checkoutForms = page, count = page.Count, totalCount = all.Count });
            }
            Checkoutform order = path.Length >= 3 ? data.checkoutForms.FirstOrDefault(o => string.Equals(o.id, path[2], StringComparison.OrdinalIgnoreCase)) : null;
            if (order == null)
                return NotFound("Checkout form " + (path.Length >= 3 ? path[2] : ""));
            if (path.Length == 3 && method == "GET")
                return new Answer(200, order);
            if (path.Length == 4 && path[3] == "shipments")
            {
                if (!shipments.TryGetValue(order.id, out List<Shipment> sent))
                    shipments[order.id] = sent = new List<Shipment>();
                if (method == "GET")
                    return new Answer(200, new Shipments { shipments = sent });
                if (method == "POST")
                {
                    ParcelTrackingNumber parcel = JsonSerializer.Deserialize<ParcelTrackingNumber>(body, json);
                    if (string.IsNullOrWhiteSpace(parcel?.carrierId) || string.IsNullOrWhiteSpace(parcel.waybill))
                        return Error(422, "ConstraintViolationException", "carrierId and waybill are required");
                    if (parcel.lineItems == null || parcel.lineItems.Length == 0 || parcel.lineItems.Any(l => !order.lineItems.Any(o => o.id == l?.id)))
                        return Error(422, "ConstraintViolationException", "lineItems must name items of the order");
                    var shipment = new Shipment { id = Guid.NewGuid().ToString(), waybill = parcel.waybill, carrierId = parcel.carrierId, carrierName = parcel.carrierName, createdAt = DateTime.UtcNow };
                    sent.Add(shipment);
                    return new Answer(201, new ParcelTrackingNumberResponse { id = shipment.id, waybill = shipment.waybill, carrierId = shipment.carrierId, CreatedAt = shipment.createdAt.Value.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'") });
                }
            }
            return Error(405, "MethodNotAllowed", method + " not allowed here");
        }

        static IEnumerable<T> Page<T>(IEnumerable<T> list, System.Collections.Specialized.NameValueCollection query)
        {
            int.TryParse(query["offset"], out int offset);
            return int.TryParse(query["limit"], out int limit) ? list.Skip(offset).Take(limit) : list.Skip(offset);
        }

        /// <summary>The token exchange: any code, or a refresh token this server signed, gets the seller's tokens.</summary>
        static Answer Token(string grant, string code, string refresh)
        {
            // Any non-empty code is accepted, even one this server never showed, and no client id
            // or secret is checked. Under OAuth, a code is issued once for one client and is
            // checked at exchange.
            string seller = grant == "authorization_code" && !string.IsNullOrWhiteSpace(code) ? data.users[0].id
                : grant == "refresh_token" ? Seller("Bearer " + refresh, "refresh") : null;
            if (seller == null)
                return new Answer(400, new { error = "invalid_grant", error_description = "Invalid " + (grant ?? "grant") });
            const int expires = 12 * 3600;
            return new Answer(200, new Dictionary<string, object>
            {
                ["access_token"] = Sign(seller, "access", expires),
                ["token_type"] = "bearer",
                ["refresh_token"] = Sign(seller, "refresh", 90 * 24 * 3600),
                ["expires_in"] = expires,
                ["scope"] = "allegro:api:sale:offers:read allegro:api:orders:read allegro:api:orders:write",
            });
        }

        static string Base64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        static string Sign(string seller, string type, int seconds)
        {
            string head = Base64Url(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
            string payload = Base64Url(JsonSerializer.SerializeToUtf8Bytes(new Dictionary<string, object>
            {
                ["user_name"] = seller, ["type"] = type, ["jti"] = Guid.NewGuid().ToString(),
                ["exp"] = DateTimeOffset.UtcNow.AddSeconds(seconds).ToUnixTimeSeconds(),
            }));
            return head + "." + payload + "." + Base64Url(HMACSHA256.HashData(key, Encoding.ASCII.GetBytes(head + "." + payload)));
        }

        /// <summary>The seller a token of this type names, when the header carries one this server signed that has not expired.</summary>
        static string Seller(string authorization, string type)
        {
            if (authorization == null || !authorization.StartsWith("Bearer "))
                return null;
            string[] parts = authorization.Substring(7).Trim().Split('.');
            if (parts.Length != 3 || Base64Url(HMACSHA256.HashData(key, Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]))) != parts[2])
                return null;
            string p = parts[1].Replace('-', '+').Replace('_', '/');
            using JsonDocument payload = JsonDocument.Parse(Convert.FromBase64String(p.PadRight(p.Length + (4 - p.Length % 4) % 4, '=')));
            JsonElement root = payload.RootElement;
            if (root.GetProperty("type").GetString() != type || root.GetProperty("exp").GetInt64() < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                return null;
            return root.GetProperty("user_name").GetString();
        }
    }
}
