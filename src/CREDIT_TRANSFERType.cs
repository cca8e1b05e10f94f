using System.Xml.Serialization;

namespace XInvoice
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:ce.eu:en16931:2017:xoev-de:kosit:standard:xrechnung-1")]
    public class CREDIT_TRANSFERType {
        
        private identifier payment_account_identifierField;
        
        private text payment_account_nameField;
        
        private identifier payment_service_provider_identifierField;
        
        private string idField;
        
        private string srcField;
        
        public identifier Payment_account_identifier {
            get {
                return this.payment_account_identifierField;
            }
            set {
                this.payment_account_identifierField = value;
            }
        }
        
        public text Payment_account_name {
            get {
                return this.payment_account_nameField;
            }
            set {
                this.payment_account_nameField = value;
            }
        }
        
        public identifier Payment_service_provider_identifier {
            get {
                return this.payment_service_provider_identifierField;
            }
            set {
                this.payment_service_provider_identifierField = value;
            }
        }
        
        [XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="token")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="token")]
        public string src {
            get {
                return this.srcField;
            }
            set {
                this.srcField = value;
            }
        }
    }
}
