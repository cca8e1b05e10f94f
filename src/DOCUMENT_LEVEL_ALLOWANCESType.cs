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
    public class DOCUMENT_LEVEL_ALLOWANCESType {
        
        private amount document_level_allowance_amountField;
        
        private amount document_level_allowance_base_amountField;
        
        private percentage document_level_allowance_percentageField;
        
        private code document_level_allowance_VAT_category_codeField;
        
        private percentage document_level_allowance_VAT_rateField;
        
        private text document_level_allowance_reasonField;
        
        private code document_level_allowance_reason_codeField;
        
        private string idField;
        
        private string srcField;
        
        public amount Document_level_allowance_amount {
            get {
                return this.document_level_allowance_amountField;
            }
            set {
                this.document_level_allowance_amountField = value;
            }
        }
        
        public amount Document_level_allowance_base_amount {
            get {
                return this.document_level_allowance_base_amountField;
            }
            set {
                this.document_level_allowance_base_amountField = value;
            }
        }
        
        public percentage Document_level_allowance_percentage {
            get {
                return this.document_level_allowance_percentageField;
            }
            set {
                this.document_level_allowance_percentageField = value;
            }
        }
        
        public code Document_level_allowance_VAT_category_code {
            get {
                return this.document_level_allowance_VAT_category_codeField;
            }
            set {
                this.document_level_allowance_VAT_category_codeField = value;
            }
        }
        
        public percentage Document_level_allowance_VAT_rate {
            get {
                return this.document_level_allowance_VAT_rateField;
            }
            set {
                this.document_level_allowance_VAT_rateField = value;
            }
        }
        
        public text Document_level_allowance_reason {
            get {
                return this.document_level_allowance_reasonField;
            }
            set {
                this.document_level_allowance_reasonField = value;
            }
        }
        
        public code Document_level_allowance_reason_code {
            get {
                return this.document_level_allowance_reason_codeField;
            }
            set {
                this.document_level_allowance_reason_codeField = value;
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
