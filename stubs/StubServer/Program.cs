// Stand-in server: one program hosting the stand-ins of the remote servers (account, Cloud, Miviria, Facebook Graph,
// messenger) on http://localhost:82/, for tests and offline runs (SetOfflineMode(true)). Each stand-in keeps its data in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace StubServer
{
    public static class Stubs
    {
        public const string Url = "http://localhost:82/";

        private static readonly List<ServiceHost> hosts = new List<ServiceHost>();
        private static readonly Dictionary<string, Action<HttpListenerContext>> routes = new Dictionary<string, Action<HttpListenerContext>>();
        private static HttpListener listener;

        public static void Start()
        {
            if (listener != null)
            {
                return;
            }
            listener = new HttpListener();
            // each stand-in registers its SOAP hosts (Host) and plain URLs (Route) here
            CloudStub.Register();
            MiviriaStub.Register();
            AccountStub.Register();
            MessengerStub.Register();
            Graph.Register();
            foreach (var prefix in routes.Keys)
            {
                listener.Prefixes.Add("http://*:82/" + prefix);
            }
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        // hosts a SOAP stand-in over BasicHttpBinding at Url + path
        public static void Host(Type service, Type contract, string path)
        {
            var host = new ServiceHost(service, new Uri(Url + path));
            host.AddServiceEndpoint(contract, new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            }, "");
            host.Open();
            hosts.Add(host);
        }

        // serves plain URLs under Url + prefix (prefix ends with '/')
        public static void Route(string prefix, Action<HttpListenerContext> handler)
        {
            routes[prefix] = handler;
        }

        private static void Listen()
        {
            var current = listener;
            while (current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(o => Serve(context));
            }
        }

        private static void Serve(HttpListenerContext context)
        {
            try
            {
                var path = context.Request.Url.AbsolutePath.TrimStart('/');
                var route = routes.Where(a => path.StartsWith(a.Key, StringComparison.OrdinalIgnoreCase)).OrderByDescending(a => a.Key.Length).FirstOrDefault();
                if (route.Value == null)
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    route.Value(context);
                }
            }
            catch (Exception error)
            {
                Console.WriteLine(error);
                context.Response.StatusCode = 500;
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            Stubs.Start();
            Console.WriteLine("Stand-ins listening on " + Stubs.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
