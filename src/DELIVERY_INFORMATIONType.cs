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
    public class DELIVERY_INFORMATIONType {
        
        private text deliver_to_party_nameField;
        
        private identifier deliver_to_location_identifierField;
        
        private date actual_delivery_dateField;
        
        private DELIVER_TO_ADDRESSType dELIVER_TO_ADDRESSField;
        
        public text Deliver_to_party_name {
            get {
                return this.deliver_to_party_nameField;
            }
            set {
                this.deliver_to_party_nameField = value;
            }
        }
        
        public identifier Deliver_to_location_identifier {
            get {
                return this.deliver_to_location_identifierField;
            }
            set {
                this.deliver_to_location_identifierField = value;
            }
        }
        
        public date Actual_delivery_date {
            get {
                return this.actual_delivery_dateField;
            }
            set {
                this.actual_delivery_dateField = value;
            }
        }
        
        public DELIVER_TO_ADDRESSType DELIVER_TO_ADDRESS {
            get {
                return this.dELIVER_TO_ADDRESSField;
            }
            set {
                this.dELIVER_TO_ADDRESSField = value;
            }
        }
    }
}
