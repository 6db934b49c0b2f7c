using WcfServiceLibrary.InsightAccount;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using ServiceModel = System.ServiceModel;
using System.Runtime.Serialization;
using DataContract = System.Runtime.Serialization.DataContractAttribute;
using DataMember = System.Runtime.Serialization.DataMemberAttribute;
using System.CodeDom.Compiler;


namespace WcfServiceLibrary.ContractTypes
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public class GetNotifications {
        
        private string accessTokenField;
        
        private string clientIdField;
        
        private string deviceIdField;
        
        private string deviceProfileIdField;
        
        private bool getDismissedField;

        private bool getDismissedFieldSpecified;

        private NotificationDestinations destinationFilterField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                this.accessTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceProfileId {
            get {
                return this.deviceProfileIdField;
            }
            set {
                this.deviceProfileIdField = value;
            }
        }
        
        public bool GetDismissed {
            get {
                return this.getDismissedField;
            }
            set {
                this.getDismissedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetDismissedSpecified {
            get {
                return this.getDismissedFieldSpecified;
            }
            set {
                this.getDismissedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationDestinations DestinationFilter {
            get {
                return this.destinationFilterField;
            }
            set {
                this.destinationFilterField = value;
            }
        }
    }
}
