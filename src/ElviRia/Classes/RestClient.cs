/*
 * Sends one HTTP request built from the client's public properties and returns the response body
 * as a string. The constructors only preset EndPoint, Method, PostData and a form-encoded
 * ContentType, and callers may change any of them before MakeRequest reads them. A body is written
 * only for POST with non-empty PostData, and any status other than 200 becomes an
 * ApplicationException.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ElviRia.Classes
{
    public class RestClient
    {
        public string EndPoint { get; set; }
        public HttpVerb Method { get; set; }
        public string ContentType { get; set; }
        public string PostData { get; set; }
        /// <summary>
        /// Default ContentType for every constructor; assigning ContentType afterwards replaces it.
        /// </summary>
        string request_content_type = "application/x-www-form-urlencoded";

        public RestClient()
        {
            EndPoint = "";
            Method = HttpVerb.GET;
            ContentType = request_content_type;
            PostData = "";
        }
        public RestClient(string endpoint)
        {
            EndPoint = endpoint;
            Method = HttpVerb.GET;
            ContentType = request_content_type;
            PostData = "";
        }
        public RestClient(string endpoint, HttpVerb method)
        {
            EndPoint = endpoint;
            Method = method;
            ContentType = request_content_type;
            PostData = "";
        }


        public RestClient(string endpoint, HttpVerb method, string postData)
        {
            EndPoint = endpoint;
            Method = method;
            ContentType = request_content_type;
            PostData = postData;
        }

        public string MakeRequest()
        {
            return MakeRequest("");
        }

        public string MakeRequest(string parameters)
        {
            var request = (HttpWebRequest)WebRequest.Create(EndPoint + parameters);

            request.Method = Method.ToString();
            // Requests without a body declare zero length; the POST branch overwrites this.
            request.ContentLength = 0;
            request.ContentType = ContentType;
            request.PreAuthenticate = true;

            if (!string.IsNullOrEmpty(PostData) && Method == HttpVerb.POST)
            {
                // ISO-8859-1 gives one byte per character, so "a=1&b=2" becomes 7 bytes.
                var bytes = Encoding.GetEncoding("iso-8859-1").GetBytes(PostData);
                request.ContentLength = bytes.Length;

                using (var writeStream = request.GetRequestStream())
                {
                    writeStream.Write(bytes, 0, bytes.Length);
                }
            }

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                var responseValue = string.Empty;

                // Error statuses already surface from GetResponse as WebException; this turns
                // other non-200 results, such as 204, into an ApplicationException.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var message = String.Format("Request failed. Received HTTP {0}", response.StatusCode);
                    throw new ApplicationException(message);
                }

                // grab the response
                using (var responseStream = response.GetResponseStream())
                {
                    // With no stream the method returns the empty string.
                    if (responseStream != null)
                        using (var reader = new StreamReader(responseStream))
                        {
                            responseValue = reader.ReadToEnd();

                        }
                }

                return responseValue;
            }
        }

    }
}
