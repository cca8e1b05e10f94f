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
    public class INVOICE_NOTEType {
        
        private code invoice_note_subject_codeField;
        
        private text invoice_noteField;
        
        public code Invoice_note_subject_code {
            get {
                return this.invoice_note_subject_codeField;
            }
            set {
                this.invoice_note_subject_codeField = value;
            }
        }
        
        public text Invoice_note {
            get {
                return this.invoice_noteField;
            }
            set {
                this.invoice_noteField = value;
            }
        }
    }
}
