namespace PromoStandards.InvoiceService.Contract.v1 {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", ConfigurationName="PromoStandards.InvoiceService.Contract.v1.InvoiceService")]
    public interface InvoiceService {
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PromoStandards.InvoiceService.Contract.v1.getInvoicesResponse1 getInvoices(PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum lineItemType {
        
        /// <remarks/>
        Goods,
        
        /// <remarks/>
        Services,
        
        /// <remarks/>
        Setup,
        
        /// <remarks/>
        Freight,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum lineItemTaxType {
        
        /// <remarks/>
        Goods,
        
        /// <remarks/>
        Services,
        
        /// <remarks/>
        Freight,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum invoiceType {
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        CreditMemo,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum CurrencyCodeType {
        
        /// <remarks/>
        USD,
        
        /// <remarks/>
        CAD,
        
        /// <remarks/>
        EUR,
        
        /// <remarks/>
        GBP,
        
        /// <remarks/>
        MXN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public partial class GetInvoicesRequest {
        
        private string wsVersionField;
        
        private string idField;
        
        private string passwordField;
        
        private int queryTypeField;
        
        private string referenceNumberField;
        
        private System.DateTime invoiceRequestedDateField;
        
        private bool invoiceRequestedDateFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", DataType="token", Order=0)]
        public string wsVersion {
            get {
                return this.wsVersionField;
            }
            set {
                this.wsVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", DataType="token", Order=1)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", DataType="token", Order=2)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=3)]
        public int queryType {
            get {
                return this.queryTypeField;
            }
            set {
                this.queryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=4)]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=5)]
        public System.DateTime invoiceRequestedDate {
            get {
                return this.invoiceRequestedDateField;
            }
            set {
                this.invoiceRequestedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invoiceRequestedDateSpecified {
            get {
                return this.invoiceRequestedDateFieldSpecified;
            }
            set {
                this.invoiceRequestedDateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class InvoiceLineItem {
        
        private int invoiceLineItemIdField;
        
        private decimal invoiceLineItemNumberField;
        
        private bool invoiceLineItemNumberFieldSpecified;
        
        private decimal purchaseOrderLineItemNumberField;
        
        private bool purchaseOrderLineItemNumberFieldSpecified;
        
        private lineItemType lineItemTypeField;
        
        private decimal orderedQuantityField;
        
        private bool orderedQuantityFieldSpecified;
        
        private decimal invoiceQuantityField;
        
        private decimal backOrderedQuantityField;
        
        private bool backOrderedQuantityFieldSpecified;
        
        private string quantityUOMField;
        
        private string lineItemDescriptionField;
        
        private decimal unitPriceField;
        
        private decimal extendedPriceField;
        
        private bool lineItemTaxField;
        
        private lineItemTaxType lineItemTaxTypeField;
        
        private bool lineItemTaxTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int invoiceLineItemId {
            get {
                return this.invoiceLineItemIdField;
            }
            set {
                this.invoiceLineItemIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal invoiceLineItemNumber {
            get {
                return this.invoiceLineItemNumberField;
            }
            set {
                this.invoiceLineItemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invoiceLineItemNumberSpecified {
            get {
                return this.invoiceLineItemNumberFieldSpecified;
            }
            set {
                this.invoiceLineItemNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal purchaseOrderLineItemNumber {
            get {
                return this.purchaseOrderLineItemNumberField;
            }
            set {
                this.purchaseOrderLineItemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchaseOrderLineItemNumberSpecified {
            get {
                return this.purchaseOrderLineItemNumberFieldSpecified;
            }
            set {
                this.purchaseOrderLineItemNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public lineItemType lineItemType {
            get {
                return this.lineItemTypeField;
            }
            set {
                this.lineItemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal orderedQuantity {
            get {
                return this.orderedQuantityField;
            }
            set {
                this.orderedQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderedQuantitySpecified {
            get {
                return this.orderedQuantityFieldSpecified;
            }
            set {
                this.orderedQuantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal invoiceQuantity {
            get {
                return this.invoiceQuantityField;
            }
            set {
                this.invoiceQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal backOrderedQuantity {
            get {
                return this.backOrderedQuantityField;
            }
            set {
                this.backOrderedQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool backOrderedQuantitySpecified {
            get {
                return this.backOrderedQuantityFieldSpecified;
            }
            set {
                this.backOrderedQuantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string quantityUOM {
            get {
                return this.quantityUOMField;
            }
            set {
                this.quantityUOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string lineItemDescription {
            get {
                return this.lineItemDescriptionField;
            }
            set {
                this.lineItemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal extendedPrice {
            get {
                return this.extendedPriceField;
            }
            set {
                this.extendedPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool lineItemTax {
            get {
                return this.lineItemTaxField;
            }
            set {
                this.lineItemTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public lineItemTaxType lineItemTaxType {
            get {
                return this.lineItemTaxTypeField;
            }
            set {
                this.lineItemTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lineItemTaxTypeSpecified {
            get {
                return this.lineItemTaxTypeFieldSpecified;
            }
            set {
                this.lineItemTaxTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public partial class Invoice {
        
        private string invoiceNumberField;
        
        private invoiceType invoiceTypeField;
        
        private System.DateTime invoiceDateField;
        
        private string purchaseOrderNumberField;
        
        private InvoiceBillTo billToField;
        
        private InvoiceSoldTo soldToField;
        
        private string termsField;
        
        private CurrencyCodeType currencyField;
        
        private bool currencyFieldSpecified;
        
        private string fobField;
        
        private decimal salesAmountField;

        private decimal totalAmountField;

        private decimal shippingAndHandlingAmountField;
        
        private decimal advancePaymentAmountField;
        
        private decimal invoiceAmountField;
        
        private InvoiceLineItem[] invoiceLineItemsArrayField;
        
        private string[] salesOrderNumberArrayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", DataType="token", Order=0)]
        public string invoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=1)]
        public invoiceType invoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=2)]
        public System.DateTime invoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=3)]
        public string purchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InvoiceBillTo BillTo {
            get {
                return this.billToField;
            }
            set {
                this.billToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public InvoiceSoldTo SoldTo {
            get {
                return this.soldToField;
            }
            set {
                this.soldToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=6)]
        public string terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=7)]
        public CurrencyCodeType currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", DataType="token", Order=8)]
        public string fob {
            get {
                return this.fobField;
            }
            set {
                this.fobField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=9)]
        public decimal salesAmount {
            get {
                return this.salesAmountField;
            }
            set {
                this.salesAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=10)]
        public decimal totalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=11)]
        public decimal shippingAndHandlingAmount {
            get {
                return this.shippingAndHandlingAmountField;
            }
            set {
                this.shippingAndHandlingAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=12)]
        public decimal advancePaymentAmount {
            get {
                return this.advancePaymentAmountField;
            }
            set {
                this.advancePaymentAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=13)]
        public decimal invoiceAmount {
            get {
                return this.invoiceAmountField;
            }
            set {
                this.invoiceAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("InvoiceLineItem", Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", IsNullable=false)]
        public InvoiceLineItem[] InvoiceLineItemsArray {
            get {
                return this.invoiceLineItemsArrayField;
            }
            set {
                this.invoiceLineItemsArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("salesOrderNumber", Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", IsNullable=false)]
        public string[] SalesOrderNumberArray {
            get {
                return this.salesOrderNumberArrayField;
            }
            set {
                this.salesOrderNumberArrayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public partial class InvoiceBillTo {
        
        private AccountInfo accountInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=0)]
        public AccountInfo AccountInfo {
            get {
                return this.accountInfoField;
            }
            set {
                this.accountInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class AccountInfo {
        
        private string accountNameField;
        
        private string accountNumberField;
        
        private string[] addressLinesArrayField;
        
        private string cityField;
        
        private string stateField;
        
        private string postalCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressLinesArray", Order=2)]
        public string[] AddressLinesArray {
            get {
                return this.addressLinesArrayField;
            }
            set {
                this.addressLinesArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public partial class InvoiceSoldTo {
        
        private AccountInfo accountInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=0)]
        public AccountInfo AccountInfo {
            get {
                return this.accountInfoField;
            }
            set {
                this.accountInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public partial class GetInvoicesResponse {
        
        private Invoice[] invoiceArrayField;
        
        private ErrorMessage errorMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Invoice", IsNullable=false)]
        public Invoice[] InvoiceArray {
            get {
                return this.invoiceArrayField;
            }
            set {
                this.invoiceArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order=1)]
        public ErrorMessage ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class ErrorMessage {
        
        private int codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getInvoicesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", Order=0)]
        public PromoStandards.InvoiceService.Contract.v1.GetInvoicesRequest GetInvoicesRequest;
        
        public getInvoicesRequest1() {
        }
        
        public getInvoicesRequest1(PromoStandards.InvoiceService.Contract.v1.GetInvoicesRequest GetInvoicesRequest) {
            this.GetInvoicesRequest = GetInvoicesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getInvoicesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", Order=0)]
        public PromoStandards.InvoiceService.Contract.v1.GetInvoicesResponse GetInvoicesResponse;
        
        public getInvoicesResponse1() {
        }
        
        public getInvoicesResponse1(PromoStandards.InvoiceService.Contract.v1.GetInvoicesResponse GetInvoicesResponse) {
            this.GetInvoicesResponse = GetInvoicesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class InvoiceServiceClient : System.ServiceModel.ClientBase<PromoStandards.InvoiceService.Contract.v1.InvoiceService>, PromoStandards.InvoiceService.Contract.v1.InvoiceService {
        
        public InvoiceServiceClient() {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PromoStandards.InvoiceService.Contract.v1.getInvoicesResponse1 PromoStandards.InvoiceService.Contract.v1.InvoiceService.getInvoices(PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1 request) {
            return base.Channel.getInvoices(request);
        }
        
        public PromoStandards.InvoiceService.Contract.v1.GetInvoicesResponse getInvoices(PromoStandards.InvoiceService.Contract.v1.GetInvoicesRequest GetInvoicesRequest) {
            PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1 inValue = new PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1();
            inValue.GetInvoicesRequest = GetInvoicesRequest;
            PromoStandards.InvoiceService.Contract.v1.getInvoicesResponse1 retVal = ((PromoStandards.InvoiceService.Contract.v1.InvoiceService)(this)).getInvoices(inValue);
            return retVal.GetInvoicesResponse;
        }
    }
}
