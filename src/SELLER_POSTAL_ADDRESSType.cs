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
    public class SELLER_POSTAL_ADDRESSType {
        
        private text seller_address_line_1Field;
        
        private text seller_address_line_2Field;
        
        private text seller_address_line_3Field;
        
        private text seller_cityField;
        
        private text seller_post_codeField;
        
        private code seller_country_codeField;
        
        public text Seller_address_line_1 {
            get {
                return this.seller_address_line_1Field;
            }
            set {
                this.seller_address_line_1Field = value;
            }
        }
        
        public text Seller_address_line_2 {
            get {
                return this.seller_address_line_2Field;
            }
            set {
                this.seller_address_line_2Field = value;
            }
        }
        
        public text Seller_address_line_3 {
            get {
                return this.seller_address_line_3Field;
            }
            set {
                this.seller_address_line_3Field = value;
            }
        }
        
        public text Seller_city {
            get {
                return this.seller_cityField;
            }
            set {
                this.seller_cityField = value;
            }
        }
        
        public text Seller_post_code {
            get {
                return this.seller_post_codeField;
            }
            set {
                this.seller_post_codeField = value;
            }
        }
        
        public code Seller_country_code {
            get {
                return this.seller_country_codeField;
            }
            set {
                this.seller_country_codeField = value;
            }
        }
    }
}
