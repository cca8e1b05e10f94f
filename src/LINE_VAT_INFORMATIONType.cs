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
    public class LINE_VAT_INFORMATIONType {
        
        private code invoiced_item_VAT_category_codeField;
        
        private percentage invoiced_item_VAT_rateField;
        
        public code Invoiced_item_VAT_category_code {
            get {
                return this.invoiced_item_VAT_category_codeField;
            }
            set {
                this.invoiced_item_VAT_category_codeField = value;
            }
        }
        
        public percentage Invoiced_item_VAT_rate {
            get {
                return this.invoiced_item_VAT_rateField;
            }
            set {
                this.invoiced_item_VAT_rateField = value;
            }
        }
    }
}
