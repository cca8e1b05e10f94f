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
    public class ITEM_INFORMATIONType {
        
        private text item_nameField;
        
        private text item_descriptionField;
        
        private identifier item_Sellers_identifierField;
        
        private identifier item_Buyers_identifierField;
        
        private identifier item_standard_identifierField;
        
        private identifier[] item_classification_identifierField;
        
        private code item_country_of_originField;
        
        private ITEM_ATTRIBUTESType[] iTEM_ATTRIBUTESField;
        
        public text Item_name {
            get {
                return this.item_nameField;
            }
            set {
                this.item_nameField = value;
            }
        }
        
        public text Item_description {
            get {
                return this.item_descriptionField;
            }
            set {
                this.item_descriptionField = value;
            }
        }
        
        public identifier Item_Sellers_identifier {
            get {
                return this.item_Sellers_identifierField;
            }
            set {
                this.item_Sellers_identifierField = value;
            }
        }
        
        public identifier Item_Buyers_identifier {
            get {
                return this.item_Buyers_identifierField;
            }
            set {
                this.item_Buyers_identifierField = value;
            }
        }
        
        public identifier Item_standard_identifier {
            get {
                return this.item_standard_identifierField;
            }
            set {
                this.item_standard_identifierField = value;
            }
        }
        
        [XmlElementAttribute("Item_classification_identifier")]
        public identifier[] Item_classification_identifier {
            get {
                return this.item_classification_identifierField;
            }
            set {
                this.item_classification_identifierField = value;
            }
        }
        
        public code Item_country_of_origin {
            get {
                return this.item_country_of_originField;
            }
            set {
                this.item_country_of_originField = value;
            }
        }
        
        [XmlElementAttribute("ITEM_ATTRIBUTES")]
        public ITEM_ATTRIBUTESType[] ITEM_ATTRIBUTES {
            get {
                return this.iTEM_ATTRIBUTESField;
            }
            set {
                this.iTEM_ATTRIBUTESField = value;
            }
        }
    }
}
