#pragma warning disable 1591

namespace Utils.ClientService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoiture))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEEmployeeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DECarModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DECustomer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoitureCalendarForbidRunReg_v2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoitureCalendarColor_v2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.rentalcar.net.cn/")]
    [System.SerializableAttribute()]
    public class DataEntityBase : System.MarshalByRefObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.rentalcar.net.cn/")]
    [System.SerializableAttribute()]
    public class DEEmployeeInfo : DataEntityBase {
        
        private int employIDField;
        
        private string employSNField;
        
        private string employNameField;
        
        private bool genderField;
        
        private System.DateTime birthdayField;
        
        private int statureField;
        
        private string photoField;
        
        private string iDCardNoField;
        
        private string folkField;
        
        private string nativePlaceField;
        
        private string nationalityField;
        
        private int marriageStatusField;
        
        private int technicalPostField;
        
        private int educationStatusField;
        
        private int lengthOfWorkField;
        
        private int mandarinLevelField;
        
        private int englishLevelField;
        
        private int cantoneseLevelField;
        
        private int secondLanguageField;
        
        private int secondLanguageLevelField;
        
        private int computerLevelField;
        
        private string academyField;
        
        private string workRecordField;
        
        private System.DateTime dutyTimeField;
        
        private string promoteCourseField;
        
        private string hortationField;
        
        private bool isMainField;
        
        private bool isUserField;
        
        private string userNameField;
        
        private string passwordField;
        
        private string telephoneField;
        
        private int attachStoreIDField;
        
        private int attachDeptField;
        
        private int jobPostField;
        
        private int jobHeadshipField;
        
        private int roleIDField;
        
        private int statusField;
        
        private string judgeOfEmpolyField;
        
        private int wageScaleField;
        
        private string memoField;
        
        private string uSBKEYField;
        
        private string governmentVisageField;
        
        private string degreeField;
        
        private System.DateTime technicalLevelTimeField;
        
        private double socialInsuranceField;
        
        private string domicileAddressField;
        
        private System.DateTime joinJobDateField;
        
        private string identityCardField;
        
        private bool hasDegreeField;
        
        private System.DateTime graduateDataTimeField;
        
        private System.DateTime technicalPostDateField;
        
        private int technicalLevelField;
        
        private string typeOfWorkField;
        
        private string studyExperienceField;
        
        private string trainingExperienceField;
        
        private int wageLevelField;
        
        private string workResumeField;
        
        private double wageChargeField;
        
        private string socialInsuranceComputerNOField;
        
        private string personalAccidentInsuranceEmployeeNOField;
        
        private string personalAccidentInsuranceEmployeeCompactNOField;
        
        private System.DateTime changeFormallyDateField;
        
        private int addOperatorIDField;
        
        private System.DateTime addTimeField;
        
        private int modifyOperatorIDField;
        
        private System.DateTime modifyTimeField;
        
        private string qqField;
        
        private string eMailField;
        
        private string mSNField;
        
        private string postAddressField;
        
        private string familyName1Field;
        
        private string familyRelation1Field;
        
        private string familyTel1Field;
        
        private string familyAddress1Field;
        
        private string familyName2Field;
        
        private string familyRelation2Field;
        
        private string familyTel2Field;
        
        private string familyAddress2Field;
        
        private string fileNoField;
        
        private System.DateTime firstDrivingLicenceDateField;
        
        private string drivingPermitModelField;
        
        private string drivingCardPoliceField;
        
        private System.DateTime validityBeginDateField;
        
        private System.DateTime validityEndDateField;
        
        private string drivingCardNoField;
        
        private string drivingCardAddressField;
        
        private string iDCardPoliceField;
        
        /// <remarks/>
        public int EmployID {
            get {
                return this.employIDField;
            }
            set {
                this.employIDField = value;
            }
        }
        
        /// <remarks/>
        public string EmploySN {
            get {
                return this.employSNField;
            }
            set {
                this.employSNField = value;
            }
        }
        
        /// <remarks/>
        public string EmployName {
            get {
                return this.employNameField;
            }
            set {
                this.employNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        /// <remarks/>
        public int Stature {
            get {
                return this.statureField;
            }
            set {
                this.statureField = value;
            }
        }
        
        /// <remarks/>
        public string Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        /// <remarks/>
        public string IDCardNo {
            get {
                return this.iDCardNoField;
            }
            set {
                this.iDCardNoField = value;
            }
        }
        
        /// <remarks/>
        public string Folk {
            get {
                return this.folkField;
            }
            set {
                this.folkField = value;
            }
        }
        
        /// <remarks/>
        public string NativePlace {
            get {
                return this.nativePlaceField;
            }
            set {
                this.nativePlaceField = value;
            }
        }
        
        /// <remarks/>
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        /// <remarks/>
        public int MarriageStatus {
            get {
                return this.marriageStatusField;
            }
            set {
                this.marriageStatusField = value;
            }
        }
        
        /// <remarks/>
        public int TechnicalPost {
            get {
                return this.technicalPostField;
            }
            set {
                this.technicalPostField = value;
            }
        }
        
        /// <remarks/>
        public int EducationStatus {
            get {
                return this.educationStatusField;
            }
            set {
                this.educationStatusField = value;
            }
        }
        
        /// <remarks/>
        public int LengthOfWork {
            get {
                return this.lengthOfWorkField;
            }
            set {
                this.lengthOfWorkField = value;
            }
        }
        
        /// <remarks/>
        public int MandarinLevel {
            get {
                return this.mandarinLevelField;
            }
            set {
                this.mandarinLevelField = value;
            }
        }
        
        /// <remarks/>
        public int EnglishLevel {
            get {
                return this.englishLevelField;
            }
            set {
                this.englishLevelField = value;
            }
        }
        
        /// <remarks/>
        public int CantoneseLevel {
            get {
                return this.cantoneseLevelField;
            }
            set {
                this.cantoneseLevelField = value;
            }
        }
        
        /// <remarks/>
        public int SecondLanguage {
            get {
                return this.secondLanguageField;
            }
            set {
                this.secondLanguageField = value;
            }
        }
        
        /// <remarks/>
        public int SecondLanguageLevel {
            get {
                return this.secondLanguageLevelField;
            }
            set {
                this.secondLanguageLevelField = value;
            }
        }
        
        /// <remarks/>
        public int ComputerLevel {
            get {
                return this.computerLevelField;
            }
            set {
                this.computerLevelField = value;
            }
        }
        
        /// <remarks/>
        public string Academy {
            get {
                return this.academyField;
            }
            set {
                this.academyField = value;
            }
        }
        
        /// <remarks/>
        public string WorkRecord {
            get {
                return this.workRecordField;
            }
            set {
                this.workRecordField = value;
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
        public string PromoteCourse {
            get {
                return this.promoteCourseField;
            }
            set {
                this.promoteCourseField = value;
            }
        }
        
        /// <remarks/>
        public string Hortation {
            get {
                return this.hortationField;
            }
            set {
                this.hortationField = value;
            }
        }
        
        /// <remarks/>
        public bool IsMain {
            get {
                return this.isMainField;
            }
            set {
                this.isMainField = value;
            }
        }
        
        /// <remarks/>
        public bool IsUser {
            get {
                return this.isUserField;
            }
            set {
                this.isUserField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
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
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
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
        public int AttachDept {
            get {
                return this.attachDeptField;
            }
            set {
                this.attachDeptField = value;
            }
        }
        
        /// <remarks/>
        public int JobPost {
            get {
                return this.jobPostField;
            }
            set {
                this.jobPostField = value;
            }
        }
        
        /// <remarks/>
        public int JobHeadship {
            get {
                return this.jobHeadshipField;
            }
            set {
                this.jobHeadshipField = value;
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
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string JudgeOfEmpoly {
            get {
                return this.judgeOfEmpolyField;
            }
            set {
                this.judgeOfEmpolyField = value;
            }
        }
        
        /// <remarks/>
        public int WageScale {
            get {
                return this.wageScaleField;
            }
            set {
                this.wageScaleField = value;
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
        public string USBKEY {
            get {
                return this.uSBKEYField;
            }
            set {
                this.uSBKEYField = value;
            }
        }
        
        /// <remarks/>
        public string GovernmentVisage {
            get {
                return this.governmentVisageField;
            }
            set {
                this.governmentVisageField = value;
            }
        }
        
        /// <remarks/>
        public string Degree {
            get {
                return this.degreeField;
            }
            set {
                this.degreeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TechnicalLevelTime {
            get {
                return this.technicalLevelTimeField;
            }
            set {
                this.technicalLevelTimeField = value;
            }
        }
        
        /// <remarks/>
        public double SocialInsurance {
            get {
                return this.socialInsuranceField;
            }
            set {
                this.socialInsuranceField = value;
            }
        }
        
        /// <remarks/>
        public string DomicileAddress {
            get {
                return this.domicileAddressField;
            }
            set {
                this.domicileAddressField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime JoinJobDate {
            get {
                return this.joinJobDateField;
            }
            set {
                this.joinJobDateField = value;
            }
        }
        
        /// <remarks/>
        public string IdentityCard {
            get {
                return this.identityCardField;
            }
            set {
                this.identityCardField = value;
            }
        }
        
        /// <remarks/>
        public bool HasDegree {
            get {
                return this.hasDegreeField;
            }
            set {
                this.hasDegreeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime GraduateDataTime {
            get {
                return this.graduateDataTimeField;
            }
            set {
                this.graduateDataTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TechnicalPostDate {
            get {
                return this.technicalPostDateField;
            }
            set {
                this.technicalPostDateField = value;
            }
        }
        
        /// <remarks/>
        public int TechnicalLevel {
            get {
                return this.technicalLevelField;
            }
            set {
                this.technicalLevelField = value;
            }
        }
        
        /// <remarks/>
        public string TypeOfWork {
            get {
                return this.typeOfWorkField;
            }
            set {
                this.typeOfWorkField = value;
            }
        }
        
        /// <remarks/>
        public string StudyExperience {
            get {
                return this.studyExperienceField;
            }
            set {
                this.studyExperienceField = value;
            }
        }
        
        /// <remarks/>
        public string TrainingExperience {
            get {
                return this.trainingExperienceField;
            }
            set {
                this.trainingExperienceField = value;
            }
        }
        
        /// <remarks/>
        public int WageLevel {
            get {
                return this.wageLevelField;
            }
            set {
                this.wageLevelField = value;
            }
        }
        
        /// <remarks/>
        public string WorkResume {
            get {
                return this.workResumeField;
            }
            set {
                this.workResumeField = value;
            }
        }
        
        /// <remarks/>
        public double WageCharge {
            get {
                return this.wageChargeField;
            }
            set {
                this.wageChargeField = value;
            }
        }
        
        /// <remarks/>
        public string SocialInsuranceComputerNO {
            get {
                return this.socialInsuranceComputerNOField;
            }
            set {
                this.socialInsuranceComputerNOField = value;
            }
        }
        
        /// <remarks/>
        public string PersonalAccidentInsuranceEmployeeNO {
            get {
                return this.personalAccidentInsuranceEmployeeNOField;
            }
            set {
                this.personalAccidentInsuranceEmployeeNOField = value;
            }
        }
        
        /// <remarks/>
        public string PersonalAccidentInsuranceEmployeeCompactNO {
            get {
                return this.personalAccidentInsuranceEmployeeCompactNOField;
            }
            set {
                this.personalAccidentInsuranceEmployeeCompactNOField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ChangeFormallyDate {
            get {
                return this.changeFormallyDateField;
            }
            set {
                this.changeFormallyDateField = value;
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
        public string QQ {
            get {
                return this.qqField;
            }
            set {
                this.qqField = value;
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
        public string MSN {
            get {
                return this.mSNField;
            }
            set {
                this.mSNField = value;
            }
        }
        
        /// <remarks/>
        public string PostAddress {
            get {
                return this.postAddressField;
            }
            set {
                this.postAddressField = value;
            }
        }
        
        /// <remarks/>
        public string FamilyName1 {
            get {
                return this.familyName1Field;
            }
            set {
                this.familyName1Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyRelation1 {
            get {
                return this.familyRelation1Field;
            }
            set {
                this.familyRelation1Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyTel1 {
            get {
                return this.familyTel1Field;
            }
            set {
                this.familyTel1Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyAddress1 {
            get {
                return this.familyAddress1Field;
            }
            set {
                this.familyAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyName2 {
            get {
                return this.familyName2Field;
            }
            set {
                this.familyName2Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyRelation2 {
            get {
                return this.familyRelation2Field;
            }
            set {
                this.familyRelation2Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyTel2 {
            get {
                return this.familyTel2Field;
            }
            set {
                this.familyTel2Field = value;
            }
        }
        
        /// <remarks/>
        public string FamilyAddress2 {
            get {
                return this.familyAddress2Field;
            }
            set {
                this.familyAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string FileNo {
            get {
                return this.fileNoField;
            }
            set {
                this.fileNoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FirstDrivingLicenceDate {
            get {
                return this.firstDrivingLicenceDateField;
            }
            set {
                this.firstDrivingLicenceDateField = value;
            }
        }
        
        /// <remarks/>
        public string DrivingPermitModel {
            get {
                return this.drivingPermitModelField;
            }
            set {
                this.drivingPermitModelField = value;
            }
        }
        
        /// <remarks/>
        public string DrivingCardPolice {
            get {
                return this.drivingCardPoliceField;
            }
            set {
                this.drivingCardPoliceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ValidityBeginDate {
            get {
                return this.validityBeginDateField;
            }
            set {
                this.validityBeginDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ValidityEndDate {
            get {
                return this.validityEndDateField;
            }
            set {
                this.validityEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string DrivingCardNo {
            get {
                return this.drivingCardNoField;
            }
            set {
                this.drivingCardNoField = value;
            }
        }
        
        /// <remarks/>
        public string DrivingCardAddress {
            get {
                return this.drivingCardAddressField;
            }
            set {
                this.drivingCardAddressField = value;
            }
        }
        
        /// <remarks/>
        public string IDCardPolice {
            get {
                return this.iDCardPoliceField;
            }
            set {
                this.iDCardPoliceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.rentalcar.net.cn/")]
    [System.SerializableAttribute()]
    public class EmployeeInfo : DataEntityBase {
        
        private int employIDField;
        
        private string employSNField;
        
        private string employNameField;
        
        private bool genderField;
        
        private string userNameField;
        
        private string passwordField;
        
        private string uSBKEYField;
        
        /// <remarks/>
        public int EmployID {
            get {
                return this.employIDField;
            }
            set {
                this.employIDField = value;
            }
        }
        
        /// <remarks/>
        public string EmploySN {
            get {
                return this.employSNField;
            }
            set {
                this.employSNField = value;
            }
        }
        
        /// <remarks/>
        public string EmployName {
            get {
                return this.employNameField;
            }
            set {
                this.employNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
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
        public string USBKEY {
            get {
                return this.uSBKEYField;
            }
            set {
                this.uSBKEYField = value;
            }
        }
    }
}

#pragma warning restore 1591
