using System.Xml.Serialization;

namespace ERechnungCII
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
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100")]
    [XmlRootAttribute("CrossIndustryInvoice", Namespace="urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100", IsNullable=false)]
    public class CrossIndustryInvoiceType {
        
        private ExchangedDocumentContextType exchangedDocumentContextField;
        
        private ExchangedDocumentType exchangedDocumentField;
        
        private SupplyChainTradeTransactionType supplyChainTradeTransactionField;
        
        public ExchangedDocumentContextType ExchangedDocumentContext {
            get {
                return this.exchangedDocumentContextField;
            }
            set {
                this.exchangedDocumentContextField = value;
            }
        }
        
        public ExchangedDocumentType ExchangedDocument {
            get {
                return this.exchangedDocumentField;
            }
            set {
                this.exchangedDocumentField = value;
            }
        }
        
        public SupplyChainTradeTransactionType SupplyChainTradeTransaction {
            get {
                return this.supplyChainTradeTransactionField;
            }
            set {
                this.supplyChainTradeTransactionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class ExchangedDocumentContextType {
        
        private DocumentContextParameterType businessProcessSpecifiedDocumentContextParameterField;
        
        private DocumentContextParameterType guidelineSpecifiedDocumentContextParameterField;
        
        public DocumentContextParameterType BusinessProcessSpecifiedDocumentContextParameter {
            get {
                return this.businessProcessSpecifiedDocumentContextParameterField;
            }
            set {
                this.businessProcessSpecifiedDocumentContextParameterField = value;
            }
        }
        
        public DocumentContextParameterType GuidelineSpecifiedDocumentContextParameter {
            get {
                return this.guidelineSpecifiedDocumentContextParameterField;
            }
            set {
                this.guidelineSpecifiedDocumentContextParameterField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class DocumentContextParameterType {
        
        private IDType iDField;
        
        public IDType ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class ExchangedDocumentType {
        
        private IDType iDField;
        
        private DocumentCodeType typeCodeField;
        
        private DateTimeType issueDateTimeField;
        
        private NoteType[] includedNoteField;
        
        public IDType ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public DocumentCodeType TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        public DateTimeType IssueDateTime {
            get {
                return this.issueDateTimeField;
            }
            set {
                this.issueDateTimeField = value;
            }
        }
        
        [XmlElementAttribute("IncludedNote")]
        public NoteType[] IncludedNote {
            get {
                return this.includedNoteField;
            }
            set {
                this.includedNoteField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class NoteType {
        
        private TextType contentField;
        
        private CodeType subjectCodeField;
        
        public TextType Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        public CodeType SubjectCode {
            get {
                return this.subjectCodeField;
            }
            set {
                this.subjectCodeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SupplyChainTradeTransactionType {
        
        private SupplyChainTradeLineItemType[] includedSupplyChainTradeLineItemField;
        
        private HeaderTradeAgreementType applicableHeaderTradeAgreementField;
        
        private HeaderTradeDeliveryType applicableHeaderTradeDeliveryField;
        
        private HeaderTradeSettlementType applicableHeaderTradeSettlementField;
        
        [XmlElementAttribute("IncludedSupplyChainTradeLineItem")]
        public SupplyChainTradeLineItemType[] IncludedSupplyChainTradeLineItem {
            get {
                return this.includedSupplyChainTradeLineItemField;
            }
            set {
                this.includedSupplyChainTradeLineItemField = value;
            }
        }
        
        public HeaderTradeAgreementType ApplicableHeaderTradeAgreement {
            get {
                return this.applicableHeaderTradeAgreementField;
            }
            set {
                this.applicableHeaderTradeAgreementField = value;
            }
        }
        
        public HeaderTradeDeliveryType ApplicableHeaderTradeDelivery {
            get {
                return this.applicableHeaderTradeDeliveryField;
            }
            set {
                this.applicableHeaderTradeDeliveryField = value;
            }
        }
        
        public HeaderTradeSettlementType ApplicableHeaderTradeSettlement {
            get {
                return this.applicableHeaderTradeSettlementField;
            }
            set {
                this.applicableHeaderTradeSettlementField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SupplyChainTradeLineItemType {
        
        private DocumentLineDocumentType associatedDocumentLineDocumentField;
        
        private TradeProductType specifiedTradeProductField;
        
        private LineTradeAgreementType specifiedLineTradeAgreementField;
        
        private LineTradeDeliveryType specifiedLineTradeDeliveryField;
        
        private LineTradeSettlementType specifiedLineTradeSettlementField;
        
        public DocumentLineDocumentType AssociatedDocumentLineDocument {
            get {
                return this.associatedDocumentLineDocumentField;
            }
            set {
                this.associatedDocumentLineDocumentField = value;
            }
        }
        
        public TradeProductType SpecifiedTradeProduct {
            get {
                return this.specifiedTradeProductField;
            }
            set {
                this.specifiedTradeProductField = value;
            }
        }
        
        public LineTradeAgreementType SpecifiedLineTradeAgreement {
            get {
                return this.specifiedLineTradeAgreementField;
            }
            set {
                this.specifiedLineTradeAgreementField = value;
            }
        }
        
        public LineTradeDeliveryType SpecifiedLineTradeDelivery {
            get {
                return this.specifiedLineTradeDeliveryField;
            }
            set {
                this.specifiedLineTradeDeliveryField = value;
            }
        }
        
        public LineTradeSettlementType SpecifiedLineTradeSettlement {
            get {
                return this.specifiedLineTradeSettlementField;
            }
            set {
                this.specifiedLineTradeSettlementField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class DocumentLineDocumentType {
        
        private IDType lineIDField;
        
        public IDType LineID {
            get {
                return this.lineIDField;
            }
            set {
                this.lineIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeProductType {
        
        private IDType sellerAssignedIDField;
        
        private IDType buyerAssignedIDField;
        
        private TextType nameField;
        
        private TextType descriptionField;
        
        public IDType SellerAssignedID {
            get {
                return this.sellerAssignedIDField;
            }
            set {
                this.sellerAssignedIDField = value;
            }
        }
        
        public IDType BuyerAssignedID {
            get {
                return this.buyerAssignedIDField;
            }
            set {
                this.buyerAssignedIDField = value;
            }
        }
        
        public TextType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class LineTradeAgreementType {
        
        private ReferencedDocumentType buyerOrderReferencedDocumentField;
        
        private TradePriceType grossPriceProductTradePriceField;
        
        private TradePriceType netPriceProductTradePriceField;
        
        public ReferencedDocumentType BuyerOrderReferencedDocument {
            get {
                return this.buyerOrderReferencedDocumentField;
            }
            set {
                this.buyerOrderReferencedDocumentField = value;
            }
        }
        
        public TradePriceType GrossPriceProductTradePrice {
            get {
                return this.grossPriceProductTradePriceField;
            }
            set {
                this.grossPriceProductTradePriceField = value;
            }
        }
        
        public TradePriceType NetPriceProductTradePrice {
            get {
                return this.netPriceProductTradePriceField;
            }
            set {
                this.netPriceProductTradePriceField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradePriceType {
        
        private AmountType chargeAmountField;
        
        private QuantityType basisQuantityField;
        
        private TradeAllowanceChargeType[] appliedTradeAllowanceChargeField;
        
        public AmountType ChargeAmount {
            get {
                return this.chargeAmountField;
            }
            set {
                this.chargeAmountField = value;
            }
        }
        
        public QuantityType BasisQuantity {
            get {
                return this.basisQuantityField;
            }
            set {
                this.basisQuantityField = value;
            }
        }
        
        [XmlElementAttribute("AppliedTradeAllowanceCharge")]
        public TradeAllowanceChargeType[] AppliedTradeAllowanceCharge {
            get {
                return this.appliedTradeAllowanceChargeField;
            }
            set {
                this.appliedTradeAllowanceChargeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeAllowanceChargeType {
        
        private IndicatorType chargeIndicatorField;
        
        private PercentType calculationPercentField;
        
        private AmountType basisAmountField;
        
        private AmountType actualAmountField;
        
        private TextType reasonField;
        
        private TradeTaxType categoryTradeTaxField;
        
        public IndicatorType ChargeIndicator {
            get {
                return this.chargeIndicatorField;
            }
            set {
                this.chargeIndicatorField = value;
            }
        }
        
        public PercentType CalculationPercent {
            get {
                return this.calculationPercentField;
            }
            set {
                this.calculationPercentField = value;
            }
        }
        
        public AmountType BasisAmount {
            get {
                return this.basisAmountField;
            }
            set {
                this.basisAmountField = value;
            }
        }
        
        public AmountType ActualAmount {
            get {
                return this.actualAmountField;
            }
            set {
                this.actualAmountField = value;
            }
        }
        
        public TextType Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public TradeTaxType CategoryTradeTax {
            get {
                return this.categoryTradeTaxField;
            }
            set {
                this.categoryTradeTaxField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class ReferencedDocumentType {
        
        private IDType issuerAssignedIDField;
        
        private IDType lineIDField;
        
        private DocumentCodeType typeCodeField;
        
        private TextType nameField;
        
        private BinaryObjectType attachmentBinaryObjectField;
        
        private ReferenceCodeType referenceTypeCodeField;
        
        private FormattedDateTimeType formattedIssueDateTimeField;
        
        public IDType IssuerAssignedID {
            get {
                return this.issuerAssignedIDField;
            }
            set {
                this.issuerAssignedIDField = value;
            }
        }
        
        public IDType LineID {
            get {
                return this.lineIDField;
            }
            set {
                this.lineIDField = value;
            }
        }
        
        public DocumentCodeType TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        public TextType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public BinaryObjectType AttachmentBinaryObject {
            get {
                return this.attachmentBinaryObjectField;
            }
            set {
                this.attachmentBinaryObjectField = value;
            }
        }
        
        public ReferenceCodeType ReferenceTypeCode {
            get {
                return this.referenceTypeCodeField;
            }
            set {
                this.referenceTypeCodeField = value;
            }
        }
        
        public FormattedDateTimeType FormattedIssueDateTime {
            get {
                return this.formattedIssueDateTimeField;
            }
            set {
                this.formattedIssueDateTimeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class LineTradeDeliveryType {
        
        private QuantityType billedQuantityField;
        
        public QuantityType BilledQuantity {
            get {
                return this.billedQuantityField;
            }
            set {
                this.billedQuantityField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class LineTradeSettlementType {
        
        private TradeTaxType[] applicableTradeTaxField;
        
        private TradeAllowanceChargeType[] specifiedTradeAllowanceChargeField;
        
        private TradeSettlementLineMonetarySummationType specifiedTradeSettlementLineMonetarySummationField;
        
        private ReferencedDocumentType[] additionalReferencedDocumentField;
        
        [XmlElementAttribute("ApplicableTradeTax")]
        public TradeTaxType[] ApplicableTradeTax {
            get {
                return this.applicableTradeTaxField;
            }
            set {
                this.applicableTradeTaxField = value;
            }
        }
        
        [XmlElementAttribute("SpecifiedTradeAllowanceCharge")]
        public TradeAllowanceChargeType[] SpecifiedTradeAllowanceCharge {
            get {
                return this.specifiedTradeAllowanceChargeField;
            }
            set {
                this.specifiedTradeAllowanceChargeField = value;
            }
        }
        
        public TradeSettlementLineMonetarySummationType SpecifiedTradeSettlementLineMonetarySummation {
            get {
                return this.specifiedTradeSettlementLineMonetarySummationField;
            }
            set {
                this.specifiedTradeSettlementLineMonetarySummationField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalReferencedDocument")]
        public ReferencedDocumentType[] AdditionalReferencedDocument {
            get {
                return this.additionalReferencedDocumentField;
            }
            set {
                this.additionalReferencedDocumentField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeTaxType {
        
        private AmountType calculatedAmountField;
        
        private TaxTypeCodeType typeCodeField;
        
        private TextType exemptionReasonField;
        
        private AmountType basisAmountField;
        
        private TaxCategoryCodeType categoryCodeField;
        
        private PercentType rateApplicablePercentField;
        
        public AmountType CalculatedAmount {
            get {
                return this.calculatedAmountField;
            }
            set {
                this.calculatedAmountField = value;
            }
        }
        
        public TaxTypeCodeType TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        public TextType ExemptionReason {
            get {
                return this.exemptionReasonField;
            }
            set {
                this.exemptionReasonField = value;
            }
        }
        
        public AmountType BasisAmount {
            get {
                return this.basisAmountField;
            }
            set {
                this.basisAmountField = value;
            }
        }
        
        public TaxCategoryCodeType CategoryCode {
            get {
                return this.categoryCodeField;
            }
            set {
                this.categoryCodeField = value;
            }
        }
        
        public PercentType RateApplicablePercent {
            get {
                return this.rateApplicablePercentField;
            }
            set {
                this.rateApplicablePercentField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeSettlementLineMonetarySummationType {
        
        private AmountType lineTotalAmountField;
        
        public AmountType LineTotalAmount {
            get {
                return this.lineTotalAmountField;
            }
            set {
                this.lineTotalAmountField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class HeaderTradeAgreementType {
        
        private TextType buyerReferenceField;
        
        private TradePartyType sellerTradePartyField;
        
        private TradePartyType buyerTradePartyField;
        
        private ReferencedDocumentType sellerOrderReferencedDocumentField;
        
        private ReferencedDocumentType buyerOrderReferencedDocumentField;
        
        private ReferencedDocumentType contractReferencedDocumentField;
        
        private ReferencedDocumentType[] additionalReferencedDocumentField;
        
        private ProcuringProjectType specifiedProcuringProjectField;
        
        public TextType BuyerReference {
            get {
                return this.buyerReferenceField;
            }
            set {
                this.buyerReferenceField = value;
            }
        }
        
        public TradePartyType SellerTradeParty {
            get {
                return this.sellerTradePartyField;
            }
            set {
                this.sellerTradePartyField = value;
            }
        }
        
        public TradePartyType BuyerTradeParty {
            get {
                return this.buyerTradePartyField;
            }
            set {
                this.buyerTradePartyField = value;
            }
        }
        
        public ReferencedDocumentType SellerOrderReferencedDocument {
            get {
                return this.sellerOrderReferencedDocumentField;
            }
            set {
                this.sellerOrderReferencedDocumentField = value;
            }
        }
        
        public ReferencedDocumentType BuyerOrderReferencedDocument {
            get {
                return this.buyerOrderReferencedDocumentField;
            }
            set {
                this.buyerOrderReferencedDocumentField = value;
            }
        }
        
        public ReferencedDocumentType ContractReferencedDocument {
            get {
                return this.contractReferencedDocumentField;
            }
            set {
                this.contractReferencedDocumentField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalReferencedDocument")]
        public ReferencedDocumentType[] AdditionalReferencedDocument {
            get {
                return this.additionalReferencedDocumentField;
            }
            set {
                this.additionalReferencedDocumentField = value;
            }
        }
        
        public ProcuringProjectType SpecifiedProcuringProject {
            get {
                return this.specifiedProcuringProjectField;
            }
            set {
                this.specifiedProcuringProjectField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradePartyType {
        
        private IDType[] iDField;
        
        private TextType nameField;
        
        private TextType descriptionField;
        
        private LegalOrganizationType specifiedLegalOrganizationField;
        
        private TradeContactType[] definedTradeContactField;
        
        private TradeAddressType postalTradeAddressField;
        
        private UniversalCommunicationType uRIUniversalCommunicationField;
        
        private TaxRegistrationType[] specifiedTaxRegistrationField;
        
        [XmlElementAttribute("ID")]
        public IDType[] ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public TextType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public LegalOrganizationType SpecifiedLegalOrganization {
            get {
                return this.specifiedLegalOrganizationField;
            }
            set {
                this.specifiedLegalOrganizationField = value;
            }
        }
        
        [XmlElementAttribute("DefinedTradeContact")]
        public TradeContactType[] DefinedTradeContact {
            get {
                return this.definedTradeContactField;
            }
            set {
                this.definedTradeContactField = value;
            }
        }
        
        public TradeAddressType PostalTradeAddress {
            get {
                return this.postalTradeAddressField;
            }
            set {
                this.postalTradeAddressField = value;
            }
        }
        
        public UniversalCommunicationType URIUniversalCommunication {
            get {
                return this.uRIUniversalCommunicationField;
            }
            set {
                this.uRIUniversalCommunicationField = value;
            }
        }
        
        [XmlElementAttribute("SpecifiedTaxRegistration")]
        public TaxRegistrationType[] SpecifiedTaxRegistration {
            get {
                return this.specifiedTaxRegistrationField;
            }
            set {
                this.specifiedTaxRegistrationField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class LegalOrganizationType {
        
        private IDType iDField;
        
        public IDType ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeContactType {
        
        private TextType personNameField;
        
        private UniversalCommunicationType telephoneUniversalCommunicationField;
        
        private UniversalCommunicationType emailURIUniversalCommunicationField;
        
        public TextType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        public UniversalCommunicationType TelephoneUniversalCommunication {
            get {
                return this.telephoneUniversalCommunicationField;
            }
            set {
                this.telephoneUniversalCommunicationField = value;
            }
        }
        
        public UniversalCommunicationType EmailURIUniversalCommunication {
            get {
                return this.emailURIUniversalCommunicationField;
            }
            set {
                this.emailURIUniversalCommunicationField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class UniversalCommunicationType {
        
        private IDType uRIIDField;
        
        private TextType completeNumberField;
        
        public IDType URIID {
            get {
                return this.uRIIDField;
            }
            set {
                this.uRIIDField = value;
            }
        }
        
        public TextType CompleteNumber {
            get {
                return this.completeNumberField;
            }
            set {
                this.completeNumberField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeAddressType {
        
        private CodeType postcodeCodeField;
        
        private TextType lineOneField;
        
        private TextType cityNameField;
        
        private CountryIDType countryIDField;
        
        public CodeType PostcodeCode {
            get {
                return this.postcodeCodeField;
            }
            set {
                this.postcodeCodeField = value;
            }
        }
        
        public TextType LineOne {
            get {
                return this.lineOneField;
            }
            set {
                this.lineOneField = value;
            }
        }
        
        public TextType CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        public CountryIDType CountryID {
            get {
                return this.countryIDField;
            }
            set {
                this.countryIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TaxRegistrationType {
        
        private IDType iDField;
        
        public IDType ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class ProcuringProjectType {
        
        private IDType iDField;
        
        private TextType nameField;
        
        public IDType ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public TextType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class HeaderTradeDeliveryType {
        
        private TradePartyType shipToTradePartyField;
        
        private SupplyChainEventType actualDeliverySupplyChainEventField;
        
        private ReferencedDocumentType despatchAdviceReferencedDocumentField;
        
        private ReferencedDocumentType receivingAdviceReferencedDocumentField;
        
        public TradePartyType ShipToTradeParty {
            get {
                return this.shipToTradePartyField;
            }
            set {
                this.shipToTradePartyField = value;
            }
        }
        
        public SupplyChainEventType ActualDeliverySupplyChainEvent {
            get {
                return this.actualDeliverySupplyChainEventField;
            }
            set {
                this.actualDeliverySupplyChainEventField = value;
            }
        }
        
        public ReferencedDocumentType DespatchAdviceReferencedDocument {
            get {
                return this.despatchAdviceReferencedDocumentField;
            }
            set {
                this.despatchAdviceReferencedDocumentField = value;
            }
        }
        
        public ReferencedDocumentType ReceivingAdviceReferencedDocument {
            get {
                return this.receivingAdviceReferencedDocumentField;
            }
            set {
                this.receivingAdviceReferencedDocumentField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SupplyChainEventType {
        
        private DateTimeType occurrenceDateTimeField;
        
        public DateTimeType OccurrenceDateTime {
            get {
                return this.occurrenceDateTimeField;
            }
            set {
                this.occurrenceDateTimeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class HeaderTradeSettlementType {
        
        private IDType creditorReferenceIDField;
        
        private CurrencyCodeType invoiceCurrencyCodeField;
        
        private TradeSettlementPaymentMeansType[] specifiedTradeSettlementPaymentMeansField;
        
        private TradeTaxType[] applicableTradeTaxField;
        
        private SpecifiedPeriodType billingSpecifiedPeriodField;
        
        private TradeAllowanceChargeType[] specifiedTradeAllowanceChargeField;
        
        private TradePaymentTermsType[] specifiedTradePaymentTermsField;
        
        private TradeSettlementHeaderMonetarySummationType specifiedTradeSettlementHeaderMonetarySummationField;
        
        private ReferencedDocumentType[] invoiceReferencedDocumentField;
        
        public IDType CreditorReferenceID {
            get {
                return this.creditorReferenceIDField;
            }
            set {
                this.creditorReferenceIDField = value;
            }
        }
        
        public CurrencyCodeType InvoiceCurrencyCode {
            get {
                return this.invoiceCurrencyCodeField;
            }
            set {
                this.invoiceCurrencyCodeField = value;
            }
        }
        
        [XmlElementAttribute("SpecifiedTradeSettlementPaymentMeans")]
        public TradeSettlementPaymentMeansType[] SpecifiedTradeSettlementPaymentMeans {
            get {
                return this.specifiedTradeSettlementPaymentMeansField;
            }
            set {
                this.specifiedTradeSettlementPaymentMeansField = value;
            }
        }
        
        [XmlElementAttribute("ApplicableTradeTax")]
        public TradeTaxType[] ApplicableTradeTax {
            get {
                return this.applicableTradeTaxField;
            }
            set {
                this.applicableTradeTaxField = value;
            }
        }
        
        public SpecifiedPeriodType BillingSpecifiedPeriod {
            get {
                return this.billingSpecifiedPeriodField;
            }
            set {
                this.billingSpecifiedPeriodField = value;
            }
        }
        
        [XmlElementAttribute("SpecifiedTradeAllowanceCharge")]
        public TradeAllowanceChargeType[] SpecifiedTradeAllowanceCharge {
            get {
                return this.specifiedTradeAllowanceChargeField;
            }
            set {
                this.specifiedTradeAllowanceChargeField = value;
            }
        }
        
        [XmlElementAttribute("SpecifiedTradePaymentTerms")]
        public TradePaymentTermsType[] SpecifiedTradePaymentTerms {
            get {
                return this.specifiedTradePaymentTermsField;
            }
            set {
                this.specifiedTradePaymentTermsField = value;
            }
        }
        
        public TradeSettlementHeaderMonetarySummationType SpecifiedTradeSettlementHeaderMonetarySummation {
            get {
                return this.specifiedTradeSettlementHeaderMonetarySummationField;
            }
            set {
                this.specifiedTradeSettlementHeaderMonetarySummationField = value;
            }
        }
        
        [XmlElementAttribute("InvoiceReferencedDocument")]
        public ReferencedDocumentType[] InvoiceReferencedDocument {
            get {
                return this.invoiceReferencedDocumentField;
            }
            set {
                this.invoiceReferencedDocumentField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeSettlementPaymentMeansType {
        
        private PaymentMeansCodeType typeCodeField;
        
        private DebtorFinancialAccountType payerPartyDebtorFinancialAccountField;
        
        private CreditorFinancialAccountType payeePartyCreditorFinancialAccountField;
        
        private CreditorFinancialInstitutionType payeeSpecifiedCreditorFinancialInstitutionField;
        
        public PaymentMeansCodeType TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        public DebtorFinancialAccountType PayerPartyDebtorFinancialAccount {
            get {
                return this.payerPartyDebtorFinancialAccountField;
            }
            set {
                this.payerPartyDebtorFinancialAccountField = value;
            }
        }
        
        public CreditorFinancialAccountType PayeePartyCreditorFinancialAccount {
            get {
                return this.payeePartyCreditorFinancialAccountField;
            }
            set {
                this.payeePartyCreditorFinancialAccountField = value;
            }
        }
        
        public CreditorFinancialInstitutionType PayeeSpecifiedCreditorFinancialInstitution {
            get {
                return this.payeeSpecifiedCreditorFinancialInstitutionField;
            }
            set {
                this.payeeSpecifiedCreditorFinancialInstitutionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class DebtorFinancialAccountType {
        
        private IDType iBANIDField;
        
        public IDType IBANID {
            get {
                return this.iBANIDField;
            }
            set {
                this.iBANIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class CreditorFinancialAccountType {
        
        private IDType iBANIDField;
        
        private TextType accountNameField;
        
        public IDType IBANID {
            get {
                return this.iBANIDField;
            }
            set {
                this.iBANIDField = value;
            }
        }
        
        public TextType AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class CreditorFinancialInstitutionType {
        
        private IDType bICIDField;
        
        public IDType BICID {
            get {
                return this.bICIDField;
            }
            set {
                this.bICIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SpecifiedPeriodType {
        
        private DateTimeType startDateTimeField;
        
        private DateTimeType endDateTimeField;
        
        public DateTimeType StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        public DateTimeType EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradePaymentTermsType {
        
        private TextType descriptionField;
        
        private DateTimeType dueDateDateTimeField;
        
        private IDType directDebitMandateIDField;
        
        public TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public DateTimeType DueDateDateTime {
            get {
                return this.dueDateDateTimeField;
            }
            set {
                this.dueDateDateTimeField = value;
            }
        }
        
        public IDType DirectDebitMandateID {
            get {
                return this.directDebitMandateIDField;
            }
            set {
                this.directDebitMandateIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class TradeSettlementHeaderMonetarySummationType {
        
        private AmountType lineTotalAmountField;
        
        private AmountType chargeTotalAmountField;
        
        private AmountType allowanceTotalAmountField;
        
        private AmountType taxBasisTotalAmountField;
        
        private AmountType[] taxTotalAmountField;
        
        private AmountType grandTotalAmountField;
        
        private AmountType duePayableAmountField;
        
        public AmountType LineTotalAmount {
            get {
                return this.lineTotalAmountField;
            }
            set {
                this.lineTotalAmountField = value;
            }
        }
        
        public AmountType ChargeTotalAmount {
            get {
                return this.chargeTotalAmountField;
            }
            set {
                this.chargeTotalAmountField = value;
            }
        }
        
        public AmountType AllowanceTotalAmount {
            get {
                return this.allowanceTotalAmountField;
            }
            set {
                this.allowanceTotalAmountField = value;
            }
        }
        
        public AmountType TaxBasisTotalAmount {
            get {
                return this.taxBasisTotalAmountField;
            }
            set {
                this.taxBasisTotalAmountField = value;
            }
        }
        
        [XmlElementAttribute("TaxTotalAmount")]
        public AmountType[] TaxTotalAmount {
            get {
                return this.taxTotalAmountField;
            }
            set {
                this.taxTotalAmountField = value;
            }
        }
        
        public AmountType GrandTotalAmount {
            get {
                return this.grandTotalAmountField;
            }
            set {
                this.grandTotalAmountField = value;
            }
        }
        
        public AmountType DuePayableAmount {
            get {
                return this.duePayableAmountField;
            }
            set {
                this.duePayableAmountField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class AmountType {
        
        private string currencyIDField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute(DataType="token")]
        public string currencyID {
            get {
                return this.currencyIDField;
            }
            set {
                this.currencyIDField = value;
            }
        }
        
        [XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class BinaryObjectType {
        
        private string mimeCodeField;
        
        private string filenameField;
        
        private byte[] valueField;
        
        [XmlAttributeAttribute(DataType="token")]
        public string mimeCode {
            get {
                return this.mimeCodeField;
            }
            set {
                this.mimeCodeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        [XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class CodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class DateTimeType {
        
        private DateTimeTypeDateTimeString itemField;
        
        [XmlElementAttribute("DateTimeString")]
        public DateTimeTypeDateTimeString Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class DateTimeTypeDateTimeString {
        
        private string formatField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class IDType {
        
        private string schemeIDField;
        
        private string valueField;
        
        [XmlAttributeAttribute(DataType="token")]
        public string schemeID {
            get {
                return this.schemeIDField;
            }
            set {
                this.schemeIDField = value;
            }
        }
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class IndicatorType {
        
        private bool itemField;
        
        [XmlElementAttribute("Indicator")]
        public bool Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class PercentType {
        
        private decimal valueField;
        
        [XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class QuantityType {
        
        private string unitCodeField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute(DataType="token")]
        public string unitCode {
            get {
                return this.unitCodeField;
            }
            set {
                this.unitCodeField = value;
            }
        }
        
        [XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100")]
    public class TextType {
        
        private string valueField;
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class CountryIDType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class CurrencyCodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class DocumentCodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class FormattedDateTimeType {
        
        private FormattedDateTimeTypeDateTimeString dateTimeStringField;
        
        public FormattedDateTimeTypeDateTimeString DateTimeString {
            get {
                return this.dateTimeStringField;
            }
            set {
                this.dateTimeStringField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class FormattedDateTimeTypeDateTimeString {
        
        private string formatField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class PaymentMeansCodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class ReferenceCodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class TaxCategoryCodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:QualifiedDataType:100")]
    public class TaxTypeCodeType {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
