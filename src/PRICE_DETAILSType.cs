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
    public class PRICE_DETAILSType {
        
        private unit_price_amount item_net_priceField;
        
        private unit_price_amount item_gross_priceField;
        
        public unit_price_amount Item_net_price {
            get {
                return this.item_net_priceField;
            }
            set {
                this.item_net_priceField = value;
            }
        }
        
        public unit_price_amount Item_gross_price {
            get {
                return this.item_gross_priceField;
            }
            set {
                this.item_gross_priceField = value;
            }
        }
    }
}
