using System;
using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    public class MailingListSubscription {
        
        private MailingCategories categoryField;
        
        private bool categoryFieldSpecified;
        
        private string categoryNameField;
        
        private DateTimeOffset dateLastChangeField;
        
        private DateTimeOffset dateSubscribedField;
        
        private DateTimeOffset dateUnsubscribedField;
        
        private string languageField;
        
        private EmailSubscriptionStates stateField;
        
        private bool stateFieldSpecified;
        
        public MailingCategories Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        public DateTimeOffset DateLastChange {
            get {
                return this.dateLastChangeField;
            }
            set {
                this.dateLastChangeField = value;
            }
        }
        
        public DateTimeOffset DateSubscribed {
            get {
                return this.dateSubscribedField;
            }
            set {
                this.dateSubscribedField = value;
            }
        }
        
        public DateTimeOffset DateUnsubscribed {
            get {
                return this.dateUnsubscribedField;
            }
            set {
                this.dateUnsubscribedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public EmailSubscriptionStates State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
    }
}
