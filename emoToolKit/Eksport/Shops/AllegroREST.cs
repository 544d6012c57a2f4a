/*
 * Talks to the marketplace's REST API for one seller account. DoRequest serializes a body to JSON,
 * or sends raw bytes as a JPEG, and posts it through SendHelperREST with a bearer token; it then
 * reads a 2xx answer into the requested type, and DoListRequest repeats this page by page. Before
 * each request an expired token is renewed, and a 401 answer is retried once after renewal.
 * Sign-in and renewal both go through Token, which writes the tokens and expiry into the shared
 * account object and saves it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace emoToolKit.Eksport.Shops
{
    /// <summary>
    /// Client of the marketplace's REST API: sends JSON requests with the account's access token
    /// (renewed through its refresh token when it has expired) and reads the answers into the
    /// classes under Definitions.AllegroREST.
    /// </summary>
    public class AllegroREST
    {
        /// <summary>
        /// The beta type replaces this one in Accept and Content-Type when a call passes beta.
        /// </summary>
        const string MediaType = "application/vnd.allegro.public.v1+json";
        const string MediaTypeBeta = "application/vnd.allegro.beta.v1+json";

        /// <summary>
        /// This is static, so a value set through BaseAddress applies to every instance, and
        /// setting it back to null returns to the appSettings lookup.
        /// </summary>
        static string baseAddress;
        /// <summary>The API's base address: appSettings "AllegroRestUrl", else the public service.</summary>
        public static string BaseAddress
        {
            get { return baseAddress ?? ConfigurationManager.AppSettings["AllegroRestUrl"] ?? "https://api.allegro.pl"; }
            set { baseAddress = value; }
        }

        static string authAddress;
        /// <summary>The sign-in service's base address: appSettings "AllegroAuthUrl", else the public one.</summary>
        public static string AuthAddress
        {
            get { return authAddress ?? ConfigurationManager.AppSettings["AllegroAuthUrl"] ?? "https://allegro.pl"; }
            set { authAddress = value; }
        }

        /// <summary>
        /// The seller account is shared with the caller: Token writes the renewed tokens and expiry
        /// into it and saves it, and Send reads the expiry from it before each request.
        /// </summary>
        readonly emo.Core.Rejestry.Helpers.Allegro allegro;
        readonly int idUstawienia;
        readonly string apiKey, clientId, clientSecret, redirectUri;

        public string ErrMsg { get; set; }
        /// <summary>The seller's id read from the access token.</summary>
        public int UserId { get; private set; }

        /// <summary>
        /// UserId is taken from the stored access token without any request; with no account or no
        /// token it stays 0.
        /// </summary>
        public AllegroREST(emo.Core.Rejestry.Helpers.Allegro allegro, int idUstawienia, string apiKey, string clientId, string clientSecret, string redirectUri)
        {
            this.allegro = allegro;
            this.idUstawienia = idUstawienia;
            this.apiKey = apiKey;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.redirectUri = redirectUri;
            if (allegro != null && !string.IsNullOrEmpty(allegro.RESTAccessToken))
                UserId = (int)GetSellerId(allegro.RESTAccessToken);
        }

        /// <summary>Sends one request; returns the answer read as T, or default(T) on an error (then ErrMsg says why).</summary>
        public T DoRequest<T>(int idUstawienia, string url, SendHelperREST.TypeREST type = SendHelperREST.TypeREST.GET, object body = null, bool beta = false)
        {
            // ErrMsg is cleared first, so it describes only this call, including a failed token
            // renewal made during it.
            ErrMsg = string.Empty;
            byte[] data = null;
            string contentType = beta ? MediaTypeBeta : MediaType;
            // A byte array is sent as it is and labelled as a JPEG image; any other non-null body
            // becomes JSON with null properties left out.
            if (body is byte[] bytes)
            {
                data = bytes;
                contentType = "image/jpeg";
            }
            else if (body != null)
            {
                data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            }
            string answer = Send(url, type, data, contentType, beta);
            int code = SendHelperREST.LastStatusCode;
            // Status 0, which means no answer arrived, also lands here; ErrMsg then holds the
            // method, address, code and answer body.
            if (code < 200 || code > 299)
            {
                ErrMsg = string.Format("{0} {1}: {2} {3}", type, url, code, answer);
                return default(T);
            }
            // A 2xx answer with an empty body, such as 204, gives default(T) with ErrMsg still
            // empty, so a caller can tell it from an error only by ErrMsg.
            return Serialize<T>(answer);
        }

        /// <summary>
        /// Reads a list that the service hands out in pages (offset/limit): the items are read from the
        /// field listField of each page (with no field, the answer's first array).
        /// </summary>
        public List<TItem> DoListRequest<TList, TItem>(int idUstawienia, string url, string listField, SendHelperREST.TypeREST type = SendHelperREST.TypeREST.GET, Dictionary<string, string> query = null, bool beta = false)
        {
            List<TItem> lista = new List<TItem>();
            const int limit = 100;
            int offset = 0;
            while (true)
            {
                Dictionary<string, string> q = query == null ? new Dictionary<string, string>() : new Dictionary<string, string>(query);
                // Only GET requests whose address does not already fix a limit are paged; any
                // other request is sent once, and its single answer becomes the list.
                bool paged = type == SendHelperREST.TypeREST.GET && !url.Contains("limit=");
                if (paged)
                {
                    q["offset"] = offset.ToString();
                    q["limit"] = limit.ToString();
                }
                string full = url;
                if (q.Count > 0)
                    full += (url.Contains("?") ? "&" : "?") + string.Join("&", q.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value)));
                // A failed page ends the loop but keeps the items already read; the failure is
                // left in ErrMsg.
                JObject page = DoRequest<JObject>(idUstawienia, full, type, null, beta);
                if (page == null)
                    break;
                // With no field name, the first property holding an array is taken, e.g.
                // {"offers": [...], "count": 3} gives the offers array.
                JArray items = string.IsNullOrEmpty(listField) ? page.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault() : page[listField] as JArray;
                if (items == null)
                    break;
                lista.AddRange(items.ToObject<List<TItem>>());
                int? total = (int?)page["totalCount"];
                offset += items.Count;
                // With totalCount 250, pages of 100, 100 and 50 items raise offset to 100, then
                // 200, then 250; the third page ends the loop because 50 is below the limit.
                if (!paged || items.Count < limit || (total.HasValue && offset >= total.Value))
                    break;
            }
            return lista;
        }

        /// <summary>Reads JSON text into T (default(T) for empty text).</summary>
        public T Serialize<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return default(T);
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>The seller's id: the field user_name of the access token's payload.</summary>
        public static long GetSellerId(string token)
        {
            // Only the second dot-separated part, the payload, is decoded; a token with fewer than
            // two parts gives 0.
            string[] parts = (token ?? string.Empty).Split('.');
            if (parts.Length < 2)
                return 0;
            // The payload is base64url, so '-' and '_' are mapped back and '=' padding is restored
            // to a multiple of four, e.g. length 10 gets two '=' and length 12 gets none.
            string p = parts[1].Replace('-', '+').Replace('_', '/');
            p = p.PadRight(p.Length + (4 - p.Length % 4) % 4, '=');
            try
            {
                JObject payload = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(p)));
                long id;
                return long.TryParse((string)payload["user_name"], out id) ? id : 0;
            }
            catch (FormatException) { return 0; }
            catch (JsonException) { return 0; }
        }

        string Send(string url, SendHelperREST.TypeREST type, byte[] data, string contentType, bool beta)
        {
            // An access token past its stored expiry is renewed before sending; if renewal fails,
            // the request still goes out with the old token.
            if (allegro != null && allegro.RESTAccessTokenExpires.HasValue && allegro.RESTAccessTokenExpires.Value < DateTime.Now)
                Refresh();
            string answer = SendOnce(url, type, data, contentType, beta);
            // A 401 is retried once, and only when renewal succeeds; the retried answer is the one
            // returned.
            if (SendHelperREST.LastStatusCode == 401 && Refresh())
                answer = SendOnce(url, type, data, contentType, beta);
            return answer;
        }

        string SendOnce(string url, SendHelperREST.TypeREST type, byte[] data, string contentType, bool beta)
        {
            WebHeaderCollection h = new WebHeaderCollection();
            if (allegro != null && !string.IsNullOrEmpty(allegro.RESTAccessToken))
                h.Add(HttpRequestHeader.Authorization, "Bearer " + allegro.RESTAccessToken);
            h.Add("Accept-Language", "pl-PL");
            return SendHelperREST.Send(Address(BaseAddress, url), type, data, contentType, beta ? MediaTypeBeta : MediaType, h);
        }

        /// <summary>The sign-in page where the seller allows the program and gets the code for Authorize.</summary>
        public string AuthorizeUrl()
        {
            return Address(AuthAddress, "/auth/oauth/authorize?response_type=code&client_id=" + Uri.EscapeDataString(clientId ?? string.Empty) + "&redirect_uri=" + Uri.EscapeDataString(redirectUri ?? string.Empty));
        }

        /// <summary>Trades the sign-in code for the tokens and saves them in the account's settings.</summary>
        public bool Authorize(string code)
        {
            allegro.RESTCode = code;
            return Token("grant_type=authorization_code&code=" + Uri.EscapeDataString(code ?? string.Empty));
        }

        /// <summary>Renews the access token with the refresh token and saves both in the account's settings.</summary>
        bool Refresh()
        {
            if (allegro == null || string.IsNullOrEmpty(allegro.RESTRefreshToken))
                return false;
            return Token("grant_type=refresh_token&refresh_token=" + Uri.EscapeDataString(allegro.RESTRefreshToken));
        }

        bool Token(string grant)
        {
            WebHeaderCollection h = new WebHeaderCollection();
            h.Add(HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + clientSecret)));
            string url = Address(AuthAddress, "/auth/oauth/token?" + grant + "&redirect_uri=" + Uri.EscapeDataString(redirectUri ?? string.Empty));
            string answer = SendHelperREST.Send(url, SendHelperREST.TypeREST.POST, new byte[0], "application/x-www-form-urlencoded", "application/json", h);
            if (SendHelperREST.LastStatusCode != 200)
            {
                ErrMsg = answer;
                return false;
            }
            JObject t = JObject.Parse(answer);
            allegro.RESTAccessToken = (string)t["access_token"];
            // An answer without a new refresh token keeps the previous one.
            allegro.RESTRefreshToken = (string)t["refresh_token"] ?? allegro.RESTRefreshToken;
            // A missing expires_in sets the expiry to now, so the next request renews the token
            // again.
            allegro.RESTAccessTokenExpires = DateTime.Now.AddSeconds((double?)t["expires_in"] ?? 0);
            allegro.Save();
            UserId = (int)GetSellerId(allegro.RESTAccessToken);
            return true;
        }

        static string Address(string baseAddress, string url)
        {
            // Absolute http or https addresses are used as given; other paths are joined to the
            // base with exactly one slash, e.g. base "root/" and "/offers" give "root/offers".
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                return url;
            return baseAddress.TrimEnd('/') + "/" + url.TrimStart('/');
        }
    }
}
