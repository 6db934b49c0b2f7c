using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    public class ArrayOfMailingListSubscription {
        
        private MailingListSubscription[] mailingListSubscriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailingListSubscription", IsNullable=true)]
        public MailingListSubscription[] MailingListSubscription {
            get {
                return this.mailingListSubscriptionField;
            }
            set {
                this.mailingListSubscriptionField = value;
            }
        }
    }
}
