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
    public class DOCUMENT_LEVEL_CHARGESType {
        
        private amount document_level_charge_amountField;
        
        private amount document_level_charge_base_amountField;
        
        private percentage document_level_charge_percentageField;
        
        private code document_level_charge_VAT_category_codeField;
        
        private percentage document_level_charge_VAT_rateField;
        
        private text document_level_charge_reasonField;
        
        private code document_level_charge_reason_codeField;
        
        private string idField;
        
        private string srcField;
        
        public amount Document_level_charge_amount {
            get {
                return this.document_level_charge_amountField;
            }
            set {
                this.document_level_charge_amountField = value;
            }
        }
        
        public amount Document_level_charge_base_amount {
            get {
                return this.document_level_charge_base_amountField;
            }
            set {
                this.document_level_charge_base_amountField = value;
            }
        }
        
        public percentage Document_level_charge_percentage {
            get {
                return this.document_level_charge_percentageField;
            }
            set {
                this.document_level_charge_percentageField = value;
            }
        }
        
        public code Document_level_charge_VAT_category_code {
            get {
                return this.document_level_charge_VAT_category_codeField;
            }
            set {
                this.document_level_charge_VAT_category_codeField = value;
            }
        }
        
        public percentage Document_level_charge_VAT_rate {
            get {
                return this.document_level_charge_VAT_rateField;
            }
            set {
                this.document_level_charge_VAT_rateField = value;
            }
        }
        
        public text Document_level_charge_reason {
            get {
                return this.document_level_charge_reasonField;
            }
            set {
                this.document_level_charge_reasonField = value;
            }
        }
        
        public code Document_level_charge_reason_code {
            get {
                return this.document_level_charge_reason_codeField;
            }
            set {
                this.document_level_charge_reason_codeField = value;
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
