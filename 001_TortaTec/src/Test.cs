/*
 * COM-visible implementation of ITest. Add sends both integers to a WCF test service over basic
 * HTTP at a fixed local endpoint and returns the service's answer, and Error throws.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using TortaTec.TestService;


namespace TortaTec
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EC0161BF-A02B-4802-935E-3AF7DC60E658")]
    public class Test : ITest, IDisposable
    {
        public int Add(int a, int b)
        {
            // A new client is built for each call and closed once the result is back, so no
            // channel is kept between calls.
            TestService.TestServiceClient c = new TestService.TestServiceClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:8733/GarbedorCloudConnector/TestService"));
            var result = c.Add(a,b);
            c.Close();
            return result;
        }

        public void Error()
        {
            throw new Exception("Moje chyba sorry");
        }

        public void Dispose()
        {


            throw new Exception("Dispose");
        }
    }
}
