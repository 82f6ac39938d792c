namespace Utils.ERPService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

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
