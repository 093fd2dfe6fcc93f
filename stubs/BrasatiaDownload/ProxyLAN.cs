// Stand-in for the maker's download library BrasatiaDownload (not served): the proxy that later downloads go
// through. Without one set, downloads take the system's proxy (WebClient's default; under Mono: http_proxy).
using System.Net;

namespace BrasatiaDownload.Ext.Protocols
{
    public class ProxyLAN
    {
        internal static volatile IWebProxy Proxy;

        public void setProxy(string host, int port, string user, string password)
        {
            WebProxy proxy = new WebProxy(host, port);
            if (!string.IsNullOrEmpty(user))
            {
                proxy.Credentials = new NetworkCredential(user, password);
            }
            Proxy = proxy;
        }

        public void ResetProxy()
        {
            Proxy = null;
        }
    }
}
