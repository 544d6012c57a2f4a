using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;


namespace Welvavo.objekty
{
    /// <summary>
    /// Moves cookies between .NET CookieContainer requests and the WinINet cookie store used by
    /// Internet Explorer, so both share one login session.
    /// </summary>
    class ciacho
    {
        [DllImport("wininet.dll")]
        private static extern bool InternetGetCookie(string lpszUrl, string lpszCookieName, StringBuilder lpCookieData, ref uint lpdwSize);
        [DllImport("wininet.dll")]
        private static extern bool InternetSetCookie(string lpszUrl, string lpszCookieName, string lpszCookieData);

        /// <summary>
        /// The response body is always decoded as UTF-8, whatever charset the server declares.
        /// </summary>
        public string getPage(string url, CookieContainer cookieContainer)                             // gets a web page using GET method
        {                                                                           // and stores cookie in given container
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookieContainer;

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            System.IO.Stream receiveStream = response.GetResponseStream();
            System.Text.Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
            System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream, encode);
            string result = readStream.ReadToEnd();
            readStream.Close();
            receiveStream.Close();
            // Runs after the body is read, so the WinINet store gets the cookies this response
            // set.
            setIECookie(response);
            return result;
        }

        public string postPage(string url, CookieContainer cookieContainer, string parametry) //send request to given url using POST method
        {                                                                                 // with parameters and also get
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);              //cookie in given container
            request.CookieContainer = cookieContainer;
            request.Method = "POST";

            // ContentLength is the UTF-8 byte count, not the character count, so it stays right
            // for non-ASCII parameters.
            byte[] sendData = Encoding.UTF8.GetBytes(parametry);
            request.ContentLength = sendData.Length;

            // The body must be fully written and the stream closed before GetResponse sends the
            // request.
            Stream reqStream = request.GetRequestStream();
            reqStream.Write(sendData, 0, sendData.Length);//getting data in the stream
            reqStream.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream receiveStream = response.GetResponseStream();
 
            System.Text.Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
            System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream, encode);
            string result = readStream.ReadToEnd();//reading data
            readStream.Close();
            receiveStream.Close();

            setIECookie(response);//re-storing cookie in current container with new values
            return result;
            
        }
        
        /// <summary>
        /// Returns true only if at least one cookie name was passed to InternetSetCookie; false
        /// when the response has no Set-Cookie header.
        /// </summary>
        public bool setIECookie(HttpWebResponse HttpRes) //reads present cookie and stores it in container
        {
            int i = 0;
            bool retVal = false;
            string[] ar = HttpRes.Headers.GetValues("Set-Cookie");  //get cookie set
            if (ar != null)
            {
                string cookie = "";
                for (i = 0; i < ar.GetUpperBound(0); i += 2)              // Unfortunately HttpWebResponse.Cookies not accurately retrieving cookie.
                {
                    cookie = cookie + ar[i] + "=" + ar[i + 1] + ";";      // So reading cookie set again from header of request
                }                                                        
                
                // Both arrays hold ten slots, and the loops below stop at the first null name.
                string[] cname = new string[10];                        //come content of cookie is <name,value> pairs so match individually
                string[] cvalue = new string[10];

                i = 0;
                foreach (Cookie c in HttpRes.Cookies)                   //getting individual cookie names and value in separate arrays
                {
                    cname[i++] = c.Name;
                }
                i = 0;
                while (cookie != "")                                    //retrieving cname cookie value pairs
                {
                    string theCookieLabel = "";

                    if (cname[i + 1] != null)                               //cookie can consist of two name/value pair
                    {                                                       // so retrieving accordingly
                        theCookieLabel = cname[i] + "=" + cname[i + 1];
                    }
                    else
                    {
                        theCookieLabel = cname[i] + "=";
                    }
                    // The value is taken from the first regex group of the matched label.
                    cvalue[i] = Regex.Match(cookie, theCookieLabel, RegexOptions.IgnoreCase).Groups[1].ToString();//get index of first cookie value
                    // Removing the matched pair shortens the string, and the loop ends once it is
                    // empty.
                    cookie = cookie.Replace(cname[i] + "=" + cvalue[i], "").Trim();   //retrieving cookie and removing first cookie name/value pair for next iteration

                    i++;                
                }

                
                i = 0;
                while (cname[i] != null)                               // storing cname,cvalue pairs as cookie for given url
                {
                    // Cookies are stored against the final response URI, so after a redirect they
                    // belong to the redirected address.
                    InternetSetCookie(HttpRes.ResponseUri.ToString(), cname[i], cvalue[i]);
                    i = i + 1;
                    retVal = true;
                }

            }
            
            return retVal;
        }
        public string getIECookie(string url)                       //retrives cookie for given url
        {
            // The first call uses a 4096-character buffer; WinINet writes the needed size into i1.
            StringBuilder str2 = new StringBuilder(new string(' ', 4096), 4096);
            uint i1 = (uint)str2.Length;
            InternetGetCookie(url, null, str2, ref i1);
            // If the cookie data is longer, the buffer is grown to that size and the call is
            // repeated once.
            if (i1 > 4096)
            {
                str2.Capacity = (int)i1;
                InternetGetCookie(url, null, str2, ref i1);
            }
            // Adds a space after each semicolon before the string is handed to callers.
            return str2.ToString().Replace(";", "; ");
        }


        public void autoLogin(string url, string mail, string pass, CookieContainer cookieContainer)
        {                                                               //if some cookie is present then add it into current cookie container
            // An empty result means WinINet holds no cookie for this URL, so nothing is copied.
            if (getIECookie(url) != "")                                 //so already logged in user is recognised by the web page
            {                                                           // and not prompted again


                cookieContainer.SetCookies(new Uri(url), getIECookie(url));
            }
            // The page is fetched in either case, and its response cookies go back to WinINet
            // through getPage.
            getPage(url, cookieContainer);

        }


    }
}
