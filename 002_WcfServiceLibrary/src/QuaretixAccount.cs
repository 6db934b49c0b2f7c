/*
 * Wraps an account-service SOAP client to authenticate a token and read named account details in
 * the current thread's language. Every call passes the token and the two-letter language code.
 * GetZAID returns the account ID, or 0 when authentication fails. GetDetail_String finds one
 * detail by its code, ignoring case, and GetFacebookAccessToken uses it to try a service-specific
 * token detail before a general one.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;

namespace WcfServiceLibrary
{
    class QuaretixAccount
    {
        /// <summary>
        /// The endpoint is chosen as each instance is created: plain HTTP with no security in
        /// offline mode, otherwise HTTPS with transport security.
        /// </summary>
        private WcfServiceLibrary.InsightAccount.AccountServiceClient client = WcfApiService.OfflineMode
            ? new WcfServiceLibrary.InsightAccount.AccountServiceClient(new BasicHttpBinding(BasicHttpSecurityMode.None), new EndpointAddress("http://localhost:82/api/account.svc/v1"))
            : new WcfServiceLibrary.InsightAccount.AccountServiceClient(new BasicHttpBinding(BasicHttpSecurityMode.Transport), new EndpointAddress("https://account.example/api/account.svc/v1"));

        /// <summary>
        /// The current culture language, in ISO 639-1 format (2-letter).
        /// </summary>
        public static string Language
        {
            get
            {
                // For example, a thread culture of fr-FR yields "fr".
                return Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            }
        }

        protected void OnError(InsightAccount.AccountOperationErrors? error, string message)
        {
            throw new Exception(string.Format("{0}: {1}", error.Value, message));
        }

        public ulong GetZAID(string token)
        {
            var response = client.Authenticate(null, null, token, Language, WcfServiceLibrary.InsightAccount.AuthenticationFlags.IGNORE_STATE);
            return response.Successful ? response.Account.ID : 0;
        }

        public string GetDetail_String(string token, WcfServiceLibrary.InsightAccount.Services? service, string name)
        {
            var response = client.GetDetails(null, null, token, Language, service, name);
            if (response.Successful && response.Details.Count() > 0)
            {
                object res = null;
                // SingleOrDefault throws if two details share the code; when none match it returns
                // null, and so does the method.
                var detail = response.Details.SingleOrDefault(a => a.Code.ToLower() == name.ToLower());
                if (detail != null)
                {
                    res = detail.Value;
                }
                return (string)res;
            }
            return null;
        }

        public string GetFacebookAccessToken(string token)
        {
            var id = GetDetail_String(token, null, "Facebook.UserID");
            if (!string.IsNullOrEmpty(id))
            {
                var fb = GetDetail_String(token, InsightAccount.Services.GARBEDOR, "Garbedor.Facebook.AccessToken");
                if (string.IsNullOrEmpty(fb))
                {
                    fb = GetDetail_String(token, null, "Facebook.AccessToken");
                }
                return fb;
            }
            return null;
        }
    }
}
