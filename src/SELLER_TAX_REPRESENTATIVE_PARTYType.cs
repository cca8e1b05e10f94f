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
    public class SELLER_TAX_REPRESENTATIVE_PARTYType {
        
        private text seller_tax_representative_nameField;
        
        private identifier seller_tax_representative_VAT_identifierField;
        
        private SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSType sELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSField;
        
        public text Seller_tax_representative_name {
            get {
                return this.seller_tax_representative_nameField;
            }
            set {
                this.seller_tax_representative_nameField = value;
            }
        }
        
        public identifier Seller_tax_representative_VAT_identifier {
            get {
                return this.seller_tax_representative_VAT_identifierField;
            }
            set {
                this.seller_tax_representative_VAT_identifierField = value;
            }
        }
        
        public SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSType SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESS {
            get {
                return this.sELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSField;
            }
            set {
                this.sELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSField = value;
            }
        }
    }
}
