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
    public class ADDITIONAL_SUPPORTING_DOCUMENTSType {
        
        private document_reference supporting_document_referenceField;
        
        private text supporting_document_descriptionField;
        
        private binary_object attached_documentField;
        
        private string idField;
        
        private string srcField;
        
        public document_reference Supporting_document_reference {
            get {
                return this.supporting_document_referenceField;
            }
            set {
                this.supporting_document_referenceField = value;
            }
        }
        
        public text Supporting_document_description {
            get {
                return this.supporting_document_descriptionField;
            }
            set {
                this.supporting_document_descriptionField = value;
            }
        }
        
        public binary_object Attached_document {
            get {
                return this.attached_documentField;
            }
            set {
                this.attached_documentField = value;
            }
        }
        
        [XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="token")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="token")]
        public string src {
            get {
                return this.srcField;
            }
            set {
                this.srcField = value;
            }
        }
    }
}
