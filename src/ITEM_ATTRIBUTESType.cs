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
    public class ITEM_ATTRIBUTESType {
        
        private text item_attribute_nameField;
        
        private text item_attribute_valueField;
        
        public text Item_attribute_name {
            get {
                return this.item_attribute_nameField;
            }
            set {
                this.item_attribute_nameField = value;
            }
        }
        
        public text Item_attribute_value {
            get {
                return this.item_attribute_valueField;
            }
            set {
                this.item_attribute_valueField = value;
            }
        }
    }
}
