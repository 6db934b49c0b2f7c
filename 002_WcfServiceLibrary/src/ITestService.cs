/*
 * Declares a sessionless WCF service contract with three operations, plus CompositeType, a data
 * contract whose two properties are serialized as data members.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfServiceLibrary
{
    [ServiceContract(SessionMode = SessionMode.NotAllowed)]
    public interface ITestService
    {
        [OperationContract]
        int Add(int a, int b);

        [OperationContract]
        string GetData(int value);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);
    }


    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// Instances created with new start with true and "Hello ".
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
