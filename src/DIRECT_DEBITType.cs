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
    public class DIRECT_DEBITType {
        
        private identifier mandate_reference_identifierField;
        
        private identifier bank_assigned_creditor_identifierField;
        
        private identifier debited_account_identifierField;
        
        private string idField;
        
        private string srcField;
        
        public identifier Mandate_reference_identifier {
            get {
                return this.mandate_reference_identifierField;
            }
            set {
                this.mandate_reference_identifierField = value;
            }
        }
        
        public identifier Bank_assigned_creditor_identifier {
            get {
                return this.bank_assigned_creditor_identifierField;
            }
            set {
                this.bank_assigned_creditor_identifierField = value;
            }
        }
        
        public identifier Debited_account_identifier {
            get {
                return this.debited_account_identifierField;
            }
            set {
                this.debited_account_identifierField = value;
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
