// Replacement of the unserved Facebook SDK: the surface FacebookService uses (FacebookClient Get/Post/Delete over HTTP + JSON with
// dynamic results, FacebookMediaStream, FacebookApiException/FacebookOAuthException), talking to the Graph stand-in on localhost:82.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Facebook
{
    public class FacebookClient
    {
        /// <summary>
        /// Requests go to this local address instead of the SDK's Graph host.
        /// </summary>
        public const string BaseUrl = "http://localhost:82/graph/";

        private static readonly HttpClient http = new HttpClient();
        private readonly string accessToken;

        public FacebookClient(string accessToken)
        {
            this.accessToken = accessToken;
        }

        public object Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, ToUrl(path)));
        }

        // properties of parameters become form fields; a FacebookMediaStream becomes a multipart file part
        public object Post(string path, object parameters)
        {
            // Parameters are read only from public properties, so a dictionary is not read as its
            // entries, unlike the SDK, which also accepts IDictionary<string, object>.
            var values = parameters.GetType().GetProperties().ToDictionary(a => a.Name, a => a.GetValue(parameters));
            HttpContent content;
            if (values.Values.OfType<FacebookMediaStream>().Any())
            {
                var multipart = new MultipartFormDataContent();
                foreach (var value in values)
                {
                    var media = value.Value as FacebookMediaStream;
                    if (media == null)
                    {
                        multipart.Add(new StringContent(Convert.ToString(value.Value)), "\"" + value.Key + "\"");
                        continue;
                    }
                    var part = new StreamContent(media.GetValue());
                    part.Headers.ContentType = new MediaTypeHeaderValue(media.ContentType);
                    multipart.Add(part, "\"" + value.Key + "\"", "\"" + media.FileName + "\"");
                }
                content = multipart;
            }
            else
            {
                content = new FormUrlEncodedContent(values.ToDictionary(a => a.Key, a => Convert.ToString(a.Value)));
            }
            return Send(new HttpRequestMessage(HttpMethod.Post, ToUrl(path)) { Content = content });
        }

        public object Delete(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Delete, ToUrl(path)));
        }

        // absolute URLs (paging.next) are used as they are
        private string ToUrl(string path)
        {
            if (path.StartsWith("http://") || path.StartsWith("https://"))
            {
                return path;
            }
            return BaseUrl + path.TrimStart('/') + (path.Contains("?") ? "&" : "?") + "access_token=" + Uri.EscapeDataString(accessToken);
        }

        private static object Send(HttpRequestMessage request)
        {
            var body = http.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
            var reader = new JsonTextReader(new StringReader(body)) { DateParseHandling = DateParseHandling.None };
            var result = ToObject(JToken.ReadFrom(reader));
            var error = (result as JsonObject)?.Get("error") as JsonObject;
            if (error != null)
            {
                var message = error.Get("message") as string;
                if (error.Get("type") as string == "OAuthException")
                {
                    throw new FacebookOAuthException(message);
                }
                throw new FacebookApiException(message);
            }
            return result;
        }

        private static object ToObject(JToken token)
        {
            if (token is JObject)
            {
                return new JsonObject(((JObject)token).Properties().ToDictionary(a => a.Name, a => ToObject(a.Value)));
            }
            if (token is JArray)
            {
                return new JsonArray(token.Select(ToObject));
            }
            return ((JValue)token).Value;
        }
    }

    // a JSON object: members by name (null when missing), Keys
    public class JsonObject : DynamicObject
    {
        private readonly Dictionary<string, object> values;

        public JsonObject(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public ICollection<string> Keys
        {
            get { return values.Keys; }
        }

        internal object Get(string name)
        {
            object value;
            values.TryGetValue(name, out value);
            return value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = Get(binder.Name);
            return true;
        }
    }

    public class JsonArray : List<object>
    {
        public JsonArray(IEnumerable<object> items) : base(items)
        {
        }
    }

    public class FacebookMediaStream
    {
        private Stream value;

        public string ContentType { get; set; }

        public string FileName { get; set; }

        public FacebookMediaStream SetValue(Stream value)
        {
            this.value = value;
            return this;
        }

        public Stream GetValue()
        {
            return value;
        }
    }

    /// <summary>
    /// Only the message is kept, unlike the SDK's exception, which also exposes the Graph error
    /// type and code.
    /// </summary>
    public class FacebookApiException : Exception
    {
        public FacebookApiException(string message) : base(message)
        {
        }
    }

    public class FacebookOAuthException : FacebookApiException
    {
        public FacebookOAuthException(string message) : base(message)
        {
        }
    }
}
