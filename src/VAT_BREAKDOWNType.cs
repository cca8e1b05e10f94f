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
    public class VAT_BREAKDOWNType {
        
        private amount vAT_category_taxable_amountField;
        
        private amount vAT_category_tax_amountField;
        
        private code vAT_category_codeField;
        
        private percentage vAT_category_rateField;
        
        private text vAT_exemption_reason_textField;
        
        private code vAT_exemption_reason_codeField;
        
        private string idField;
        
        private string srcField;
        
        public amount VAT_category_taxable_amount {
            get {
                return this.vAT_category_taxable_amountField;
            }
            set {
                this.vAT_category_taxable_amountField = value;
            }
        }
        
        public amount VAT_category_tax_amount {
            get {
                return this.vAT_category_tax_amountField;
            }
            set {
                this.vAT_category_tax_amountField = value;
            }
        }
        
        public code VAT_category_code {
            get {
                return this.vAT_category_codeField;
            }
            set {
                this.vAT_category_codeField = value;
            }
        }
        
        public percentage VAT_category_rate {
            get {
                return this.vAT_category_rateField;
            }
            set {
                this.vAT_category_rateField = value;
            }
        }
        
        public text VAT_exemption_reason_text {
            get {
                return this.vAT_exemption_reason_textField;
            }
            set {
                this.vAT_exemption_reason_textField = value;
            }
        }
        
        public code VAT_exemption_reason_code {
            get {
                return this.vAT_exemption_reason_codeField;
            }
            set {
                this.vAT_exemption_reason_codeField = value;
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
