namespace Utils.ERPService
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.carhire-sample.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Metadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Store))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoitureFreeWind))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEThirdPartyPayGatheringBill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustPay))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEDiscountCash))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEAutoRentFlow_View))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEPrecontract_View))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerRegister))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerSimple))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public abstract class MarshalByRefObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.carhire-sample.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEDiscountCash))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEAutoRentFlow_View))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEPrecontract_View))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerRegister))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerSimple))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustPay))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEThirdPartyPayGatheringBill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DEVoitureFreeWind))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Store))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Metadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserInfo))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class DataEntityBase : MarshalByRefObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.carhire-sample.example/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class CustomerSimple : DataEntityBase {
        /// <summary>客户ID</summary>
        public int CustID {
            get;
            set;
        }

        /// <summary>客户编号</summary>
        public string CustSN {
            get;
            set;
        }

        /// <summary>姓名</summary>
        public string CustName {
            get;
            set;
        }

        /// <summary>性别</summary>
        public int Gender {
            get;
            set;
        }

        /// <summary>会员类型</summary>
        public int CustType {
            get;
            set;
        }

        /// <summary>会员类型名称</summary>
        public string CustTypeName {
            get;
            set;
        }

        /// <summary>客户状态</summary>
        public int Status {
            get;
            set;
        }

        /// <summary>客户状态名称</summary>
        public string StatusName {
            get;
            set;
        }

        /// <summary>手机</summary>
        public string MobilePhoneNo {
            get;
            set;
        }

        /// <summary>证件名称</summary>
        public int CustPaperName {
            get;
            set;
        }

        /// <summary>证件图片全称</summary>
        public string CustPaperFullName {
            get;
            set;
        }

        /// <summary>证件ID</summary>
        public string CustPaperID {
            get;
            set;
        }

        /// <summary>驾照</summary>
        public string DrivingLicenceID {
            get;
            set;
        }

        /// <summary>电子信箱</summary>
        public string EMail {
            get;
            set;
        }

        /// <summary>联系地址</summary>
        public string MailAddress {
            get;
            set;
        }

        /// <summary>有效积分</summary>
        public double ValidPoint {
            get;
            set;
        }

        /// <summary>总积分</summary>
        public double Point {
            get;
            set;
        }

        /// <summary>可换积分(可用积分)</summary>
        public double CanChangePoint {
            get;
            set;
        }

        /// <summary>出生日期</summary>
        public System.DateTime Birthday {
            get;
            set;
        }

        /// <summary>固定电话</summary>
        public string HomePhone {
            get;
            set;
        }

        /// <summary>邮编</summary>
        public string MailPostcode {
            get;
            set;
        }

        /// <summary>省</summary>
        public int MailProvinceID {
            get;
            set;
        }

        /// <summary>省</summary>
        public string MailProvinceName {
            get;
            set;
        }

        /// <summary>市</summary>
        public int MailCityID {
            get;
            set;
        }

        /// <summary>市</summary>
        public string MailCityName {
            get;
            set;
        }

        /// <summary>首次领证日期</summary>
        public System.DateTime FirstDrivingLicenceDate {
            get;
            set;
        }

        /// <summary>公司名称</summary>
        public string Company {
            get;
            set;
        }

        /// <summary>公司地址</summary>
        public string CompanyAddress {
            get;
            set;
        }

        /// <summary>部门</summary>
        public string Department {
            get;
            set;
        }

        /// <summary>推荐人</summary>
        public int CommendPersonID {
            get;
            set;
        }

        public double EletronicPrize {
            get;
            set;
        }

        public double ObserveRate {
            get;
            set;
        }

        public string MajorCardBankName {
            get;
            set;
        }

        /// <summary>航空会员卡信息</summary>
        public string AviationClubName {
            get;
            set;
        }

        /// <summary>汽车会员卡信息</summary>
        public string OtherClubName {
            get;
            set;
        }

        /// <summary>常用租用车型</summary>
        public string CommomUseCarModel {
            get;
            set;
        }

        /// <summary>已使用租金</summary>
        public double UseCharge {
            get;
            set;
        }

        /// <summary>申请的会员类型</summary>
        public int ApplyCustTypeID {
            get;
            set;
        }

        /// <summary>会员截止日期</summary>
        public System.DateTime CustTypeVaildDay {
            get;
            set;
        }

        /// <summary>安全驾驶参考值</summary>
        public int SafetyDriveParameter {
            get;
            set;
        }
    }
}
