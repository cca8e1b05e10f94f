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
    public class BUYER_POSTAL_ADDRESSType {
        
        private text buyer_address_line_1Field;
        
        private text buyer_address_line_2Field;
        
        private text buyer_address_line_3Field;
        
        private text buyer_cityField;
        
        private text buyer_post_codeField;
        
        private code buyer_country_codeField;
        
        public text Buyer_address_line_1 {
            get {
                return this.buyer_address_line_1Field;
            }
            set {
                this.buyer_address_line_1Field = value;
            }
        }
        
        public text Buyer_address_line_2 {
            get {
                return this.buyer_address_line_2Field;
            }
            set {
                this.buyer_address_line_2Field = value;
            }
        }
        
        public text Buyer_address_line_3 {
            get {
                return this.buyer_address_line_3Field;
            }
            set {
                this.buyer_address_line_3Field = value;
            }
        }
        
        public text Buyer_city {
            get {
                return this.buyer_cityField;
            }
            set {
                this.buyer_cityField = value;
            }
        }
        
        public text Buyer_post_code {
            get {
                return this.buyer_post_codeField;
            }
            set {
                this.buyer_post_codeField = value;
            }
        }
        
        public code Buyer_country_code {
            get {
                return this.buyer_country_codeField;
            }
            set {
                this.buyer_country_codeField = value;
            }
        }
    }
}
