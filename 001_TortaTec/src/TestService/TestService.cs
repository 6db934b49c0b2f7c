using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TortaTec.TestService
{
    [ServiceContract]
    public interface ITestService
    {
        [OperationContract] int Add(int a, int b);
        [OperationContract] string GetData(int value);
        [OperationContract] CompositeType GetDataUsingDataContract(CompositeType composite);
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class CompositeType
    {
        [DataMember] public bool BoolValue;
        [DataMember] public string StringValue;
    }

    public class TestServiceClient : ClientBase<ITestService>, ITestService
    {
        public TestServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public int Add(int a, int b) => Channel.Add(a, b);
        public string GetData(int value) => Channel.GetData(value);
        public CompositeType GetDataUsingDataContract(CompositeType composite) => Channel.GetDataUsingDataContract(composite);
    }
}
