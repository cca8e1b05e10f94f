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
    public class INVOICE_LINEType {
        
        private identifier invoice_line_identifierField;
        
        private text invoice_line_noteField;
        
        private identifier invoice_line_object_identifierField;
        
        private quantity invoiced_quantityField;
        
        private code invoiced_quantity_unit_of_measure_codeField;
        
        private amount invoice_line_net_amountField;
        
        private document_reference referenced_purchase_order_line_referenceField;
        
        private text invoice_line_Buyer_accounting_referenceField;
        
        private INVOICE_LINE_PERIODType iNVOICE_LINE_PERIODField;
        
        private INVOICE_LINE_ALLOWANCESType[] iNVOICE_LINE_ALLOWANCESField;
        
        private INVOICE_LINE_CHARGESType[] iNVOICE_LINE_CHARGESField;
        
        private PRICE_DETAILSType pRICE_DETAILSField;
        
        private LINE_VAT_INFORMATIONType[] lINE_VAT_INFORMATIONField;
        
        private ITEM_INFORMATIONType iTEM_INFORMATIONField;
        
        private INVOICE_LINEType[] sUB_INVOICE_LINEField;
        
        private string idField;
        
        private string srcField;
        
        public identifier Invoice_line_identifier {
            get {
                return this.invoice_line_identifierField;
            }
            set {
                this.invoice_line_identifierField = value;
            }
        }
        
        public text Invoice_line_note {
            get {
                return this.invoice_line_noteField;
            }
            set {
                this.invoice_line_noteField = value;
            }
        }
        
        public identifier Invoice_line_object_identifier {
            get {
                return this.invoice_line_object_identifierField;
            }
            set {
                this.invoice_line_object_identifierField = value;
            }
        }
        
        public quantity Invoiced_quantity {
            get {
                return this.invoiced_quantityField;
            }
            set {
                this.invoiced_quantityField = value;
            }
        }
        
        public code Invoiced_quantity_unit_of_measure_code {
            get {
                return this.invoiced_quantity_unit_of_measure_codeField;
            }
            set {
                this.invoiced_quantity_unit_of_measure_codeField = value;
            }
        }
        
        public amount Invoice_line_net_amount {
            get {
                return this.invoice_line_net_amountField;
            }
            set {
                this.invoice_line_net_amountField = value;
            }
        }
        
        public document_reference Referenced_purchase_order_line_reference {
            get {
                return this.referenced_purchase_order_line_referenceField;
            }
            set {
                this.referenced_purchase_order_line_referenceField = value;
            }
        }
        
        public text Invoice_line_Buyer_accounting_reference {
            get {
                return this.invoice_line_Buyer_accounting_referenceField;
            }
            set {
                this.invoice_line_Buyer_accounting_referenceField = value;
            }
        }
        
        public INVOICE_LINE_PERIODType INVOICE_LINE_PERIOD {
            get {
                return this.iNVOICE_LINE_PERIODField;
            }
            set {
                this.iNVOICE_LINE_PERIODField = value;
            }
        }
        
        [XmlElementAttribute("INVOICE_LINE_ALLOWANCES")]
        public INVOICE_LINE_ALLOWANCESType[] INVOICE_LINE_ALLOWANCES {
            get {
                return this.iNVOICE_LINE_ALLOWANCESField;
            }
            set {
                this.iNVOICE_LINE_ALLOWANCESField = value;
            }
        }
        
        [XmlElementAttribute("INVOICE_LINE_CHARGES")]
        public INVOICE_LINE_CHARGESType[] INVOICE_LINE_CHARGES {
            get {
                return this.iNVOICE_LINE_CHARGESField;
            }
            set {
                this.iNVOICE_LINE_CHARGESField = value;
            }
        }
        
        public PRICE_DETAILSType PRICE_DETAILS {
            get {
                return this.pRICE_DETAILSField;
            }
            set {
                this.pRICE_DETAILSField = value;
            }
        }
        
        [XmlElementAttribute("LINE_VAT_INFORMATION")]
        public LINE_VAT_INFORMATIONType[] LINE_VAT_INFORMATION {
            get {
                return this.lINE_VAT_INFORMATIONField;
            }
            set {
                this.lINE_VAT_INFORMATIONField = value;
            }
        }
        
        public ITEM_INFORMATIONType ITEM_INFORMATION {
            get {
                return this.iTEM_INFORMATIONField;
            }
            set {
                this.iTEM_INFORMATIONField = value;
            }
        }
        
        [XmlElementAttribute("SUB_INVOICE_LINE")]
        public INVOICE_LINEType[] SUB_INVOICE_LINE {
            get {
                return this.sUB_INVOICE_LINEField;
            }
            set {
                this.sUB_INVOICE_LINEField = value;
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
