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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class DEThirdPartyPayGatheringBill : DataEntityBase {
        
        private int billIDField;
        
        private string billNoField;
        
        private double chargeField;
        
        private System.DateTime billTimeField;
        
        private bool succeedTagField;
        
        private string msgField;
        
        private string iPSBillNoField;
        
        private int customerIDField;
        
        private string custSNField;
        
        private string custNameField;
        
        /// <remarks/>
        public int BillID {
            get {
                return this.billIDField;
            }
            set {
                this.billIDField = value;
            }
        }
        
        /// <remarks/>
        public string BillNo {
            get {
                return this.billNoField;
            }
            set {
                this.billNoField = value;
            }
        }
        
        /// <remarks/>
        public double Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BillTime {
            get {
                return this.billTimeField;
            }
            set {
                this.billTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool SucceedTag {
            get {
                return this.succeedTagField;
            }
            set {
                this.succeedTagField = value;
            }
        }
        
        /// <remarks/>
        public string Msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
        
        /// <remarks/>
        public string IPSBillNo {
            get {
                return this.iPSBillNoField;
            }
            set {
                this.iPSBillNoField = value;
            }
        }
        
        /// <remarks/>
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class DEVoitureFreeWind : DataEntityBase {
        
        private int freeIDField;
        
        private int rentCityIDField;
        
        private int returnCity1IDField;
        
        private int returnCity2IDField;
        
        private int returnCity3IDField;
        
        private int voitureIDField;
        
        private double limitMileageField;
        
        private double limitDaysField;
        
        private double changeField;
        
        private double rentDepositAuthorizeField;
        
        private double peccancyDepositAuthorizeField;
        
        private bool hasGPSField;
        
        private int preIDField;
        
        private System.DateTime addTimeField;
        
        private int addOperatorIDField;
        
        private System.DateTime modifyTimeField;
        
        private int modifyOperatorIDField;
        
        private string remarkField;
        
        private int statusIDField;
        
        private System.DateTime pioneerRentTimeField;
        
        private double limitMileage2Field;
        
        private double limitDays2Field;
        
        private double change2Field;
        
        private double rentDepositAuthorize2Field;
        
        private double peccancyDepositAuthorize2Field;
        
        private double limitMileage3Field;
        
        private double limitDays3Field;
        
        private double change3Field;
        
        private double rentDepositAuthorize3Field;
        
        private double peccancyDepositAuthorize3Field;
        
        private int returnCityTypeField;
        
        private string rentCityNameField;
        
        private string returnCity1NameField;
        
        private string returnCity2NameField;
        
        private string returnCity3NameField;
        
        private int modelIDField;
        
        private string modelNameField;
        
        private System.DateTime lastRentTimeField;
        
        /// <remarks/>
        public int FreeID {
            get {
                return this.freeIDField;
            }
            set {
                this.freeIDField = value;
            }
        }
        
        /// <remarks/>
        public int RentCityID {
            get {
                return this.rentCityIDField;
            }
            set {
                this.rentCityIDField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCity1ID {
            get {
                return this.returnCity1IDField;
            }
            set {
                this.returnCity1IDField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCity2ID {
            get {
                return this.returnCity2IDField;
            }
            set {
                this.returnCity2IDField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCity3ID {
            get {
                return this.returnCity3IDField;
            }
            set {
                this.returnCity3IDField = value;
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
        public double LimitMileage {
            get {
                return this.limitMileageField;
            }
            set {
                this.limitMileageField = value;
            }
        }
        
        /// <remarks/>
        public double LimitDays {
            get {
                return this.limitDaysField;
            }
            set {
                this.limitDaysField = value;
            }
        }
        
        /// <remarks/>
        public double Change {
            get {
                return this.changeField;
            }
            set {
                this.changeField = value;
            }
        }
        
        /// <remarks/>
        public double RentDepositAuthorize {
            get {
                return this.rentDepositAuthorizeField;
            }
            set {
                this.rentDepositAuthorizeField = value;
            }
        }
        
        /// <remarks/>
        public double PeccancyDepositAuthorize {
            get {
                return this.peccancyDepositAuthorizeField;
            }
            set {
                this.peccancyDepositAuthorizeField = value;
            }
        }
        
        /// <remarks/>
        public bool HasGPS {
            get {
                return this.hasGPSField;
            }
            set {
                this.hasGPSField = value;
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
        public System.DateTime AddTime {
            get {
                return this.addTimeField;
            }
            set {
                this.addTimeField = value;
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
        public System.DateTime ModifyTime {
            get {
                return this.modifyTimeField;
            }
            set {
                this.modifyTimeField = value;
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
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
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
        public System.DateTime PioneerRentTime {
            get {
                return this.pioneerRentTimeField;
            }
            set {
                this.pioneerRentTimeField = value;
            }
        }
        
        /// <remarks/>
        public double LimitMileage2 {
            get {
                return this.limitMileage2Field;
            }
            set {
                this.limitMileage2Field = value;
            }
        }
        
        /// <remarks/>
        public double LimitDays2 {
            get {
                return this.limitDays2Field;
            }
            set {
                this.limitDays2Field = value;
            }
        }
        
        /// <remarks/>
        public double Change2 {
            get {
                return this.change2Field;
            }
            set {
                this.change2Field = value;
            }
        }
        
        /// <remarks/>
        public double RentDepositAuthorize2 {
            get {
                return this.rentDepositAuthorize2Field;
            }
            set {
                this.rentDepositAuthorize2Field = value;
            }
        }
        
        /// <remarks/>
        public double PeccancyDepositAuthorize2 {
            get {
                return this.peccancyDepositAuthorize2Field;
            }
            set {
                this.peccancyDepositAuthorize2Field = value;
            }
        }
        
        /// <remarks/>
        public double LimitMileage3 {
            get {
                return this.limitMileage3Field;
            }
            set {
                this.limitMileage3Field = value;
            }
        }
        
        /// <remarks/>
        public double LimitDays3 {
            get {
                return this.limitDays3Field;
            }
            set {
                this.limitDays3Field = value;
            }
        }
        
        /// <remarks/>
        public double Change3 {
            get {
                return this.change3Field;
            }
            set {
                this.change3Field = value;
            }
        }
        
        /// <remarks/>
        public double RentDepositAuthorize3 {
            get {
                return this.rentDepositAuthorize3Field;
            }
            set {
                this.rentDepositAuthorize3Field = value;
            }
        }
        
        /// <remarks/>
        public double PeccancyDepositAuthorize3 {
            get {
                return this.peccancyDepositAuthorize3Field;
            }
            set {
                this.peccancyDepositAuthorize3Field = value;
            }
        }
        
        /// <remarks/>
        public int ReturnCityType {
            get {
                return this.returnCityTypeField;
            }
            set {
                this.returnCityTypeField = value;
            }
        }
        
        /// <remarks/>
        public string RentCityName {
            get {
                return this.rentCityNameField;
            }
            set {
                this.rentCityNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnCity1Name {
            get {
                return this.returnCity1NameField;
            }
            set {
                this.returnCity1NameField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnCity2Name {
            get {
                return this.returnCity2NameField;
            }
            set {
                this.returnCity2NameField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnCity3Name {
            get {
                return this.returnCity3NameField;
            }
            set {
                this.returnCity3NameField = value;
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
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastRentTime {
            get {
                return this.lastRentTimeField;
            }
            set {
                this.lastRentTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class CarModel : DataEntityBase {
        
        private int modelIDField;
        
        private string modelNameField;
        
        private string detailInfoField;
        
        private string imagePathField;
        
        private string selectImagePathField;
        
        private int seatingField;
        
        private double generalDayHireField;
        
        private double argentDayHireField;
        
        private double goldenDayHireField;
        
        private double diamondDayHireField;
        
        private double generalDayLimitField;
        
        private double argentDayLimitField;
        
        private double goldenDayLimitField;
        
        private double diamondDayLimitField;
        
        private double dayHireField;
        
        private double dayLimitField;
        
        private double exceedDistanceChargeField;
        
        private double overtimeChargeField;
        
        private double comprehensiveInsuranceField;
        
        private double deliveryCapacityField;
        
        private double oilVolumeField;
        
        private int brandIDField;
        
        private double protocolDayLimitField;
        
        private double protocolDayHireField;
        
        private double monthHireField;
        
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
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public string DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        /// <remarks/>
        public string ImagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }
        
        /// <remarks/>
        public string SelectImagePath {
            get {
                return this.selectImagePathField;
            }
            set {
                this.selectImagePathField = value;
            }
        }
        
        /// <remarks/>
        public int Seating {
            get {
                return this.seatingField;
            }
            set {
                this.seatingField = value;
            }
        }
        
        /// <remarks/>
        public double GeneralDayHire {
            get {
                return this.generalDayHireField;
            }
            set {
                this.generalDayHireField = value;
            }
        }
        
        /// <remarks/>
        public double ArgentDayHire {
            get {
                return this.argentDayHireField;
            }
            set {
                this.argentDayHireField = value;
            }
        }
        
        /// <remarks/>
        public double GoldenDayHire {
            get {
                return this.goldenDayHireField;
            }
            set {
                this.goldenDayHireField = value;
            }
        }
        
        /// <remarks/>
        public double DiamondDayHire {
            get {
                return this.diamondDayHireField;
            }
            set {
                this.diamondDayHireField = value;
            }
        }
        
        /// <remarks/>
        public double GeneralDayLimit {
            get {
                return this.generalDayLimitField;
            }
            set {
                this.generalDayLimitField = value;
            }
        }
        
        /// <remarks/>
        public double ArgentDayLimit {
            get {
                return this.argentDayLimitField;
            }
            set {
                this.argentDayLimitField = value;
            }
        }
        
        /// <remarks/>
        public double GoldenDayLimit {
            get {
                return this.goldenDayLimitField;
            }
            set {
                this.goldenDayLimitField = value;
            }
        }
        
        /// <remarks/>
        public double DiamondDayLimit {
            get {
                return this.diamondDayLimitField;
            }
            set {
                this.diamondDayLimitField = value;
            }
        }
        
        /// <remarks/>
        public double DayHire {
            get {
                return this.dayHireField;
            }
            set {
                this.dayHireField = value;
            }
        }
        
        /// <remarks/>
        public double DayLimit {
            get {
                return this.dayLimitField;
            }
            set {
                this.dayLimitField = value;
            }
        }
        
        /// <remarks/>
        public double ExceedDistanceCharge {
            get {
                return this.exceedDistanceChargeField;
            }
            set {
                this.exceedDistanceChargeField = value;
            }
        }
        
        /// <remarks/>
        public double OvertimeCharge {
            get {
                return this.overtimeChargeField;
            }
            set {
                this.overtimeChargeField = value;
            }
        }
        
        /// <remarks/>
        public double ComprehensiveInsurance {
            get {
                return this.comprehensiveInsuranceField;
            }
            set {
                this.comprehensiveInsuranceField = value;
            }
        }
        
        /// <remarks/>
        public double DeliveryCapacity {
            get {
                return this.deliveryCapacityField;
            }
            set {
                this.deliveryCapacityField = value;
            }
        }
        
        /// <remarks/>
        public double OilVolume {
            get {
                return this.oilVolumeField;
            }
            set {
                this.oilVolumeField = value;
            }
        }
        
        /// <remarks/>
        public int BrandID {
            get {
                return this.brandIDField;
            }
            set {
                this.brandIDField = value;
            }
        }
        
        /// <remarks/>
        public double ProtocolDayLimit {
            get {
                return this.protocolDayLimitField;
            }
            set {
                this.protocolDayLimitField = value;
            }
        }
        
        /// <remarks/>
        public double ProtocolDayHire {
            get {
                return this.protocolDayHireField;
            }
            set {
                this.protocolDayHireField = value;
            }
        }
        
        /// <remarks/>
        public double MonthHire {
            get {
                return this.monthHireField;
            }
            set {
                this.monthHireField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class Store : DataEntityBase {
        
        private int storeIDField;
        
        private string storeNameField;
        
        private string storeAddressField;
        
        private string telephoneField;
        
        private string openningTimeField;
        
        private int cityIDField;
        
        private City cityField;
        
        /// <remarks/>
        public int StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        /// <remarks/>
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        /// <remarks/>
        public string StoreAddress {
            get {
                return this.storeAddressField;
            }
            set {
                this.storeAddressField = value;
            }
        }
        
        /// <remarks/>
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        public string OpenningTime {
            get {
                return this.openningTimeField;
            }
            set {
                this.openningTimeField = value;
            }
        }
        
        /// <remarks/>
        public int CityID {
            get {
                return this.cityIDField;
            }
            set {
                this.cityIDField = value;
            }
        }
        
        /// <remarks/>
        public City City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class City : DataEntityBase {
        
        private int cityIDField;
        
        private string cityNameField;
        
        /// <remarks/>
        public int CityID {
            get {
                return this.cityIDField;
            }
            set {
                this.cityIDField = value;
            }
        }
        
        /// <remarks/>
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class Metadata : DataEntityBase {
        
        private int idField;
        
        private string nameField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class UserInfo : DataEntityBase {
        
        private int userIDField;
        
        private string employeeNameField;
        
        private string employeeSNField;
        
        private int departmentIDField;
        
        private string departmentNameField;
        
        private int storeIDField;
        
        private string storeNameField;
        
        private int roleIDField;
        
        private string roleNameField;
        
        private System.DateTime dutyTimeField;
        
        private string cityNameField;
        
        private int cityIDField;
        
        private int jobPostIDField;
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeName {
            get {
                return this.employeeNameField;
            }
            set {
                this.employeeNameField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeSN {
            get {
                return this.employeeSNField;
            }
            set {
                this.employeeSNField = value;
            }
        }
        
        /// <remarks/>
        public int DepartmentID {
            get {
                return this.departmentIDField;
            }
            set {
                this.departmentIDField = value;
            }
        }
        
        /// <remarks/>
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
        /// <remarks/>
        public int StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        /// <remarks/>
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        /// <remarks/>
        public int RoleID {
            get {
                return this.roleIDField;
            }
            set {
                this.roleIDField = value;
            }
        }
        
        /// <remarks/>
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DutyTime {
            get {
                return this.dutyTimeField;
            }
            set {
                this.dutyTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        /// <remarks/>
        public int CityID {
            get {
                return this.cityIDField;
            }
            set {
                this.cityIDField = value;
            }
        }
        
        /// <remarks/>
        public int JobPostID {
            get {
                return this.jobPostIDField;
            }
            set {
                this.jobPostIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public partial class CustomerRegister : DataEntityBase {
        
        private string custNameField;
        
        private int genderField;
        
        private string mobilePhoneNoField;
        
        private string eMailField;
        
        private int custPaperNameField;
        
        private string custPaperIDField;
        
        private string companyField;
        
        private string companyAddressField;
        
        private string companyPhoneField;
        
        private string positionField;
        
        private string mailAddressField;
        
        private string homeAddressField;
        
        private string homePhoneField;
        
        private string drivingLicenceIDField;
        
        private string passwordField;
        
        private int knowCompanyModeField;

        private System.DateTime licensingDateField;

        private System.DateTime birthDateField;
        
        private int cityIDField;
        
        private string postcodeField;
        
        private int getCardStoreIDField;
        
        private int commendPersonIDField;
        
        private int webRegisterSourceField;
        
        private string webRegisterSource2Field;
        
        private int majorCardBankIDField;
        
        private int aviationClubIDField;
        
        private int otherClubIDField;
        
        private int custTypeGetModeIDField;
        
        private int applyCustTypeIDField;
        
        private int developmentPersonIDField;
        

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
        public int Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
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
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        /// <remarks/>
        public int CustPaperName {
            get {
                return this.custPaperNameField;
            }
            set {
                this.custPaperNameField = value;
            }
        }
        
        /// <remarks/>
        public string CustPaperID {
            get {
                return this.custPaperIDField;
            }
            set {
                this.custPaperIDField = value;
            }
        }
        
        /// <remarks/>
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyPhone {
            get {
                return this.companyPhoneField;
            }
            set {
                this.companyPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public string MailAddress {
            get {
                return this.mailAddressField;
            }
            set {
                this.mailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string HomeAddress {
            get {
                return this.homeAddressField;
            }
            set {
                this.homeAddressField = value;
            }
        }
        
        /// <remarks/>
        public string HomePhone {
            get {
                return this.homePhoneField;
            }
            set {
                this.homePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string DrivingLicenceID {
            get {
                return this.drivingLicenceIDField;
            }
            set {
                this.drivingLicenceIDField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public int KnowCompanyMode {
            get {
                return this.knowCompanyModeField;
            }
            set {
                this.knowCompanyModeField = value;
            }
        }
        

        /// <remarks/>
        public System.DateTime LicensingDate {
            get {
                return this.licensingDateField;
            }
            set {
                this.licensingDateField = value;
            }
        }
        

        /// <remarks/>
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        /// <remarks/>
        public int CityID {
            get {
                return this.cityIDField;
            }
            set {
                this.cityIDField = value;
            }
        }
        
        /// <remarks/>
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        /// <remarks/>
        public int GetCardStoreID {
            get {
                return this.getCardStoreIDField;
            }
            set {
                this.getCardStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public int CommendPersonID {
            get {
                return this.commendPersonIDField;
            }
            set {
                this.commendPersonIDField = value;
            }
        }
        
        /// <remarks/>
        public int WebRegisterSource {
            get {
                return this.webRegisterSourceField;
            }
            set {
                this.webRegisterSourceField = value;
            }
        }
        
        /// <remarks/>
        public string WebRegisterSource2 {
            get {
                return this.webRegisterSource2Field;
            }
            set {
                this.webRegisterSource2Field = value;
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
        public int CustTypeGetModeID {
            get {
                return this.custTypeGetModeIDField;
            }
            set {
                this.custTypeGetModeIDField = value;
            }
        }
        
        /// <remarks/>
        public int ApplyCustTypeID {
            get {
                return this.applyCustTypeIDField;
            }
            set {
                this.applyCustTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public int DevelopmentPersonID {
            get {
                return this.developmentPersonIDField;
            }
            set {
                this.developmentPersonIDField = value;
            }
        }
    }
}
