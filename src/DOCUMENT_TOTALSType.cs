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
    public class DOCUMENT_TOTALSType {
        
        private amount sum_of_Invoice_line_net_amountField;
        
        private amount sum_of_allowances_on_document_levelField;
        
        private amount sum_of_charges_on_document_levelField;
        
        private amount invoice_total_amount_without_VATField;
        
        private amount invoice_total_VAT_amountField;
        
        private amount invoice_total_VAT_amount_in_accounting_currencyField;
        
        private amount invoice_total_amount_with_VATField;
        
        private amount paid_amountField;
        
        private amount rounding_amountField;
        
        private amount amount_due_for_paymentField;
        
        private string idField;
        
        private string srcField;
        
        public amount Sum_of_Invoice_line_net_amount {
            get {
                return this.sum_of_Invoice_line_net_amountField;
            }
            set {
                this.sum_of_Invoice_line_net_amountField = value;
            }
        }
        
        public amount Sum_of_allowances_on_document_level {
            get {
                return this.sum_of_allowances_on_document_levelField;
            }
            set {
                this.sum_of_allowances_on_document_levelField = value;
            }
        }
        
        public amount Sum_of_charges_on_document_level {
            get {
                return this.sum_of_charges_on_document_levelField;
            }
            set {
                this.sum_of_charges_on_document_levelField = value;
            }
        }
        
        public amount Invoice_total_amount_without_VAT {
            get {
                return this.invoice_total_amount_without_VATField;
            }
            set {
                this.invoice_total_amount_without_VATField = value;
            }
        }
        
        public amount Invoice_total_VAT_amount {
            get {
                return this.invoice_total_VAT_amountField;
            }
            set {
                this.invoice_total_VAT_amountField = value;
            }
        }
        
        public amount Invoice_total_VAT_amount_in_accounting_currency {
            get {
                return this.invoice_total_VAT_amount_in_accounting_currencyField;
            }
            set {
                this.invoice_total_VAT_amount_in_accounting_currencyField = value;
            }
        }
        
        public amount Invoice_total_amount_with_VAT {
            get {
                return this.invoice_total_amount_with_VATField;
            }
            set {
                this.invoice_total_amount_with_VATField = value;
            }
        }
        
        public amount Paid_amount {
            get {
                return this.paid_amountField;
            }
            set {
                this.paid_amountField = value;
            }
        }
        
        public amount Rounding_amount {
            get {
                return this.rounding_amountField;
            }
            set {
                this.rounding_amountField = value;
            }
        }
        
        public amount Amount_due_for_payment {
            get {
                return this.amount_due_for_paymentField;
            }
            set {
                this.amount_due_for_paymentField = value;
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
