namespace Utils.ERPService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.carhire.example/")]
    [System.SerializableAttribute()]
    public class DEAutoRentFlow_View : DataEntityBase {
        
        private int attachStoreIDField;
        
        private int flowIDField;
        
        private int custIDField;
        
        private int voitureIDField;
        
        private string rentBillNumField;
        
        private string custSNField;
        
        private string custNameField;
        
        private int custTypeField;
        
        private System.DateTime rentTimeField;
        
        private System.DateTime returnTimeField;
        
        private int rentStatusField;
        
        private string shopSignField;
        
        private string modelNameField;
        
        private int modelIDField;
        
        private int otherReturnStoreIDField;
        
        private int commissionIDField;
        
        private bool isAuditField;
        
        private int rentOperatorField;
        
        private int returnOperatorField;
        
        private string commissionNameField;
        
        private int intendingTimeField;
        
        private string attachStoreNameField;
        
        private string otherReturnStoreNameField;
        
        private string custTypeNameField;
        
        private string protocolCustomerSNField;
        
        private string protocolCustomerNameField;
        
        private int protocolCustomerIDField;
        
        private double realCountField;
        
        private int reletDayField;
        
        private string gPSNavigatorSNField;
        
        private int rentChargePayTypeIDField;
        
        private int productTypeIDField;
        
        private string rentOperatorNameField;
        
        private string returnOperatorNameField;
        
        private int rentTypeIDField;
        
        private int invoiceIDField;
        
        private bool invoiceIsAuditField;
        
        private double debtChargeField;
        
        private double accountPayChargeField;
        
        private double creditCardChargeField;
        
        private double creditCardCharge2Field;
        
        private int rentAdjustBillIDField;
        
        private string rentTimeAndCarModelField;
        
        /// <remarks/>
        public int AttachStoreID {
            get {
                return this.attachStoreIDField;
            }
            set {
                this.attachStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public int FlowID {
            get {
                return this.flowIDField;
            }
            set {
                this.flowIDField = value;
            }
        }
        
        /// <remarks/>
        public int CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        /// <remarks/>
        public int VoitureID {
            get {
                return this.voitureIDField;
            }
            set {
                this.voitureIDField = value;
            }
        }
        
        /// <remarks/>
        public string RentBillNum {
            get {
                return this.rentBillNumField;
            }
            set {
                this.rentBillNumField = value;
            }
        }
        
        /// <remarks/>
        public string CustSN {
            get {
                return this.custSNField;
            }
            set {
                this.custSNField = value;
            }
        }
        
        /// <remarks/>
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        /// <remarks/>
        public int CustType {
            get {
                return this.custTypeField;
            }
            set {
                this.custTypeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RentTime {
            get {
                return this.rentTimeField;
            }
            set {
                this.rentTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReturnTime {
            get {
                return this.returnTimeField;
            }
            set {
                this.returnTimeField = value;
            }
        }
        
        /// <remarks/>
        public int RentStatus {
            get {
                return this.rentStatusField;
            }
            set {
                this.rentStatusField = value;
            }
        }
        
        /// <remarks/>
        public string ShopSign {
            get {
                return this.shopSignField;
            }
            set {
                this.shopSignField = value;
            }
        }
        
        /// <remarks/>
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
        /// <remarks/>
        public int OtherReturnStoreID {
            get {
                return this.otherReturnStoreIDField;
            }
            set {
                this.otherReturnStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public int CommissionID {
            get {
                return this.commissionIDField;
            }
            set {
                this.commissionIDField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAudit {
            get {
                return this.isAuditField;
            }
            set {
                this.isAuditField = value;
            }
        }
        
        /// <remarks/>
        public int RentOperator {
            get {
                return this.rentOperatorField;
            }
            set {
                this.rentOperatorField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnOperator {
            get {
                return this.returnOperatorField;
            }
            set {
                this.returnOperatorField = value;
            }
        }
        
        /// <remarks/>
        public string CommissionName {
            get {
                return this.commissionNameField;
            }
            set {
                this.commissionNameField = value;
            }
        }
        
        /// <remarks/>
        public int IntendingTime {
            get {
                return this.intendingTimeField;
            }
            set {
                this.intendingTimeField = value;
            }
        }
        
        /// <remarks/>
        public string AttachStoreName {
            get {
                return this.attachStoreNameField;
            }
            set {
                this.attachStoreNameField = value;
            }
        }
        
        /// <remarks/>
        public string OtherReturnStoreName {
            get {
                return this.otherReturnStoreNameField;
            }
            set {
                this.otherReturnStoreNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustTypeName {
            get {
                return this.custTypeNameField;
            }
            set {
                this.custTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProtocolCustomerSN {
            get {
                return this.protocolCustomerSNField;
            }
            set {
                this.protocolCustomerSNField = value;
            }
        }
        
        /// <remarks/>
        public string ProtocolCustomerName {
            get {
                return this.protocolCustomerNameField;
            }
            set {
                this.protocolCustomerNameField = value;
            }
        }
        
        /// <remarks/>
        public int ProtocolCustomerID {
            get {
                return this.protocolCustomerIDField;
            }
            set {
                this.protocolCustomerIDField = value;
            }
        }
        
        /// <remarks/>
        public double RealCount {
            get {
                return this.realCountField;
            }
            set {
                this.realCountField = value;
            }
        }
        
        /// <remarks/>
        public int ReletDay {
            get {
                return this.reletDayField;
            }
            set {
                this.reletDayField = value;
            }
        }
        
        /// <remarks/>
        public string GPSNavigatorSN {
            get {
                return this.gPSNavigatorSNField;
            }
            set {
                this.gPSNavigatorSNField = value;
            }
        }
        
        /// <remarks/>
        public int RentChargePayTypeID {
            get {
                return this.rentChargePayTypeIDField;
            }
            set {
                this.rentChargePayTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public int ProductTypeID {
            get {
                return this.productTypeIDField;
            }
            set {
                this.productTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string RentOperatorName {
            get {
                return this.rentOperatorNameField;
            }
            set {
                this.rentOperatorNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnOperatorName {
            get {
                return this.returnOperatorNameField;
            }
            set {
                this.returnOperatorNameField = value;
            }
        }
        
        /// <remarks/>
        public int RentTypeID {
            get {
                return this.rentTypeIDField;
            }
            set {
                this.rentTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public int InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
            }
        }
        
        /// <remarks/>
        public bool InvoiceIsAudit {
            get {
                return this.invoiceIsAuditField;
            }
            set {
                this.invoiceIsAuditField = value;
            }
        }
        
        /// <remarks/>
        public double DebtCharge {
            get {
                return this.debtChargeField;
            }
            set {
                this.debtChargeField = value;
            }
        }
        
        /// <remarks/>
        public double AccountPayCharge {
            get {
                return this.accountPayChargeField;
            }
            set {
                this.accountPayChargeField = value;
            }
        }
        
        /// <remarks/>
        public double CreditCardCharge {
            get {
                return this.creditCardChargeField;
            }
            set {
                this.creditCardChargeField = value;
            }
        }
        
        /// <remarks/>
        public double CreditCardCharge2 {
            get {
                return this.creditCardCharge2Field;
            }
            set {
                this.creditCardCharge2Field = value;
            }
        }
        
        /// <remarks/>
        public int RentAdjustBillID {
            get {
                return this.rentAdjustBillIDField;
            }
            set {
                this.rentAdjustBillIDField = value;
            }
        }
        
        /// <remarks/>
        public string RentTimeAndCarModel {
            get {
                return this.rentTimeAndCarModelField;
            }
            set {
                this.rentTimeAndCarModelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.carhire.example/")]
    [System.SerializableAttribute()]
    public class DEDiscountCash : DataEntityBase {
        
        private int discountCashIDField;
        
        private string discountCashTextField;
        
        private int cooperateCompanyIDField;
        
        private System.DateTime beginDateField;
        
        private System.DateTime endDateField;
        
        private string cityTextField;
        
        private int statusIDField;
        
        private int addOperatorIDField;
        
        private System.DateTime addTimeField;
        
        private int modifyOperatorIDField;
        
        private System.DateTime modifyTimeField;
        
        private string memoField;
        
        private int auditOperatorIDField;
        
        private System.DateTime auditTimeField;
        
        private bool isAuditField;
        
        private int typeIDField;
        
        private string typeNameField;
        
        private string cooperateCompanyNameField;
        
        private string discountCashSMSTextField;
        
        private int majorCardBankIDField;
        
        private int aviationClubIDField;
        
        private int otherClubIDField;
        
        private int prePurviewField;
        
        private bool isDisplayWebSiteField;
        
        /// <remarks/>
        public int DiscountCashID {
            get {
                return this.discountCashIDField;
            }
            set {
                this.discountCashIDField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountCashText {
            get {
                return this.discountCashTextField;
            }
            set {
                this.discountCashTextField = value;
            }
        }
        
        /// <remarks/>
        public int CooperateCompanyID {
            get {
                return this.cooperateCompanyIDField;
            }
            set {
                this.cooperateCompanyIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public string CityText {
            get {
                return this.cityTextField;
            }
            set {
                this.cityTextField = value;
            }
        }
        
        /// <remarks/>
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        /// <remarks/>
        public int AddOperatorID {
            get {
                return this.addOperatorIDField;
            }
            set {
                this.addOperatorIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AddTime {
            get {
                return this.addTimeField;
            }
            set {
                this.addTimeField = value;
            }
        }
        
        /// <remarks/>
        public int ModifyOperatorID {
            get {
                return this.modifyOperatorIDField;
            }
            set {
                this.modifyOperatorIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ModifyTime {
            get {
                return this.modifyTimeField;
            }
            set {
                this.modifyTimeField = value;
            }
        }
        
        /// <remarks/>
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        /// <remarks/>
        public int AuditOperatorID {
            get {
                return this.auditOperatorIDField;
            }
            set {
                this.auditOperatorIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AuditTime {
            get {
                return this.auditTimeField;
            }
            set {
                this.auditTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAudit {
            get {
                return this.isAuditField;
            }
            set {
                this.isAuditField = value;
            }
        }
        
        /// <remarks/>
        public int TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        /// <remarks/>
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        /// <remarks/>
        public string CooperateCompanyName {
            get {
                return this.cooperateCompanyNameField;
            }
            set {
                this.cooperateCompanyNameField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountCashSMSText {
            get {
                return this.discountCashSMSTextField;
            }
            set {
                this.discountCashSMSTextField = value;
            }
        }
        
        /// <remarks/>
        public int MajorCardBankID {
            get {
                return this.majorCardBankIDField;
            }
            set {
                this.majorCardBankIDField = value;
            }
        }
        
        /// <remarks/>
        public int AviationClubID {
            get {
                return this.aviationClubIDField;
            }
            set {
                this.aviationClubIDField = value;
            }
        }
        
        /// <remarks/>
        public int OtherClubID {
            get {
                return this.otherClubIDField;
            }
            set {
                this.otherClubIDField = value;
            }
        }
        
        /// <remarks/>
        public int PrePurview {
            get {
                return this.prePurviewField;
            }
            set {
                this.prePurviewField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDisplayWebSite {
            get {
                return this.isDisplayWebSiteField;
            }
            set {
                this.isDisplayWebSiteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.carhire.example/")]
    [System.SerializableAttribute()]
    public class CustPay : DataEntityBase {
        
        private string custSNField;
        
        private int payCustTypeField;
        
        private double feeField;
        
        private int addOperatorField;
        
        private string payMemoField;
        
        private string remarkField;
        
        private string creditCardIDField;
        
        private string depositAuthorizeField;
        
        private double storePayChargeField;
        
        private double accountPayChargeField;
        
        /// <remarks/>
        public string CustSN {
            get {
                return this.custSNField;
            }
            set {
                this.custSNField = value;
            }
        }
        
        /// <remarks/>
        public int PayCustType {
            get {
                return this.payCustTypeField;
            }
            set {
                this.payCustTypeField = value;
            }
        }
        
        /// <remarks/>
        public double Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        /// <remarks/>
        public int AddOperator {
            get {
                return this.addOperatorField;
            }
            set {
                this.addOperatorField = value;
            }
        }
        
        /// <remarks/>
        public string PayMemo {
            get {
                return this.payMemoField;
            }
            set {
                this.payMemoField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string CreditCardID {
            get {
                return this.creditCardIDField;
            }
            set {
                this.creditCardIDField = value;
            }
        }
        
        /// <remarks/>
        public string DepositAuthorize {
            get {
                return this.depositAuthorizeField;
            }
            set {
                this.depositAuthorizeField = value;
            }
        }
        
        /// <remarks/>
        public double StorePayCharge {
            get {
                return this.storePayChargeField;
            }
            set {
                this.storePayChargeField = value;
            }
        }
        
        /// <remarks/>
        public double AccountPayCharge {
            get {
                return this.accountPayChargeField;
            }
            set {
                this.accountPayChargeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.carhire.example/")]
    [System.SerializableAttribute()]
    public class DEPrecontract_View : DataEntityBase {
        
        private string custNameField;
        
        private string custSNField;
        
        private string modelNameField;
        
        private int preIDField;
        
        private int attachStoreIDField;
        
        private int modelIDField;
        
        private int custIDField;
        
        private System.DateTime preBeginDateField;
        
        private int rentDayField;
        
        private int preStatusField;
        
        private string gPSNavigatorSNField;
        
        private int rentIDField;
        
        private string memoField;
        
        private int preModeField;
        
        private System.DateTime preDateField;
        
        private System.DateTime preFetchTimeField;
        
        private int voitureColorField;
        
        private string shopSignField;
        
        private string authorizeCreditCardIDField;
        
        private int preOperatorField;
        
        private int commissionIDField;
        
        private int otherPreStoreIDField;
        
        private int rentTypeField;
        
        private int protocolCustomerIDField;
        
        private int preFetchCityField;
        
        private int preAffirmStatusField;
        
        private int addOperatorIDField;
        
        private System.DateTime addOperatorTimeField;
        
        private int modifyOperatorIDField;
        
        private System.DateTime modifyOperatorTimeField;
        
        private int statusModifyOperatorIDField;
        
        private System.DateTime statusModifyOperatorTimeField;
        
        private string commissionNameField;
        
        private string attachStoreNameField;
        
        private string authorizeField;
        
        private double authorizeChargeField;
        
        private string discountCashMemoField;
        
        private double observeRateField;
        
        private int currentStoreIDField;
        
        private string currentStoreNameField;
        
        private string protocolCustomerNameField;
        
        private string protocolCustomerSNField;
        
        private int discountCashIDField;
        
        private string discountCashTextField;
        
        private string mobilePhoneNoField;
        
        private int freezeStatusField;
        
        private int rentChargePayTypeIDField;
        
        private int productTypeIDField;
        
        private string addOperatorNameField;
        
        private double useChargeField;
        
        private double pUseChargeField;
        
        private string rentTimeAndCarModelField;
        
        private string preOperatorNameField;
        
        /// <remarks/>
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustSN {
            get {
                return this.custSNField;
            }
            set {
                this.custSNField = value;
            }
        }
        
        /// <remarks/>
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public int PreID {
            get {
                return this.preIDField;
            }
            set {
                this.preIDField = value;
            }
        }
        
        /// <remarks/>
        public int AttachStoreID {
            get {
                return this.attachStoreIDField;
            }
            set {
                this.attachStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
        /// <remarks/>
        public int CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PreBeginDate {
            get {
                return this.preBeginDateField;
            }
            set {
                this.preBeginDateField = value;
            }
        }
        
        /// <remarks/>
        public int RentDay {
            get {
                return this.rentDayField;
            }
            set {
                this.rentDayField = value;
            }
        }
        
        /// <remarks/>
        public int PreStatus {
            get {
                return this.preStatusField;
            }
            set {
                this.preStatusField = value;
            }
        }
        
        /// <remarks/>
        public string GPSNavigatorSN {
            get {
                return this.gPSNavigatorSNField;
            }
            set {
                this.gPSNavigatorSNField = value;
            }
        }
        
        /// <remarks/>
        public int RentID {
            get {
                return this.rentIDField;
            }
            set {
                this.rentIDField = value;
            }
        }
        
        /// <remarks/>
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        /// <remarks/>
        public int PreMode {
            get {
                return this.preModeField;
            }
            set {
                this.preModeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PreDate {
            get {
                return this.preDateField;
            }
            set {
                this.preDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PreFetchTime {
            get {
                return this.preFetchTimeField;
            }
            set {
                this.preFetchTimeField = value;
            }
        }
        
        /// <remarks/>
        public int VoitureColor {
            get {
                return this.voitureColorField;
            }
            set {
                this.voitureColorField = value;
            }
        }
        
        /// <remarks/>
        public string ShopSign {
            get {
                return this.shopSignField;
            }
            set {
                this.shopSignField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizeCreditCardID {
            get {
                return this.authorizeCreditCardIDField;
            }
            set {
                this.authorizeCreditCardIDField = value;
            }
        }
        
        /// <remarks/>
        public int PreOperator {
            get {
                return this.preOperatorField;
            }
            set {
                this.preOperatorField = value;
            }
        }
        
        /// <remarks/>
        public int CommissionID {
            get {
                return this.commissionIDField;
            }
            set {
                this.commissionIDField = value;
            }
        }
        
        /// <remarks/>
        public int OtherPreStoreID {
            get {
                return this.otherPreStoreIDField;
            }
            set {
                this.otherPreStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public int RentType {
            get {
                return this.rentTypeField;
            }
            set {
                this.rentTypeField = value;
            }
        }
        
        /// <remarks/>
        public int ProtocolCustomerID {
            get {
                return this.protocolCustomerIDField;
            }
            set {
                this.protocolCustomerIDField = value;
            }
        }
        
        /// <remarks/>
        public int PreFetchCity {
            get {
                return this.preFetchCityField;
            }
            set {
                this.preFetchCityField = value;
            }
        }
        
        /// <remarks/>
        public int PreAffirmStatus {
            get {
                return this.preAffirmStatusField;
            }
            set {
                this.preAffirmStatusField = value;
            }
        }
        
        /// <remarks/>
        public int AddOperatorID {
            get {
                return this.addOperatorIDField;
            }
            set {
                this.addOperatorIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AddOperatorTime {
            get {
                return this.addOperatorTimeField;
            }
            set {
                this.addOperatorTimeField = value;
            }
        }
        
        /// <remarks/>
        public int ModifyOperatorID {
            get {
                return this.modifyOperatorIDField;
            }
            set {
                this.modifyOperatorIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ModifyOperatorTime {
            get {
                return this.modifyOperatorTimeField;
            }
            set {
                this.modifyOperatorTimeField = value;
            }
        }
        
        /// <remarks/>
        public int StatusModifyOperatorID {
            get {
                return this.statusModifyOperatorIDField;
            }
            set {
                this.statusModifyOperatorIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StatusModifyOperatorTime {
            get {
                return this.statusModifyOperatorTimeField;
            }
            set {
                this.statusModifyOperatorTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CommissionName {
            get {
                return this.commissionNameField;
            }
            set {
                this.commissionNameField = value;
            }
        }
        
        /// <remarks/>
        public string AttachStoreName {
            get {
                return this.attachStoreNameField;
            }
            set {
                this.attachStoreNameField = value;
            }
        }
        
        /// <remarks/>
        public string Authorize {
            get {
                return this.authorizeField;
            }
            set {
                this.authorizeField = value;
            }
        }
        
        /// <remarks/>
        public double AuthorizeCharge {
            get {
                return this.authorizeChargeField;
            }
            set {
                this.authorizeChargeField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountCashMemo {
            get {
                return this.discountCashMemoField;
            }
            set {
                this.discountCashMemoField = value;
            }
        }
        
        /// <remarks/>
        public double ObserveRate {
            get {
                return this.observeRateField;
            }
            set {
                this.observeRateField = value;
            }
        }
        
        /// <remarks/>
        public int CurrentStoreID {
            get {
                return this.currentStoreIDField;
            }
            set {
                this.currentStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentStoreName {
            get {
                return this.currentStoreNameField;
            }
            set {
                this.currentStoreNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProtocolCustomerName {
            get {
                return this.protocolCustomerNameField;
            }
            set {
                this.protocolCustomerNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProtocolCustomerSN {
            get {
                return this.protocolCustomerSNField;
            }
            set {
                this.protocolCustomerSNField = value;
            }
        }
        
        /// <remarks/>
        public int DiscountCashID {
            get {
                return this.discountCashIDField;
            }
            set {
                this.discountCashIDField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountCashText {
            get {
                return this.discountCashTextField;
            }
            set {
                this.discountCashTextField = value;
            }
        }
        
        /// <remarks/>
        public string MobilePhoneNo {
            get {
                return this.mobilePhoneNoField;
            }
            set {
                this.mobilePhoneNoField = value;
            }
        }
        
        /// <remarks/>
        public int FreezeStatus {
            get {
                return this.freezeStatusField;
            }
            set {
                this.freezeStatusField = value;
            }
        }
        
        /// <remarks/>
        public int RentChargePayTypeID {
            get {
                return this.rentChargePayTypeIDField;
            }
            set {
                this.rentChargePayTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public int ProductTypeID {
            get {
                return this.productTypeIDField;
            }
            set {
                this.productTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string AddOperatorName {
            get {
                return this.addOperatorNameField;
            }
            set {
                this.addOperatorNameField = value;
            }
        }
        
        /// <remarks/>
        public double UseCharge {
            get {
                return this.useChargeField;
            }
            set {
                this.useChargeField = value;
            }
        }
        
        /// <remarks/>
        public double PUseCharge {
            get {
                return this.pUseChargeField;
            }
            set {
                this.pUseChargeField = value;
            }
        }
        
        /// <remarks/>
        public string RentTimeAndCarModel {
            get {
                return this.rentTimeAndCarModelField;
            }
            set {
                this.rentTimeAndCarModelField = value;
            }
        }
        
        /// <remarks/>
        public string PreOperatorName {
            get {
                return this.preOperatorNameField;
            }
            set {
                this.preOperatorNameField = value;
            }
        }
    }
}
