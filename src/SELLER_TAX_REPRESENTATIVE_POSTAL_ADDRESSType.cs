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
    public class SELLER_TAX_REPRESENTATIVE_POSTAL_ADDRESSType {
        
        private text tax_representative_address_line_1Field;
        
        private text tax_representative_address_line_2Field;
        
        private text tax_representative_address_line_3Field;
        
        private text tax_representative_cityField;
        
        private text tax_representative_post_codeField;
        
        private code tax_representative_country_codeField;
        
        public text Tax_representative_address_line_1 {
            get {
                return this.tax_representative_address_line_1Field;
            }
            set {
                this.tax_representative_address_line_1Field = value;
            }
        }
        
        public text Tax_representative_address_line_2 {
            get {
                return this.tax_representative_address_line_2Field;
            }
            set {
                this.tax_representative_address_line_2Field = value;
            }
        }
        
        public text Tax_representative_address_line_3 {
            get {
                return this.tax_representative_address_line_3Field;
            }
            set {
                this.tax_representative_address_line_3Field = value;
            }
        }
        
        public text Tax_representative_city {
            get {
                return this.tax_representative_cityField;
            }
            set {
                this.tax_representative_cityField = value;
            }
        }
        
        public text Tax_representative_post_code {
            get {
                return this.tax_representative_post_codeField;
            }
            set {
                this.tax_representative_post_codeField = value;
            }
        }
        
        public code Tax_representative_country_code {
            get {
                return this.tax_representative_country_codeField;
            }
            set {
                this.tax_representative_country_codeField = value;
            }
        }
    }
}
