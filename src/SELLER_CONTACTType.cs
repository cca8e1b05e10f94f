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
    public class SELLER_CONTACTType {
        
        private text seller_contact_pointField;
        
        private text seller_contact_telephone_numberField;
        
        private text seller_contact_email_addressField;
        
        public text Seller_contact_point {
            get {
                return this.seller_contact_pointField;
            }
            set {
                this.seller_contact_pointField = value;
            }
        }
        
        public text Seller_contact_telephone_number {
            get {
                return this.seller_contact_telephone_numberField;
            }
            set {
                this.seller_contact_telephone_numberField = value;
            }
        }
        
        public text Seller_contact_email_address {
            get {
                return this.seller_contact_email_addressField;
            }
            set {
                this.seller_contact_email_addressField = value;
            }
        }
    }
}
