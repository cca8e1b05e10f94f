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
    public class BUYERType {
        
        private text buyer_nameField;
        
        private text buyer_trading_nameField;
        
        private identifier buyer_identifierField;
        
        private identifier buyer_legal_registration_identifierField;
        
        private identifier buyer_VAT_identifierField;
        
        private identifier buyer_electronic_addressField;
        
        private BUYER_POSTAL_ADDRESSType bUYER_POSTAL_ADDRESSField;
        
        private BUYER_CONTACTType bUYER_CONTACTField;
        
        public text Buyer_name {
            get {
                return this.buyer_nameField;
            }
            set {
                this.buyer_nameField = value;
            }
        }
        
        public text Buyer_trading_name {
            get {
                return this.buyer_trading_nameField;
            }
            set {
                this.buyer_trading_nameField = value;
            }
        }
        
        public identifier Buyer_identifier {
            get {
                return this.buyer_identifierField;
            }
            set {
                this.buyer_identifierField = value;
            }
        }
        
        public identifier Buyer_legal_registration_identifier {
            get {
                return this.buyer_legal_registration_identifierField;
            }
            set {
                this.buyer_legal_registration_identifierField = value;
            }
        }
        
        public identifier Buyer_VAT_identifier {
            get {
                return this.buyer_VAT_identifierField;
            }
            set {
                this.buyer_VAT_identifierField = value;
            }
        }
        
        public identifier Buyer_electronic_address {
            get {
                return this.buyer_electronic_addressField;
            }
            set {
                this.buyer_electronic_addressField = value;
            }
        }
        
        public BUYER_POSTAL_ADDRESSType BUYER_POSTAL_ADDRESS {
            get {
                return this.bUYER_POSTAL_ADDRESSField;
            }
            set {
                this.bUYER_POSTAL_ADDRESSField = value;
            }
        }
        
        public BUYER_CONTACTType BUYER_CONTACT {
            get {
                return this.bUYER_CONTACTField;
            }
            set {
                this.bUYER_CONTACTField = value;
            }
        }
    }
}
