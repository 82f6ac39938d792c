namespace Utils.ClientService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.vehiclehire.example/")]
    public class PCustomerSelect {
        
        private int protocolCustomerIDField;
        
        private string protocolCustomerSNField;
        
        private string companyNameField;
        
        private string companyShortNameField;
        
        private int companyPropertyField;
        
        private string companyPropertyNameField;
        
        private string protocolSNField;
        
        private int rentingLimitField;
        
        private int balanceModeField;
        
        private string balanceModeNameField;
        
        private int paymentModeField;
        
        private string paymentModeNameField;
        
        private string telField;
        
        private string faxField;
        
        private string linkmanField;
        
        private System.DateTime periodOfValidityField;
        
        private int statusField;
        
        private string statusNameField;
        
        private int typeIDField;
        
        private string typeNameField;
        
        private double creditStatusChargeField;
        
        private int rentChargePayTypeIDField;
        
        private string rentChargePayTypeNameField;
        
        private int peccancyChargePayTypeIDField;
        
        private string peccancyChargePayTypeNameField;
        
        private int slipChargePayTypeIDField;
        
        private string slipChargePayTypeNameField;
        
        private int rentCarCountField;
        
        private double selfDriveDiscountField;
        
        private double airportTransferDiscountField;
        
        private double chauffeurDirveDiscountField;

        public int ProtocolCustomerID {
            get {
                return this.protocolCustomerIDField;
            }
            set {
                this.protocolCustomerIDField = value;
            }
        }
        
        public string ProtocolCustomerSN {
            get {
                return this.protocolCustomerSNField;
            }
            set {
                this.protocolCustomerSNField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string CompanyShortName {
            get {
                return this.companyShortNameField;
            }
            set {
                this.companyShortNameField = value;
            }
        }
        
        public int CompanyProperty {
            get {
                return this.companyPropertyField;
            }
            set {
                this.companyPropertyField = value;
            }
        }
        
        public string CompanyPropertyName {
            get {
                return this.companyPropertyNameField;
            }
            set {
                this.companyPropertyNameField = value;
            }
        }
        
        public string ProtocolSN {
            get {
                return this.protocolSNField;
            }
            set {
                this.protocolSNField = value;
            }
        }
        
        public int RentingLimit {
            get {
                return this.rentingLimitField;
            }
            set {
                this.rentingLimitField = value;
            }
        }
        
        public int BalanceMode {
            get {
                return this.balanceModeField;
            }
            set {
                this.balanceModeField = value;
            }
        }
        
        public string BalanceModeName {
            get {
                return this.balanceModeNameField;
            }
            set {
                this.balanceModeNameField = value;
            }
        }
        
        public int PaymentMode {
            get {
                return this.paymentModeField;
            }
            set {
                this.paymentModeField = value;
            }
        }
        
        public string PaymentModeName {
            get {
                return this.paymentModeNameField;
            }
            set {
                this.paymentModeNameField = value;
            }
        }
        
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string Linkman {
            get {
                return this.linkmanField;
            }
            set {
                this.linkmanField = value;
            }
        }
        
        public System.DateTime PeriodOfValidity {
            get {
                return this.periodOfValidityField;
            }
            set {
                this.periodOfValidityField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string StatusName {
            get {
                return this.statusNameField;
            }
            set {
                this.statusNameField = value;
            }
        }
        
        public int TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        public double CreditStatusCharge {
            get {
                return this.creditStatusChargeField;
            }
            set {
                this.creditStatusChargeField = value;
            }
        }
        
        public int RentChargePayTypeID {
            get {
                return this.rentChargePayTypeIDField;
            }
            set {
                this.rentChargePayTypeIDField = value;
            }
        }
        
        public string RentChargePayTypeName {
            get {
                return this.rentChargePayTypeNameField;
            }
            set {
                this.rentChargePayTypeNameField = value;
            }
        }
        
        public int PeccancyChargePayTypeID {
            get {
                return this.peccancyChargePayTypeIDField;
            }
            set {
                this.peccancyChargePayTypeIDField = value;
            }
        }
        
        public string PeccancyChargePayTypeName {
            get {
                return this.peccancyChargePayTypeNameField;
            }
            set {
                this.peccancyChargePayTypeNameField = value;
            }
        }
        
        public int SlipChargePayTypeID {
            get {
                return this.slipChargePayTypeIDField;
            }
            set {
                this.slipChargePayTypeIDField = value;
            }
        }
        
        public string SlipChargePayTypeName {
            get {
                return this.slipChargePayTypeNameField;
            }
            set {
                this.slipChargePayTypeNameField = value;
            }
        }
        
        public int RentCarCount {
            get {
                return this.rentCarCountField;
            }
            set {
                this.rentCarCountField = value;
            }
        }
        
        public double SelfDriveDiscount {
            get {
                return this.selfDriveDiscountField;
            }
            set {
                this.selfDriveDiscountField = value;
            }
        }
        
        public double AirportTransferDiscount {
            get {
                return this.airportTransferDiscountField;
            }
            set {
                this.airportTransferDiscountField = value;
            }
        }
        
        public double ChauffeurDirveDiscount {
            get {
                return this.chauffeurDirveDiscountField;
            }
            set {
                this.chauffeurDirveDiscountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.vehiclehire.example/")]
    public class CustomerSelect {
        
        private int custIDField;
        
        private string custSNField;
        
        private string custNameField;
        
        private bool genderField;
        
        private string custPaperIDField;
        
        private string drivingLicenceNoField;
        
        private string mobilePhoneNoField;
        
        private double chargeField;
        
        private double notInChargeField;
        
        private double useChargeField;
        
        private double pointField;
        
        private int statusField;
        
        private string statusNameField;
        
        private int custTypeField;
        
        private string custTypeNameField;
        
        private int safetyDriveParameterField;
        
        private int keepWordParameterField;
        
        private double peccancyPointField;
        
        private double slipChargeField;
        
        private int attachStoreIDField;
        
        private string attachStoreNameField;
        
        private double observeRateField;

        public int CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        public string CustSN {
            get {
                return this.custSNField;
            }
            set {
                this.custSNField = value;
            }
        }
        
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        public bool Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        public string CustPaperID {
            get {
                return this.custPaperIDField;
            }
            set {
                this.custPaperIDField = value;
            }
        }
        
        public string DrivingLicenceNo {
            get {
                return this.drivingLicenceNoField;
            }
            set {
                this.drivingLicenceNoField = value;
            }
        }
        
        public string MobilePhoneNo {
            get {
                return this.mobilePhoneNoField;
            }
            set {
                this.mobilePhoneNoField = value;
            }
        }
        
        public double Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
        
        public double NotInCharge {
            get {
                return this.notInChargeField;
            }
            set {
                this.notInChargeField = value;
            }
        }
        
        public double UseCharge {
            get {
                return this.useChargeField;
            }
            set {
                this.useChargeField = value;
            }
        }
        
        public double Point {
            get {
                return this.pointField;
            }
            set {
                this.pointField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string StatusName {
            get {
                return this.statusNameField;
            }
            set {
                this.statusNameField = value;
            }
        }
        
        public int CustType {
            get {
                return this.custTypeField;
            }
            set {
                this.custTypeField = value;
            }
        }
        
        public string CustTypeName {
            get {
                return this.custTypeNameField;
            }
            set {
                this.custTypeNameField = value;
            }
        }
        
        public int SafetyDriveParameter {
            get {
                return this.safetyDriveParameterField;
            }
            set {
                this.safetyDriveParameterField = value;
            }
        }
        
        public int KeepWordParameter {
            get {
                return this.keepWordParameterField;
            }
            set {
                this.keepWordParameterField = value;
            }
        }
        
        public double PeccancyPoint {
            get {
                return this.peccancyPointField;
            }
            set {
                this.peccancyPointField = value;
            }
        }
        
        public double SlipCharge {
            get {
                return this.slipChargeField;
            }
            set {
                this.slipChargeField = value;
            }
        }
        
        public int AttachStoreID {
            get {
                return this.attachStoreIDField;
            }
            set {
                this.attachStoreIDField = value;
            }
        }
        
        public string AttachStoreName {
            get {
                return this.attachStoreNameField;
            }
            set {
                this.attachStoreNameField = value;
            }
        }
        
        public double ObserveRate {
            get {
                return this.observeRateField;
            }
            set {
                this.observeRateField = value;
            }
        }
    }
}
namespace Utils.ClientService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.vehiclehire.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEEmployeeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoiture))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DECarModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DECustomer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoitureCalendarForbidRunReg_v2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoitureCalendarColor_v2))]
    public abstract class MarshalByRefObject {
    }
}
