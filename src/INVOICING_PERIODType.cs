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
    public class INVOICING_PERIODType {
        
        private date invoicing_period_start_dateField;
        
        private date invoicing_period_end_dateField;
        
        private string idField;
        
        private string srcField;
        
        public date Invoicing_period_start_date {
            get {
                return this.invoicing_period_start_dateField;
            }
            set {
                this.invoicing_period_start_dateField = value;
            }
        }
        
        public date Invoicing_period_end_date {
            get {
                return this.invoicing_period_end_dateField;
            }
            set {
                this.invoicing_period_end_dateField = value;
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
