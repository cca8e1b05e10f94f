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
    public class INVOICE_LINE_CHARGESType {
        
        private amount invoice_line_charge_amountField;
        
        private amount invoice_line_charge_base_amountField;
        
        private percentage invoice_line_charge_percentageField;
        
        private text invoice_line_charge_reasonField;
        
        public amount Invoice_line_charge_amount {
            get {
                return this.invoice_line_charge_amountField;
            }
            set {
                this.invoice_line_charge_amountField = value;
            }
        }
        
        public amount Invoice_line_charge_base_amount {
            get {
                return this.invoice_line_charge_base_amountField;
            }
            set {
                this.invoice_line_charge_base_amountField = value;
            }
        }
        
        public percentage Invoice_line_charge_percentage {
            get {
                return this.invoice_line_charge_percentageField;
            }
            set {
                this.invoice_line_charge_percentageField = value;
            }
        }
        
        public text Invoice_line_charge_reason {
            get {
                return this.invoice_line_charge_reasonField;
            }
            set {
                this.invoice_line_charge_reasonField = value;
            }
        }
    }
}
