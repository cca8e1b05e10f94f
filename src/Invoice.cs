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
    [XmlRootAttribute("invoice", Namespace="urn:ce.eu:en16931:2017:xoev-de:kosit:standard:xrechnung-1", IsNullable=false)]
    public class Invoice {
        
        private identifier invoice_numberField;
        
        private date invoice_issue_dateField;
        
        private code invoice_type_codeField;
        
        private code invoice_currency_codeField;
        
        private date payment_due_dateField;
        
        private text buyer_referenceField;
        
        private document_reference project_referenceField;
        
        private document_reference contract_referenceField;
        
        private document_reference purchase_order_referenceField;
        
        private document_reference sales_order_referenceField;
        
        private document_reference receiving_advice_referenceField;
        
        private document_reference despatch_advice_referenceField;
        
        private document_reference tender_or_lot_referenceField;
        
        private identifier invoiced_object_identifierField;
        
        private text payment_termsField;
        
        private INVOICE_NOTEType[] iNVOICE_NOTEField;
        
        private PRECEDING_INVOICE_REFERENCEType[] pRECEDING_INVOICE_REFERENCEField;
        
        private SELLERType sELLERField;
        
        private BUYERType bUYERField;
        
        private PAYEEType pAYEEField;
        
        private SELLER_TAX_REPRESENTATIVE_PARTYType sELLER_TAX_REPRESENTATIVE_PARTYField;
        
        private DELIVERY_INFORMATIONType dELIVERY_INFORMATIONField;
        
        private INVOICING_PERIODType iNVOICING_PERIODField;
        
        private PAYMENT_INSTRUCTIONSType pAYMENT_INSTRUCTIONSField;
        
        private DOCUMENT_LEVEL_ALLOWANCESType[] dOCUMENT_LEVEL_ALLOWANCESField;
        
        private DOCUMENT_LEVEL_CHARGESType[] dOCUMENT_LEVEL_CHARGESField;
        
        private DOCUMENT_TOTALSType dOCUMENT_TOTALSField;
        
        private VAT_BREAKDOWNType[] vAT_BREAKDOWNField;
        
        private ADDITIONAL_SUPPORTING_DOCUMENTSType[] aDDITIONAL_SUPPORTING_DOCUMENTSField;
        
        private INVOICE_LINEType[] iNVOICE_LINEField;
        
        public identifier Invoice_number {
            get {
                return this.invoice_numberField;
            }
            set {
                this.invoice_numberField = value;
            }
        }
        
        public date Invoice_issue_date {
            get {
                return this.invoice_issue_dateField;
            }
            set {
                this.invoice_issue_dateField = value;
            }
        }
        
        public code Invoice_type_code {
            get {
                return this.invoice_type_codeField;
            }
            set {
                this.invoice_type_codeField = value;
            }
        }
        
        public code Invoice_currency_code {
            get {
                return this.invoice_currency_codeField;
            }
            set {
                this.invoice_currency_codeField = value;
            }
        }
        
        public date Payment_due_date {
            get {
                return this.payment_due_dateField;
            }
            set {
                this.payment_due_dateField = value;
            }
        }
        
        public text Buyer_reference {
            get {
                return this.buyer_referenceField;
            }
            set {
                this.buyer_referenceField = value;
            }
        }
        
        public document_reference Project_reference {
            get {
                return this.project_referenceField;
            }
            set {
                this.project_referenceField = value;
            }
        }
        
        public document_reference Contract_reference {
            get {
                return this.contract_referenceField;
            }
            set {
                this.contract_referenceField = value;
            }
        }
        
        public document_reference Purchase_order_reference {
            get {
                return this.purchase_order_referenceField;
            }
            set {
                this.purchase_order_referenceField = value;
            }
        }
        
        public document_reference Sales_order_reference {
            get {
                return this.sales_order_referenceField;
            }
            set {
                this.sales_order_referenceField = value;
            }
        }
        
        public document_reference Receiving_advice_reference {
            get {
                return this.receiving_advice_referenceField;
            }
            set {
                this.receiving_advice_referenceField = value;
            }
        }
        
        public document_reference Despatch_advice_reference {
            get {
                return this.despatch_advice_referenceField;
            }
            set {
                this.despatch_advice_referenceField = value;
            }
        }
        
        public document_reference Tender_or_lot_reference {
            get {
                return this.tender_or_lot_referenceField;
            }
            set {
                this.tender_or_lot_referenceField = value;
            }
        }
        
        public identifier Invoiced_object_identifier {
            get {
                return this.invoiced_object_identifierField;
            }
            set {
                this.invoiced_object_identifierField = value;
            }
        }
        
        public text Payment_terms {
            get {
                return this.payment_termsField;
            }
            set {
                this.payment_termsField = value;
            }
        }
        
        [XmlElementAttribute("INVOICE_NOTE")]
        public INVOICE_NOTEType[] INVOICE_NOTE {
            get {
                return this.iNVOICE_NOTEField;
            }
            set {
                this.iNVOICE_NOTEField = value;
            }
        }
        
        [XmlElementAttribute("PRECEDING_INVOICE_REFERENCE")]
        public PRECEDING_INVOICE_REFERENCEType[] PRECEDING_INVOICE_REFERENCE {
            get {
                return this.pRECEDING_INVOICE_REFERENCEField;
            }
            set {
                this.pRECEDING_INVOICE_REFERENCEField = value;
            }
        }
        
        public SELLERType SELLER {
            get {
                return this.sELLERField;
            }
            set {
                this.sELLERField = value;
            }
        }
        
        public BUYERType BUYER {
            get {
                return this.bUYERField;
            }
            set {
                this.bUYERField = value;
            }
        }
        
        public PAYEEType PAYEE {
            get {
                return this.pAYEEField;
            }
            set {
                this.pAYEEField = value;
            }
        }
        
        public SELLER_TAX_REPRESENTATIVE_PARTYType SELLER_TAX_REPRESENTATIVE_PARTY {
            get {
                return this.sELLER_TAX_REPRESENTATIVE_PARTYField;
            }
            set {
                this.sELLER_TAX_REPRESENTATIVE_PARTYField = value;
            }
        }
        
        public DELIVERY_INFORMATIONType DELIVERY_INFORMATION {
            get {
                return this.dELIVERY_INFORMATIONField;
            }
            set {
                this.dELIVERY_INFORMATIONField = value;
            }
        }
        
        public INVOICING_PERIODType INVOICING_PERIOD {
            get {
                return this.iNVOICING_PERIODField;
            }
            set {
                this.iNVOICING_PERIODField = value;
            }
        }
        
        public PAYMENT_INSTRUCTIONSType PAYMENT_INSTRUCTIONS {
            get {
                return this.pAYMENT_INSTRUCTIONSField;
            }
            set {
                this.pAYMENT_INSTRUCTIONSField = value;
            }
        }
        
        [XmlElementAttribute("DOCUMENT_LEVEL_ALLOWANCES")]
        public DOCUMENT_LEVEL_ALLOWANCESType[] DOCUMENT_LEVEL_ALLOWANCES {
            get {
                return this.dOCUMENT_LEVEL_ALLOWANCESField;
            }
            set {
                this.dOCUMENT_LEVEL_ALLOWANCESField = value;
            }
        }
        
        [XmlElementAttribute("DOCUMENT_LEVEL_CHARGES")]
        public DOCUMENT_LEVEL_CHARGESType[] DOCUMENT_LEVEL_CHARGES {
            get {
                return this.dOCUMENT_LEVEL_CHARGESField;
            }
            set {
                this.dOCUMENT_LEVEL_CHARGESField = value;
            }
        }
        
        public DOCUMENT_TOTALSType DOCUMENT_TOTALS {
            get {
                return this.dOCUMENT_TOTALSField;
            }
            set {
                this.dOCUMENT_TOTALSField = value;
            }
        }
        
        [XmlElementAttribute("VAT_BREAKDOWN")]
        public VAT_BREAKDOWNType[] VAT_BREAKDOWN {
            get {
                return this.vAT_BREAKDOWNField;
            }
            set {
                this.vAT_BREAKDOWNField = value;
            }
        }
        
        [XmlElementAttribute("ADDITIONAL_SUPPORTING_DOCUMENTS")]
        public ADDITIONAL_SUPPORTING_DOCUMENTSType[] ADDITIONAL_SUPPORTING_DOCUMENTS {
            get {
                return this.aDDITIONAL_SUPPORTING_DOCUMENTSField;
            }
            set {
                this.aDDITIONAL_SUPPORTING_DOCUMENTSField = value;
            }
        }
        
        [XmlElementAttribute("INVOICE_LINE")]
        public INVOICE_LINEType[] INVOICE_LINE {
            get {
                return this.iNVOICE_LINEField;
            }
            set {
                this.iNVOICE_LINEField = value;
            }
        }
    }
}
