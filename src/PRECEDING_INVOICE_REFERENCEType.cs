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
    public class PRECEDING_INVOICE_REFERENCEType {
        
        private document_reference preceding_Invoice_referenceField;
        
        private date preceding_Invoice_issue_dateField;
        
        public document_reference Preceding_Invoice_reference {
            get {
                return this.preceding_Invoice_referenceField;
            }
            set {
                this.preceding_Invoice_referenceField = value;
            }
        }
        
        public date Preceding_Invoice_issue_date {
            get {
                return this.preceding_Invoice_issue_dateField;
            }
            set {
                this.preceding_Invoice_issue_dateField = value;
            }
        }
    }
}
