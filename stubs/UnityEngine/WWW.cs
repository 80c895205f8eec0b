// Stand-in for Unity's WWW: a real HTTP GET, made synchronously in the constructor with a short
// timeout, after pointing the url's host where HostMap says (the player maps the game's servers
// to the local stub server).
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        // Host name -> "127.0.0.1:PORT".
        public static Dictionary<string, string> HostMap = new Dictionary<string, string>();

        private static readonly HttpClient client = new HttpClient { Timeout = System.TimeSpan.FromSeconds(3) };

        public string text { get; private set; }
        public string error { get; private set; }

        public bool isDone
        {
            get { return true; }
        }

        public WWW(string url)
        {
            text = "";
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, MapHost(url));
                using (HttpResponseMessage response = client.Send(request))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                        return;
                    }
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(response.Content.ReadAsStream()))
                    {
                        text = reader.ReadToEnd();
                    }
                }
            }
            catch (System.Exception e)
            {
                text = "";
                error = e.Message;
            }
        }

        /// <summary>
        /// Unity's EscapeURL form-encodes, so a space becomes '+'; Uri.EscapeDataString gives '%20'
        /// instead.
        /// </summary>
        public static string EscapeURL(string s)
        {
            return System.Uri.EscapeDataString(s);
        }

        private static System.Uri MapHost(string url)
        {
            System.UriBuilder builder = new System.UriBuilder(url);
            string target;
            if (HostMap.TryGetValue(builder.Host, out target))
            {
                string[] parts = target.Split(':');
                builder.Host = parts[0];
                if (parts.Length > 1)
                {
                    builder.Port = int.Parse(parts[1]);
                }
            }
            return builder.Uri;
        }
    }
}
