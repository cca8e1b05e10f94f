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
    public class SELLERType {
        
        private text seller_nameField;
        
        private text seller_trading_nameField;
        
        private identifier[] seller_identifierField;
        
        private identifier seller_legal_registration_identifierField;
        
        private identifier seller_VAT_identifierField;
        
        private identifier seller_tax_registration_identifierField;
        
        private text seller_additional_legal_informationField;
        
        private identifier seller_electronic_addressField;
        
        private SELLER_POSTAL_ADDRESSType sELLER_POSTAL_ADDRESSField;
        
        private SELLER_CONTACTType sELLER_CONTACTField;
        
        public text Seller_name {
            get {
                return this.seller_nameField;
            }
            set {
                this.seller_nameField = value;
            }
        }
        
        public text Seller_trading_name {
            get {
                return this.seller_trading_nameField;
            }
            set {
                this.seller_trading_nameField = value;
            }
        }
        
        [XmlElementAttribute("Seller_identifier")]
        public identifier[] Seller_identifier {
            get {
                return this.seller_identifierField;
            }
            set {
                this.seller_identifierField = value;
            }
        }
        
        public identifier Seller_legal_registration_identifier {
            get {
                return this.seller_legal_registration_identifierField;
            }
            set {
                this.seller_legal_registration_identifierField = value;
            }
        }
        
        public identifier Seller_VAT_identifier {
            get {
                return this.seller_VAT_identifierField;
            }
            set {
                this.seller_VAT_identifierField = value;
            }
        }
        
        public identifier Seller_tax_registration_identifier {
            get {
                return this.seller_tax_registration_identifierField;
            }
            set {
                this.seller_tax_registration_identifierField = value;
            }
        }
        
        public text Seller_additional_legal_information {
            get {
                return this.seller_additional_legal_informationField;
            }
            set {
                this.seller_additional_legal_informationField = value;
            }
        }
        
        public identifier Seller_electronic_address {
            get {
                return this.seller_electronic_addressField;
            }
            set {
                this.seller_electronic_addressField = value;
            }
        }
        
        public SELLER_POSTAL_ADDRESSType SELLER_POSTAL_ADDRESS {
            get {
                return this.sELLER_POSTAL_ADDRESSField;
            }
            set {
                this.sELLER_POSTAL_ADDRESSField = value;
            }
        }
        
        public SELLER_CONTACTType SELLER_CONTACT {
            get {
                return this.sELLER_CONTACTField;
            }
            set {
                this.sELLER_CONTACTField = value;
            }
        }
    }
}
