/*
 * Holds process-wide login and configuration state in static fields: web service proxies, the
 * logged-in operator's identity and roles, the current call's identifiers, service endpoint URLs
 * and passwords, server details and UI options. Every field is public and mutable with no locking,
 * so any code in the process can read or overwrite it, and a value is seen by all callers at once.
 */
using Utils;
using System.Windows.Forms;
using System.Data;

namespace Utils
{
	/// <summary>
	/// 全局信息类
	/// </summary>
    public static class LoginInfo
	{
		/// <summary>
		/// The five service proxy fields start as null and stay null until something assigns them,
		/// so using one before then throws a NullReferenceException.
		/// </summary>
		public static Utils.BasicService.BasicService ServiceObject;
		public static Utils.ERPService.CallCenterWebService ERPServiceObject;
		public static Utils.SMSService.SMSManager SMSServiceObject;
        public static Utils.CommonRightAuthorizationService.CommonRightAuthorization CommonRightAuthorizationObject;
        public static Utils.CommonRightSettingService.CommonRightSetting CommonRightSettingObject;

		/// <summary>
		/// Until assigned, CurrentOperatorID reads as 0, while the string, DataRow and DataTable
		/// fields in this group read as null.
		/// </summary>
		public static int    CurrentOperatorID;       //用户ID
		public static string CurrentLoginName;        //用户名
		public static string CurrentLoginPassword;    //用户密码
		public static string CurrentUsbKey;           //当前客户使用的USB Key
		public static DataRow CurrentOperator;        //用户信息

		public static string CallID ;                 //客户来电ID
		public static string CallSN ;                 //客户来电SN

        public static DataTable CurrentRoleList;      //当前用户角色

		public static string LocalRptPath;             //本地报表路径
        /// <summary>
        /// Both message-check settings have explicit defaults of 0 and false, so they hold known
        /// values before any configuration is loaded.
        /// </summary>
        public static int MessageTimeInterval = 0;     //消息检查时间间隔
        public static bool IsAutoCheckMessage = false; //是否启动自动检查消息

        public static bool UseTabMDI = true;           //MDI子窗体以选项卡模式打开

        public static bool UsbKey;                    //是否使用USBKEY登录 UsbKey 权限验证与加密使用
        public static string RentCarUrl = "";         //租车地址

        /// <summary>
        /// The URL and password strings start as "" rather than null, so calls such as Length or
        /// Trim on them do not throw before they are set. ServerVersion and the other fields
        /// without initializers start as null.
        /// </summary>
        public static string ERPWebServiceURL = "";  //地址
        public static string ERPWebServicePassword = ""; //密码

        public static string SMSWebServiceURL = "";  //地址
        public static string SmsWebServicePassword="" ;//密码

        public static string CommonRightAuthorizationURL = "";//通用权限验证地址
        public static string CommonRightAuthServicePassword = "" ;//通用权限验证密码

        public static string CommonRightSettingURL = "";//权限设计器地址
        public static string CommonRightSettingServicePassword = "" ;//权限设计器密码

        public static string WebServicePassword="" ;

        public static string ServerVersion;                    //服务器版本号
        public static string ServerAddress;                    //服务器地址

        public static string ServerPort;                       //服务器端口号
        public static string ServerPath;                       //服务器文件夹地址
        public static bool IKeyReadWay;                        //IKEY是否管理员模式登录

        public static bool IsSuperUser;                        //是否超级管理员
        public static bool AutoEnterWorkAfterRelease = true;   //挂失后自动进入工作状态

        public static int LogLevel;			//日志记录级别

        public static int LoginFormStyle;                      //登录界面样式

	}
}
