namespace Utils.ClientService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class DECustomer : DataEntityBase {
        
        private int custIDField;
        
        private string custSNField;
        
        private string custNameField;
        
        private bool genderField;
        
        private string custPhotoField;
        
        private int custPaperNameField;
        
        private string custPaperIDField;
        
        private string custPaperPhotoField;
        
        private string drivingLicenceIDField;
        
        private string mobilePhoneNoField;
        
        private string eMailField;
        
        private string companyAddressField;
        
        private string homeAddressField;
        
        private string mailAddressField;
        
        private double discountField;
        
        private double pointField;
        
        private double accountSumField;
        
        private int attachStoreIDField;
        
        private int creatorField;
        
        private int modifierField;
        
        private System.DateTime modifyDateField;
        
        private int assessorField;
        
        private System.DateTime firstRentDateField;
        
        private int custTypeField;
        
        private int statusField;
        
        private string positionField;
        
        private string companyField;
        
        private string judgeOfCustField;
        
        private string memoField;
        
        private System.DateTime creatDateField;
        
        private System.DateTime enrollmentDateField;
        
        private int commissionIDField;
        
        private int custTypeSourceField;
        
        private int creditCardTypeField;
        
        private System.DateTime custTypeVaildDayField;
        
        private int permanentAddressField;
        
        private int companyPropertyField;
        
        private int companyScaleField;
        
        private System.DateTime lastModiTypeDayField;
        
        private int lastModiTypeOpField;
        
        private int custTypeReasonField;
        
        private int firstCheckTypeOpField;
        
        private System.DateTime applyDayField;
        
        private int enrollmentWayField;
        
        private double peccancyPointField;
        
        private double slipPointField;
        
        private int knowCompanyModeField;
        
        private int validPointField;
        
        private int setCustTypeSourceField;
        
        private System.DateTime birthdayField;
        
        private string homePhoneField;
        
        private string postCodeField;
        
        private int developmentPersonIDField;
        
        private int commendPersonIDField;
        
        private System.DateTime firstDrivingLicenceDateField;
        
        private string companyPhoneField;
        
        private int liveCountryIDField;
        
        private int liveProvinceIDField;
        
        private int liveCityIDField;
        
        private string mailPostcodeField;
        
        private int mailCountryIDField;
        
        private int mailProvinceIDField;
        
        private int mailCityIDField;
        
        private string mailStreetField;
        
        private int majorCardBankIDField;
        
        private int aviationClubIDField;
        
        private int otherClubIDField;
        
        private int cardReciprocalIDField;
        
        private int custTypeGetModeIDField;
        
        private int getCardStoreIDField;
        
        private bool allowSMSField;
        
        private int webRegisterSourceField;
        
        private string nationField;
        
        private string policeField;
        
        private System.DateTime activityFromField;
        
        private System.DateTime activityToField;
        
        private string customerPhotoField;
        
        private bool isUseCardReaderField;
        
        private string webRegisterSource2Field;
        
        private int safetyDriveParameterField;
        
        private int keepWordParameterField;
        
        private bool isGreenRibandField;
        
        private int distributorIDField;
        
        private int campaignIDField;
        
        private bool isEmailValidationField;
        
        private string invoiceHeadField;
        
        private int refundmentPropertyField;
        
        private bool isAllowMailField;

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
        
        public string CustPhoto {
            get {
                return this.custPhotoField;
            }
            set {
                this.custPhotoField = value;
            }
        }
        
