/*
 * Returns one of two sets of client settings: an API key, a client ID, a client secret and a
 * redirect address. Each getter reads the shared sandbox flag on every call and picks the sandbox
 * or the production value. Nothing is cached, so setting Sandbox changes what every later read of
 * the four properties returns, process-wide.
 */
namespace allegro_api.obiekty.Allegro
{
    public static class RESTApi
    {
        /// <summary>
        /// Starts as false, so the production values are returned until Sandbox is set to true.
        /// </summary>
        static bool sandbox;

        public static string ApiKey
        {
            get
            {
                if (Sandbox)
                {
                    return "<SANDBOX_API_KEY>";
                }
                return "<API_KEY>";
            }
        }

        public static string ClientID
        {
            get
            {
                if (Sandbox)
                {
                    return "<SANDBOX_CLIENT_ID>";
                }
                return "<CLIENT_ID>";
            }
        }
        public static string ClientSecret
        {
            get
            {
                if (Sandbox)
                {
                    return "<SANDBOX_CLIENT_SECRET>";
                }
                return "<CLIENT_SECRET>";
            }
        }
        public static string RedirectUri
        {
            get
            {
                if (Sandbox)
                {
                    return "http://localhost";
                }
                return "http://203.0.113.10:8084/oauth";
            }
        }
        public static bool Sandbox
        {
            get
            {
                return sandbox;
            }
            set
            {
                sandbox = value;
            }
        }
    }
}
