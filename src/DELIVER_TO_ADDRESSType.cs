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
    public class DELIVER_TO_ADDRESSType {
        
        private text deliver_to_address_line_1Field;
        
        private text deliver_to_address_line_2Field;
        
        private text deliver_to_address_line_3Field;
        
        private text deliver_to_cityField;
        
        private text deliver_to_post_codeField;
        
        private code deliver_to_country_codeField;
        
        public text Deliver_to_address_line_1 {
            get {
                return this.deliver_to_address_line_1Field;
            }
            set {
                this.deliver_to_address_line_1Field = value;
            }
        }
        
        public text Deliver_to_address_line_2 {
            get {
                return this.deliver_to_address_line_2Field;
            }
            set {
                this.deliver_to_address_line_2Field = value;
            }
        }
        
        public text Deliver_to_address_line_3 {
            get {
                return this.deliver_to_address_line_3Field;
            }
            set {
                this.deliver_to_address_line_3Field = value;
            }
        }
        
        public text Deliver_to_city {
            get {
                return this.deliver_to_cityField;
            }
            set {
                this.deliver_to_cityField = value;
            }
        }
        
        public text Deliver_to_post_code {
            get {
                return this.deliver_to_post_codeField;
            }
            set {
                this.deliver_to_post_codeField = value;
            }
        }
        
        public code Deliver_to_country_code {
            get {
                return this.deliver_to_country_codeField;
            }
            set {
                this.deliver_to_country_codeField = value;
            }
        }
    }
}
