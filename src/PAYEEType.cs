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
    public class PAYEEType {
        
        private text payee_nameField;
        
        private identifier payee_identifierField;
        
        private identifier payee_legal_registration_identifierField;
        
        public text Payee_name {
            get {
                return this.payee_nameField;
            }
            set {
                this.payee_nameField = value;
            }
        }
        
        public identifier Payee_identifier {
            get {
                return this.payee_identifierField;
            }
            set {
                this.payee_identifierField = value;
            }
        }
        
        public identifier Payee_legal_registration_identifier {
            get {
                return this.payee_legal_registration_identifierField;
            }
            set {
                this.payee_legal_registration_identifierField = value;
            }
        }
    }
}
