/*
 * Keeps HTTP cookies alive across SOAP calls by acting as an endpoint behavior that installs
 * itself as a client message inspector. Before each request it copies the container's Cookie
 * header for the endpoint address into the message. It hands that address on as correlation state
 * so the reply's Set-Cookie header is stored under the same URI.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace WcfServiceLibrary
{
    // Sends the container's cookies with every SOAP call and keeps the cookies the server sets (AllowCookies is off).
    public class CookieBehavior : IEndpointBehavior, IClientMessageInspector
    {
        CookieContainer cookies;

        public CookieBehavior(CookieContainer cookies)
        {
            this.cookies = cookies;
        }

        /// <summary>
        /// The HTTP property is reused when the message already carries one, so other headers
        /// already set on it are kept. The Cookie header is written only when the container holds a
        /// cookie for this URI, and it replaces any Cookie value already there.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Uri uri = channel.RemoteAddress.Uri;
            object o;
            HttpRequestMessageProperty http;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out o))
                http = (HttpRequestMessageProperty)o;
            else
            {
                http = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, http);
            }
            string cookie = cookies.GetCookieHeader(uri);
            if (!string.IsNullOrEmpty(cookie))
                http.Headers[HttpRequestHeader.Cookie] = cookie;
            // WCF passes the returned value to AfterReceiveReply as correlationState, which is why
            // that method can cast it back to Uri.
            return uri;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            object o;
            if (reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out o))
            {
                string setCookie = ((HttpResponseMessageProperty)o).Headers[HttpResponseHeader.SetCookie];
                if (!string.IsNullOrEmpty(setCookie))
                    cookies.SetCookies((Uri)correlationState, setCookie);
            }
        }

        /// <summary>
        /// Registering here is what activates the inspector. The behavior must be in the endpoint's
        /// behaviors before the channel opens, and the service-side hooks below do nothing.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
