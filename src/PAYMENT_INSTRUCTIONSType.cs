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
    public class PAYMENT_INSTRUCTIONSType {
        
        private code payment_means_type_codeField;
        
        private text payment_means_textField;
        
        private text remittance_informationField;
        
        private CREDIT_TRANSFERType[] cREDIT_TRANSFERField;
        
        private PAYMENT_CARD_INFORMATIONType pAYMENT_CARD_INFORMATIONField;
        
        private DIRECT_DEBITType dIRECT_DEBITField;
        
        private string idField;
        
        private string srcField;
        
        public code Payment_means_type_code {
            get {
                return this.payment_means_type_codeField;
            }
            set {
                this.payment_means_type_codeField = value;
            }
        }
        
        public text Payment_means_text {
            get {
                return this.payment_means_textField;
            }
            set {
                this.payment_means_textField = value;
            }
        }
        
        public text Remittance_information {
            get {
                return this.remittance_informationField;
            }
            set {
                this.remittance_informationField = value;
            }
        }
        
        [XmlElementAttribute("CREDIT_TRANSFER")]
        public CREDIT_TRANSFERType[] CREDIT_TRANSFER {
            get {
                return this.cREDIT_TRANSFERField;
            }
            set {
                this.cREDIT_TRANSFERField = value;
            }
        }
        
        public PAYMENT_CARD_INFORMATIONType PAYMENT_CARD_INFORMATION {
            get {
                return this.pAYMENT_CARD_INFORMATIONField;
            }
            set {
                this.pAYMENT_CARD_INFORMATIONField = value;
            }
        }
        
        public DIRECT_DEBITType DIRECT_DEBIT {
            get {
                return this.dIRECT_DEBITField;
            }
            set {
                this.dIRECT_DEBITField = value;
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
