/*
 * A minimal WCF contract with one Add operation, plus a ClientBase proxy that forwards the call
 * through a channel built from the supplied binding and endpoint.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TortaTec.TestService
{
    [ServiceContract]
    public interface ITestService
    {
        [OperationContract] int Add(int a, int b);
    }

    public class TestServiceClient : ClientBase<ITestService>, ITestService
    {
        public TestServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public int Add(int a, int b) => Channel.Add(a, b);
    }
}
