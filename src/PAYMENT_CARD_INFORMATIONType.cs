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
    public class PAYMENT_CARD_INFORMATIONType {
        
        private text payment_card_primary_account_numberField;
        
        private text payment_card_holder_nameField;
        
        private string idField;
        
        private string srcField;
        
        public text Payment_card_primary_account_number {
            get {
                return this.payment_card_primary_account_numberField;
            }
            set {
                this.payment_card_primary_account_numberField = value;
            }
        }
        
        public text Payment_card_holder_name {
            get {
                return this.payment_card_holder_nameField;
            }
            set {
                this.payment_card_holder_nameField = value;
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
