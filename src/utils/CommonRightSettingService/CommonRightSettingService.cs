using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Utils.CommonRightSettingService
{
	/// <remarks/>
	[Serializable]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
	public class ValidationSoapHeader : SoapHeader 
	{
		/// <remarks/>
		public string LoginName { get; set; }
		/// <remarks/>
		public string LoginPassword { get; set; }
		/// <remarks/>
		[XmlAnyAttribute]
		public System.Xml.XmlAttribute[] AnyAttr { get; set; }
	}
	
	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysPageOperateEntity
	{		
		/// <remarks/>
		public int PageID { get; set; }
		/// <remarks/>
		public int ItemID { get; set; }
	}
	
	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysEmployeeRoleEntity
	{		
		/// <remarks/>
		public int EmployeeID { get; set; }
		/// <remarks/>
		public int RoleID { get; set; }
	}
	
	
	
	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysPagesEntity
	{
		
		/// <remarks/>
		public bool IsMenuDirectory { get; set; }
		
		/// <remarks/>
		public bool IsMenu { get; set; }
		
		/// <remarks/>
		public int PageID { get; set; }
		
		/// <remarks/>
		public int PageParentID { get; set; }
		
		/// <remarks/>
		public string PageName { get; set; }
		
		/// <remarks/>
		public string PageUrl { get; set; }
		
		/// <remarks/>
		public bool IsMake { get; set; }
		
		/// <remarks/>
		public int OrderBy { get; set; }
		
		/// <remarks/>
		public string PageCode { get; set; }

		
		/// <remarks/>
		public string   PageFileName { get; set; }

		/// <remarks/>
		public string   PageFormName { get; set; }
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysRightEntity
	{
		
		/// <remarks/>
		public int RoleID { get; set; }
		
		/// <remarks/>
		public int PageID { get; set; }
		
		/// <remarks/>
		public int OperateID { get; set; }

	}

	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysShopRightEntity
	{
		
		/// <remarks/>
		public int EmployeeID { get; set; }
		
		/// <remarks/>
		public int CityID { get; set; }
		
		/// <remarks/>
		public int ShopID { get; set; }

	}

	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysRoleEntity
	{
		
		/// <remarks/>
		public int RoleID { get; set; }
		
		/// <remarks/>
		public string RoleName { get; set; }
		
		/// <remarks/>
		public string RoleRemark { get; set; }
		
		/// <remarks/>
		public int RoleProperty { get; set; }
		
		/// <remarks/>
		public bool IsHeadOffice { get; set; }

	}

	/// <remarks/>
	[Serializable]
	[GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://tempuri.org/")]
	public class sysOperatesEntity
	{
		
		/// <remarks/>
		public int OperateID { get; set; }
		
		/// <remarks/>
		public string OperateName { get; set; }
		
		/// <remarks/>
		public string CodeName { get; set; }

	}


}
