using WcfServiceLibrary.InsightAccount;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public class GetServiceUsageStateResponse {
        
        private ServiceUsagesResponse getServiceUsageStateResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceUsagesResponse GetServiceUsageStateResult {
            get {
                return this.getServiceUsageStateResultField;
            }
            set {
                this.getServiceUsageStateResultField = value;
            }
        }
    }
}
