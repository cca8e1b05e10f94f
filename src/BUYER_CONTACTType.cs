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
    public class BUYER_CONTACTType {
        
        private text buyer_contact_pointField;
        
        private text buyer_contact_telephone_numberField;
        
        private text buyer_contact_email_addressField;
        
        public text Buyer_contact_point {
            get {
                return this.buyer_contact_pointField;
            }
            set {
                this.buyer_contact_pointField = value;
            }
        }
        
        public text Buyer_contact_telephone_number {
            get {
                return this.buyer_contact_telephone_numberField;
            }
            set {
                this.buyer_contact_telephone_numberField = value;
            }
        }
        
        public text Buyer_contact_email_address {
            get {
                return this.buyer_contact_email_addressField;
            }
            set {
                this.buyer_contact_email_addressField = value;
            }
        }
    }
}
