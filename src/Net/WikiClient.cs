/*
 * A WebClient whose HTTP requests accept gzip and deflate responses and decompress them
 * automatically.
 */
using System.Net;

namespace Norsario.Net
{
    public class WikiClient : WebClient
    {
        protected override WebRequest GetWebRequest(System.Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            // Requests that are not HTTP, such as file URIs, are returned unchanged.
            if (request is HttpWebRequest)
            {
                ((HttpWebRequest)request).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            }
            return request;
        }
    }
}
