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
    public class binary_object {
        
        private string idField;
        
        private string srcField;
        
        private string mime_codeField;
        
        private string filenameField;
        
        private string valueField;
        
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
        
        [XmlAttributeAttribute]
        public string mime_code {
            get {
                return this.mime_codeField;
            }
            set {
                this.mime_codeField = value;
            }
        }
        
        [XmlAttributeAttribute]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