        public int CustPaperName {
            get {
                return this.custPaperNameField;
            }
            set {
                this.custPaperNameField = value;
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
        
        public string CustPaperPhoto {
            get {
                return this.custPaperPhotoField;
            }
            set {
                this.custPaperPhotoField = value;
            }
        }
        
        public string DrivingLicenceID {
            get {
                return this.drivingLicenceIDField;
            }
            set {
                this.drivingLicenceIDField = value;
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
        
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
            }
        }
        
        public string HomeAddress {
            get {
                return this.homeAddressField;
            }
            set {
                this.homeAddressField = value;
            }
        }
        
        public string MailAddress {
            get {
                return this.mailAddressField;
            }
            set {
                this.mailAddressField = value;
            }
        }
        
        public double Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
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
        
        public double AccountSum {
            get {
                return this.accountSumField;
            }
            set {
                this.accountSumField = value;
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
        
        public int Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        public int Modifier {
            get {
                return this.modifierField;
            }
            set {
                this.modifierField = value;
            }
        }
        
        public System.DateTime ModifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                this.modifyDateField = value;
            }
        }
        
        public int Assessor {
            get {
                return this.assessorField;
            }
            set {
                this.assessorField = value;
            }
        }
        
        public System.DateTime FirstRentDate {
            get {
                return this.firstRentDateField;
            }
            set {
                this.firstRentDateField = value;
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
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string JudgeOfCust {
            get {
                return this.judgeOfCustField;
            }
            set {
                this.judgeOfCustField = value;
            }
        }
        
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public System.DateTime CreatDate {
            get {
                return this.creatDateField;
            }
            set {
                this.creatDateField = value;
            }
        }
        
        public System.DateTime EnrollmentDate {
            get {
                return this.enrollmentDateField;
            }
            set {
                this.enrollmentDateField = value;
            }
        }
        
        public int CommissionID {
            get {
                return this.commissionIDField;
            }
            set {
                this.commissionIDField = value;
            }
        }
        
        public int CustTypeSource {
            get {
                return this.custTypeSourceField;
            }
            set {
                this.custTypeSourceField = value;
            }
        }
        
        public int CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
            }
        }
        
        public System.DateTime CustTypeVaildDay {
            get {
                return this.custTypeVaildDayField;
            }
            set {
                this.custTypeVaildDayField = value;
            }
        }
        
        public int PermanentAddress {
            get {
                return this.permanentAddressField;
            }
            set {
                this.permanentAddressField = value;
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
        
        public int CompanyScale {
            get {
                return this.companyScaleField;
            }
            set {
                this.companyScaleField = value;
            }
        }
        
        public System.DateTime LastModiTypeDay {
            get {
                return this.lastModiTypeDayField;
            }
            set {
                this.lastModiTypeDayField = value;
            }
        }
        
        public int LastModiTypeOp {
            get {
                return this.lastModiTypeOpField;
            }
            set {
                this.lastModiTypeOpField = value;
            }
        }
        
        public int CustTypeReason {
            get {
                return this.custTypeReasonField;
            }
            set {
                this.custTypeReasonField = value;
            }
        }
        
        public int FirstCheckTypeOp {
            get {
                return this.firstCheckTypeOpField;
            }
            set {
                this.firstCheckTypeOpField = value;
            }
        }
        
        public System.DateTime ApplyDay {
            get {
                return this.applyDayField;
            }
            set {
                this.applyDayField = value;
            }
        }
        
        public int EnrollmentWay {
            get {
                return this.enrollmentWayField;
            }
            set {
                this.enrollmentWayField = value;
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
        
        public double SlipPoint {
            get {
                return this.slipPointField;
            }
            set {
                this.slipPointField = value;
            }
        }
        
        public int KnowCompanyMode {
            get {
                return this.knowCompanyModeField;
            }
            set {
                this.knowCompanyModeField = value;
            }
        }
        
        public int ValidPoint {
            get {
                return this.validPointField;
            }
            set {
                this.validPointField = value;
            }
        }
        
        public int SetCustTypeSource {
            get {
                return this.setCustTypeSourceField;
            }
            set {
                this.setCustTypeSourceField = value;
            }
        }
        
        public System.DateTime Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public string HomePhone {
            get {
                return this.homePhoneField;
            }
            set {
                this.homePhoneField = value;
            }
        }
        
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        public int DevelopmentPersonID {
            get {
                return this.developmentPersonIDField;
            }
            set {
                this.developmentPersonIDField = value;
            }
        }
        
        public int CommendPersonID {
            get {
                return this.commendPersonIDField;
            }
            set {
                this.commendPersonIDField = value;
            }
        }
        
        public System.DateTime FirstDrivingLicenceDate {
            get {
                return this.firstDrivingLicenceDateField;
            }
            set {
                this.firstDrivingLicenceDateField = value;
            }
        }
        
        public string CompanyPhone {
            get {
                return this.companyPhoneField;
            }
            set {
                this.companyPhoneField = value;
            }
        }
        
        public int LiveCountryID {
            get {
                return this.liveCountryIDField;
            }
            set {
                this.liveCountryIDField = value;
            }
        }
        
        public int LiveProvinceID {
            get {
                return this.liveProvinceIDField;
            }
            set {
                this.liveProvinceIDField = value;
            }
        }
        
        public int LiveCityID {
            get {
                return this.liveCityIDField;
            }
            set {
                this.liveCityIDField = value;
            }
        }
        
        public string MailPostcode {
            get {
                return this.mailPostcodeField;
            }
            set {
                this.mailPostcodeField = value;
            }
        }
        
        public int MailCountryID {
            get {
                return this.mailCountryIDField;
            }
            set {
                this.mailCountryIDField = value;
            }
        }
        
        public int MailProvinceID {
            get {
                return this.mailProvinceIDField;
            }
            set {
                this.mailProvinceIDField = value;
            }
        }
        
        public int MailCityID {
            get {
                return this.mailCityIDField;
            }
            set {
                this.mailCityIDField = value;
            }
        }
        
        public string MailStreet {
            get {
                return this.mailStreetField;
            }
            set {
                this.mailStreetField = value;
            }
        }
        
        public int MajorCardBankID {
            get {
                return this.majorCardBankIDField;
            }
            set {
                this.majorCardBankIDField = value;
            }
        }
        
        public int AviationClubID {
            get {
                return this.aviationClubIDField;
            }
            set {
                this.aviationClubIDField = value;
            }
        }
        
        public int OtherClubID {
            get {
                return this.otherClubIDField;
            }
            set {
                this.otherClubIDField = value;
            }
        }
        
        public int CardReciprocalID {
            get {
                return this.cardReciprocalIDField;
            }
            set {
                this.cardReciprocalIDField = value;
            }
        }
        
        public int CustTypeGetModeID {
            get {
                return this.custTypeGetModeIDField;
            }
            set {
                this.custTypeGetModeIDField = value;
            }
        }
        
        public int GetCardStoreID {
            get {
                return this.getCardStoreIDField;
            }
            set {
                this.getCardStoreIDField = value;
            }
        }
        
        public bool AllowSMS {
            get {
                return this.allowSMSField;
            }
            set {
                this.allowSMSField = value;
            }
        }
        
        public int WebRegisterSource {
            get {
                return this.webRegisterSourceField;
            }
            set {
                this.webRegisterSourceField = value;
            }
        }

        public string Nation
        {
            get
            {
                return this.nationField;
            }
            set
            {
                this.nationField = value;
            }
        }

        public string Police
        {
            get
            {
                return this.policeField;
            }
            set
            {
                this.policeField = value;
            }
        }

        public System.DateTime ActivityFrom
        {
            get
            {
                return this.activityFromField;
            }
            set
            {
                this.activityFromField = value;
            }
        }

        public System.DateTime ActivityTo
        {
            get
            {
                return this.activityToField;
            }
            set
            {
                this.activityToField = value;
            }
        }

        public string CustomerPhoto
        {
            get
            {
                return this.customerPhotoField;
            }
            set
            {
                this.customerPhotoField = value;
            }
        }

        public bool IsUseCardReader
        {
            get
            {
                return this.isUseCardReaderField;
            }
            set
            {
                this.isUseCardReaderField = value;
            }
        }

        public string WebRegisterSource2
        {
            get
            {
                return this.webRegisterSource2Field;
            }
            set
            {
                this.webRegisterSource2Field = value;
            }
        }

        public int SafetyDriveParameter
        {
            get
            {
                return this.safetyDriveParameterField;
            }
            set
            {
                this.safetyDriveParameterField = value;
            }
        }

        public int KeepWordParameter
        {
            get
            {
                return this.keepWordParameterField;
            }
            set
            {
                this.keepWordParameterField = value;
            }
        }

        public bool IsGreenRiband
        {
            get
            {
                return this.isGreenRibandField;
            }
            set
            {
                this.isGreenRibandField = value;
            }
        }

        public int DistributorID
        {
            get
            {
                return this.distributorIDField;
            }
            set
            {
                this.distributorIDField = value;
            }
        }

        public int CampaignID
        {
            get
            {
                return this.campaignIDField;
            }
            set
            {
                this.campaignIDField = value;
            }
        }

        public bool IsEmailValidation
        {
            get
            {
                return this.isEmailValidationField;
            }
            set
            {
                this.isEmailValidationField = value;
            }
        }

        public string InvoiceHead
        {
            get
            {
                return this.invoiceHeadField;
            }
            set
            {
                this.invoiceHeadField = value;
            }
        }

        public int RefundmentProperty
        {
            get
            {
                return this.refundmentPropertyField;
            }
            set
            {
                this.refundmentPropertyField = value;
            }
        }

        public bool IsAllowMail
        {
            get
            {
                return this.isAllowMailField;
            }
            set
            {
                this.isAllowMailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class City : DataEntityBase {
        
        private int cityIDField;
        
        private string cityNameField;

        public int CityID {
            get {
                return this.cityIDField;
            }
            set {
                this.cityIDField = value;
            }
        }
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class DEVoitureCalendarForbidRunReg_v2 : DataEntityBase {
        
        private int cityIDField;
        
        private string cityNameField;
        
        private string shopsignLastNOField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private int forbidWeekField;

        public int CityID {
            get {
                return this.cityIDField;
            }
            set {
                this.cityIDField = value;
            }
        }
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        public string ShopsignLastNO {
            get {
                return this.shopsignLastNOField;
            }
            set {
                this.shopsignLastNOField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int ForbidWeek {
            get {
                return this.forbidWeekField;
            }
            set {
                this.forbidWeekField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class DEVoitureCalendarColor_v2 : DataEntityBase {
        
        private string colorField;
        
        private string colorRemarkField;
        
        private string viewUrlField;
        
        private int billTypeIDField;
        
        private string billTypeNameField;

        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public string ColorRemark {
            get {
                return this.colorRemarkField;
            }
            set {
                this.colorRemarkField = value;
            }
        }
        
        public string ViewUrl {
            get {
                return this.viewUrlField;
            }
            set {
                this.viewUrlField = value;
            }
        }
        
        public int BillTypeID {
            get {
                return this.billTypeIDField;
            }
            set {
                this.billTypeIDField = value;
            }
        }
        
        public string BillTypeName {
            get {
                return this.billTypeNameField;
            }
            set {
                this.billTypeNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class DECityData {
        
        private BaseIDName cityField;
        
        private BaseIDName[] storeListField;

        public BaseIDName City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public BaseIDName[] StoreList {
            get {
                return this.storeListField;
            }
            set {
                this.storeListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class BaseIDName {
        
        private string idField;
        
        private string nameField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class DEProvinceData {
        
        private BaseIDName provinceField;
        
        private DECityData[] cityListField;

        public BaseIDName Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        public DECityData[] CityList {
            get {
                return this.cityListField;
            }
            set {
                this.cityListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.vehiclehire.example/")]
    public class DECountryData {
        
        private BaseIDName countryField;
        
        private DEProvinceData[] provinceListField;

        public BaseIDName Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public DEProvinceData[] ProvinceList {
            get {
                return this.provinceListField;
            }
            set {
                this.provinceListField = value;
            }
        }
    }
}
