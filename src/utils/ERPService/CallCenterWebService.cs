namespace Utils.ERPService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CallCenterWebServiceSoap", Namespace="http://callcenter.fleethire.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public class CallCenterWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateCustomerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCommendPersonNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerIDByCustPaperIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmployeeIDByUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerIDBySimNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSNBySimNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSimpleCustomerByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSimpleCustomerBySNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSimpleCustomerByMobileNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLoginCustomerSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLoginMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCustomerAuthenticationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCustomerPaperOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckMobilePhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustomerRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetCustomerPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPaperNameNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerAccountChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerAccountUseChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLoginUsbKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCityChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenCityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenCityListByProvinceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProvinceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCityListByProvinceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenProvinceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenCityByProvinceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCityNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreListByCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarModelListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarModelBrandListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoitureFreeWindListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoitureFreeWindDetailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoitureFreeWindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveVoitureFreeWindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertThirdPartyPayGatheringBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckThirdResceivableBillIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayResultStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustPayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKnowCompanyModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPaperNameListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditCardIssuerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAviationClubOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustTypeGetModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscountCashTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOtherClubOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrecontractListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrecontractListByCustSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoRentFlowListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscountCashListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreInfoSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscountCashOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneNoDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneNoDetailTestOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public CallCenterWebService() {
            this.Url = global::Utils.Properties.Settings.Default.Utils_ERPService_CallCenterWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event UpdateCustomerInfoCompletedEventHandler UpdateCustomerInfoCompleted;
        
        public event GetCommendPersonNameCompletedEventHandler GetCommendPersonNameCompleted;
        
        public event GetCustomerIDByCustPaperIDCompletedEventHandler GetCustomerIDByCustPaperIDCompleted;
        
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;
        
        public event GetEmployeeIDByUserNameCompletedEventHandler GetEmployeeIDByUserNameCompleted;
        
        public event GetCustomerIDBySimNoCompletedEventHandler GetCustomerIDBySimNoCompleted;
        
        public event GetCustomerSNBySimNoCompletedEventHandler GetCustomerSNBySimNoCompleted;
        
        public event GetSimpleCustomerByIdCompletedEventHandler GetSimpleCustomerByIdCompleted;
        
        public event GetSimpleCustomerBySNCompletedEventHandler GetSimpleCustomerBySNCompleted;
        
        public event GetSimpleCustomerByMobileNoCompletedEventHandler GetSimpleCustomerByMobileNoCompleted;
        
        public event CheckLoginCustomerSNCompletedEventHandler CheckLoginCustomerSNCompleted;
        
        public event CheckLoginMobileCompletedEventHandler CheckLoginMobileCompleted;
        
        public event CheckCustomerAuthenticationCompletedEventHandler CheckCustomerAuthenticationCompleted;
        
        public event CheckCustomerPaperCompletedEventHandler CheckCustomerPaperCompleted;
        
        public event CheckMobilePhoneCompletedEventHandler CheckMobilePhoneCompleted;
        
        public event SaveCustomerRegisterCompletedEventHandler SaveCustomerRegisterCompleted;
        
        public event UpdateCustomerPasswordCompletedEventHandler UpdateCustomerPasswordCompleted;
        
        public event ResetCustomerPasswordCompletedEventHandler ResetCustomerPasswordCompleted;
        
        public event GetCustPaperNameNameCompletedEventHandler GetCustPaperNameNameCompleted;
        
        public event GetCustomerAccountChargeCompletedEventHandler GetCustomerAccountChargeCompleted;
        
        public event GetCustomerAccountUseChargeCompletedEventHandler GetCustomerAccountUseChargeCompleted;
        
        public event CheckLoginUsbKeyCompletedEventHandler CheckLoginUsbKeyCompleted;
        
        public event GetUserInfoListCompletedEventHandler GetUserInfoListCompleted;
        
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        public event GetCityChargeCompletedEventHandler GetCityChargeCompleted;
        
        public event GetOpenCityListCompletedEventHandler GetOpenCityListCompleted;
        
        public event GetOpenCityListByProvinceIDCompletedEventHandler GetOpenCityListByProvinceIDCompleted;
        
        public event GetProvinceListCompletedEventHandler GetProvinceListCompleted;
        
        public event GetCityListByProvinceIDCompletedEventHandler GetCityListByProvinceIDCompleted;
        
        public event GetOpenProvinceListCompletedEventHandler GetOpenProvinceListCompleted;
        
        public event GetOpenCityByProvinceIDCompletedEventHandler GetOpenCityByProvinceIDCompleted;
        
        public event GetCityNameCompletedEventHandler GetCityNameCompleted;
        
        public event GetStoreListByCityCompletedEventHandler GetStoreListByCityCompleted;
        
        public event GetStoreListCompletedEventHandler GetStoreListCompleted;
        
        public event GetStoreCompletedEventHandler GetStoreCompleted;
        
        public event GetCarModelCompletedEventHandler GetCarModelCompleted;
        
        public event GetCarModelListCompletedEventHandler GetCarModelListCompleted;
        
        public event GetCarModelBrandListCompletedEventHandler GetCarModelBrandListCompleted;
        
        public event GetVoitureFreeWindListCompletedEventHandler GetVoitureFreeWindListCompleted;
        
        public event GetVoitureFreeWindDetailListCompletedEventHandler GetVoitureFreeWindDetailListCompleted;
        
        public event GetVoitureFreeWindCompletedEventHandler GetVoitureFreeWindCompleted;
        
        public event SaveVoitureFreeWindCompletedEventHandler SaveVoitureFreeWindCompleted;
        
        public event SaveCreditInfoCompletedEventHandler SaveCreditInfoCompleted;
        
        public event InsertThirdPartyPayGatheringBillCompletedEventHandler InsertThirdPartyPayGatheringBillCompleted;
        
        public event CheckThirdResceivableBillIDCompletedEventHandler CheckThirdResceivableBillIDCompleted;
        
        public event SavePaymentCompletedEventHandler SavePaymentCompleted;
        
        public event GetPayResultCompletedEventHandler GetPayResultCompleted;
        
        public event GetPayResultStringCompletedEventHandler GetPayResultStringCompleted;
        
        public event GetPayStatusCompletedEventHandler GetPayStatusCompleted;
        
        public event SaveCustPayCompletedEventHandler SaveCustPayCompleted;
        
        public event GetKnowCompanyModeCompletedEventHandler GetKnowCompanyModeCompleted;
        
        public event GetCustPaperNameListCompletedEventHandler GetCustPaperNameListCompleted;
        
        public event GetCreditCardIssuerCompletedEventHandler GetCreditCardIssuerCompleted;
        
        public event GetAviationClubCompletedEventHandler GetAviationClubCompleted;
        
        public event GetCustTypeGetModeCompletedEventHandler GetCustTypeGetModeCompleted;
        
        public event GetDiscountCashTypeCompletedEventHandler GetDiscountCashTypeCompleted;
        
        public event GetCustTypeCompletedEventHandler GetCustTypeCompleted;
        
        public event GetOtherClubCompletedEventHandler GetOtherClubCompleted;
        
        public event GetPrecontractListCompletedEventHandler GetPrecontractListCompleted;
        
        public event GetPrecontractListByCustSNCompletedEventHandler GetPrecontractListByCustSNCompleted;
        
        public event GetAutoRentFlowListCompletedEventHandler GetAutoRentFlowListCompleted;
        
        public event GetDiscountCashListCompletedEventHandler GetDiscountCashListCompleted;
        
        public event GetStoreInfoSMSCompletedEventHandler GetStoreInfoSMSCompleted;
        
        public event GetDiscountCashCompletedEventHandler GetDiscountCashCompleted;
        
        public event GetPhoneNoDetailCompletedEventHandler GetPhoneNoDetailCompleted;
        
        public event GetPhoneNoDetailTestCompletedEventHandler GetPhoneNoDetailTestCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/UpdateCustomerInfo", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomerInfo(CustomerSimple customersimple, string webServicePassword) {
            object[] results = this.Invoke("UpdateCustomerInfo", new object[] {
                        customersimple,
                        webServicePassword});
            return ((bool)(results[0]));
        }
        
        public void UpdateCustomerInfoAsync(CustomerSimple customersimple, string webServicePassword) {
            this.UpdateCustomerInfoAsync(customersimple, webServicePassword, null);
        }
        
        public void UpdateCustomerInfoAsync(CustomerSimple customersimple, string webServicePassword, object userState) {
            if ((this.UpdateCustomerInfoOperationCompleted == null)) {
                this.UpdateCustomerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomerInfo", new object[] {
                        customersimple,
                        webServicePassword}, this.UpdateCustomerInfoOperationCompleted, userState);
        }
        
        private void OnUpdateCustomerInfoOperationCompleted(object arg) {
            if ((this.UpdateCustomerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerInfoCompleted(this, new UpdateCustomerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCommendPersonName", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCommendPersonName(string custName, string mobileNo, string password) {
            object[] results = this.Invoke("GetCommendPersonName", new object[] {
                        custName,
                        mobileNo,
                        password});
            return ((int)(results[0]));
        }
        
        public void GetCommendPersonNameAsync(string custName, string mobileNo, string password) {
            this.GetCommendPersonNameAsync(custName, mobileNo, password, null);
        }
        
        public void GetCommendPersonNameAsync(string custName, string mobileNo, string password, object userState) {
            if ((this.GetCommendPersonNameOperationCompleted == null)) {
                this.GetCommendPersonNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommendPersonNameOperationCompleted);
            }
            this.InvokeAsync("GetCommendPersonName", new object[] {
                        custName,
                        mobileNo,
                        password}, this.GetCommendPersonNameOperationCompleted, userState);
        }
        
        private void OnGetCommendPersonNameOperationCompleted(object arg) {
            if ((this.GetCommendPersonNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCommendPersonNameCompleted(this, new GetCommendPersonNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustomerIDByCustPaperID", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomerIDByCustPaperID(string custPaperID, ref string mobilePhoneNO, string password) {
            object[] results = this.Invoke("GetCustomerIDByCustPaperID", new object[] {
                        custPaperID,
                        mobilePhoneNO,
                        password});
            mobilePhoneNO = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetCustomerIDByCustPaperIDAsync(string custPaperID, string mobilePhoneNO, string password) {
            this.GetCustomerIDByCustPaperIDAsync(custPaperID, mobilePhoneNO, password, null);
        }
        
        public void GetCustomerIDByCustPaperIDAsync(string custPaperID, string mobilePhoneNO, string password, object userState) {
            if ((this.GetCustomerIDByCustPaperIDOperationCompleted == null)) {
                this.GetCustomerIDByCustPaperIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerIDByCustPaperIDOperationCompleted);
            }
            this.InvokeAsync("GetCustomerIDByCustPaperID", new object[] {
                        custPaperID,
                        mobilePhoneNO,
                        password}, this.GetCustomerIDByCustPaperIDOperationCompleted, userState);
        }
        
        private void OnGetCustomerIDByCustPaperIDOperationCompleted(object arg) {
            if ((this.GetCustomerIDByCustPaperIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerIDByCustPaperIDCompleted(this, new GetCustomerIDByCustPaperIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustomer", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerSimple GetCustomer(int customerId, string password) {
            object[] results = this.Invoke("GetCustomer", new object[] {
                        customerId,
                        password});
            return ((CustomerSimple)(results[0]));
        }
        
        public void GetCustomerAsync(int customerId, string password) {
            this.GetCustomerAsync(customerId, password, null);
        }
        
        public void GetCustomerAsync(int customerId, string password, object userState) {
            if ((this.GetCustomerOperationCompleted == null)) {
                this.GetCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerOperationCompleted);
            }
            this.InvokeAsync("GetCustomer", new object[] {
                        customerId,
                        password}, this.GetCustomerOperationCompleted, userState);
        }
        
        private void OnGetCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCompleted(this, new GetCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetEmployeeIDByUserName", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEmployeeIDByUserName(string userName, string password) {
            object[] results = this.Invoke("GetEmployeeIDByUserName", new object[] {
                        userName,
                        password});
            return ((int)(results[0]));
        }
        
        public void GetEmployeeIDByUserNameAsync(string userName, string password) {
            this.GetEmployeeIDByUserNameAsync(userName, password, null);
        }
        
        public void GetEmployeeIDByUserNameAsync(string userName, string password, object userState) {
            if ((this.GetEmployeeIDByUserNameOperationCompleted == null)) {
                this.GetEmployeeIDByUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeeIDByUserNameOperationCompleted);
            }
            this.InvokeAsync("GetEmployeeIDByUserName", new object[] {
                        userName,
                        password}, this.GetEmployeeIDByUserNameOperationCompleted, userState);
        }
        
        private void OnGetEmployeeIDByUserNameOperationCompleted(object arg) {
            if ((this.GetEmployeeIDByUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmployeeIDByUserNameCompleted(this, new GetEmployeeIDByUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustomerIDBySimNo", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomerIDBySimNo(string SimNo, string password) {
            object[] results = this.Invoke("GetCustomerIDBySimNo", new object[] {
                        SimNo,
                        password});
            return ((int)(results[0]));
        }
        
        public void GetCustomerIDBySimNoAsync(string SimNo, string password) {
            this.GetCustomerIDBySimNoAsync(SimNo, password, null);
        }
        
        public void GetCustomerIDBySimNoAsync(string SimNo, string password, object userState) {
            if ((this.GetCustomerIDBySimNoOperationCompleted == null)) {
                this.GetCustomerIDBySimNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerIDBySimNoOperationCompleted);
            }
            this.InvokeAsync("GetCustomerIDBySimNo", new object[] {
                        SimNo,
                        password}, this.GetCustomerIDBySimNoOperationCompleted, userState);
        }
        
        private void OnGetCustomerIDBySimNoOperationCompleted(object arg) {
            if ((this.GetCustomerIDBySimNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerIDBySimNoCompleted(this, new GetCustomerIDBySimNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustomerSNBySimNo", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerSNBySimNo(string SimNo, string password) {
            object[] results = this.Invoke("GetCustomerSNBySimNo", new object[] {
                        SimNo,
                        password});
            return ((string)(results[0]));
        }
        
        public void GetCustomerSNBySimNoAsync(string SimNo, string password) {
            this.GetCustomerSNBySimNoAsync(SimNo, password, null);
        }
        
        public void GetCustomerSNBySimNoAsync(string SimNo, string password, object userState) {
            if ((this.GetCustomerSNBySimNoOperationCompleted == null)) {
                this.GetCustomerSNBySimNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerSNBySimNoOperationCompleted);
            }
            this.InvokeAsync("GetCustomerSNBySimNo", new object[] {
                        SimNo,
                        password}, this.GetCustomerSNBySimNoOperationCompleted, userState);
        }
        
        private void OnGetCustomerSNBySimNoOperationCompleted(object arg) {
            if ((this.GetCustomerSNBySimNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerSNBySimNoCompleted(this, new GetCustomerSNBySimNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetSimpleCustomerById", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerSimple GetSimpleCustomerById(int customerId, string password) {
            object[] results = this.Invoke("GetSimpleCustomerById", new object[] {
                        customerId,
                        password});
            return ((CustomerSimple)(results[0]));
        }
        
        public void GetSimpleCustomerByIdAsync(int customerId, string password) {
            this.GetSimpleCustomerByIdAsync(customerId, password, null);
        }
        
        public void GetSimpleCustomerByIdAsync(int customerId, string password, object userState) {
            if ((this.GetSimpleCustomerByIdOperationCompleted == null)) {
                this.GetSimpleCustomerByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSimpleCustomerByIdOperationCompleted);
            }
            this.InvokeAsync("GetSimpleCustomerById", new object[] {
                        customerId,
                        password}, this.GetSimpleCustomerByIdOperationCompleted, userState);
        }
        
        private void OnGetSimpleCustomerByIdOperationCompleted(object arg) {
            if ((this.GetSimpleCustomerByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSimpleCustomerByIdCompleted(this, new GetSimpleCustomerByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetSimpleCustomerBySN", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerSimple GetSimpleCustomerBySN(string customerSN, string password) {
            object[] results = this.Invoke("GetSimpleCustomerBySN", new object[] {
                        customerSN,
                        password});
            return ((CustomerSimple)(results[0]));
        }
        
        public void GetSimpleCustomerBySNAsync(string customerSN, string password) {
            this.GetSimpleCustomerBySNAsync(customerSN, password, null);
        }
        
        public void GetSimpleCustomerBySNAsync(string customerSN, string password, object userState) {
            if ((this.GetSimpleCustomerBySNOperationCompleted == null)) {
                this.GetSimpleCustomerBySNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSimpleCustomerBySNOperationCompleted);
            }
            this.InvokeAsync("GetSimpleCustomerBySN", new object[] {
                        customerSN,
                        password}, this.GetSimpleCustomerBySNOperationCompleted, userState);
        }
        
        private void OnGetSimpleCustomerBySNOperationCompleted(object arg) {
            if ((this.GetSimpleCustomerBySNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSimpleCustomerBySNCompleted(this, new GetSimpleCustomerBySNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetSimpleCustomerByMobileNo", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerSimple GetSimpleCustomerByMobileNo(string mobileNo, string password) {
            object[] results = this.Invoke("GetSimpleCustomerByMobileNo", new object[] {
                        mobileNo,
                        password});
            return ((CustomerSimple)(results[0]));
        }
        
        public void GetSimpleCustomerByMobileNoAsync(string mobileNo, string password) {
            this.GetSimpleCustomerByMobileNoAsync(mobileNo, password, null);
        }
        
        public void GetSimpleCustomerByMobileNoAsync(string mobileNo, string password, object userState) {
            if ((this.GetSimpleCustomerByMobileNoOperationCompleted == null)) {
                this.GetSimpleCustomerByMobileNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSimpleCustomerByMobileNoOperationCompleted);
            }
            this.InvokeAsync("GetSimpleCustomerByMobileNo", new object[] {
                        mobileNo,
                        password}, this.GetSimpleCustomerByMobileNoOperationCompleted, userState);
        }
        
        private void OnGetSimpleCustomerByMobileNoOperationCompleted(object arg) {
            if ((this.GetSimpleCustomerByMobileNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSimpleCustomerByMobileNoCompleted(this, new GetSimpleCustomerByMobileNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckLoginCustomerSN", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckLoginCustomerSN(string customerSN, string loginPassword, string webServicePassword) {
            object[] results = this.Invoke("CheckLoginCustomerSN", new object[] {
                        customerSN,
                        loginPassword,
                        webServicePassword});
            return ((int)(results[0]));
        }
        
        public void CheckLoginCustomerSNAsync(string customerSN, string loginPassword, string webServicePassword) {
            this.CheckLoginCustomerSNAsync(customerSN, loginPassword, webServicePassword, null);
        }
        
        public void CheckLoginCustomerSNAsync(string customerSN, string loginPassword, string webServicePassword, object userState) {
            if ((this.CheckLoginCustomerSNOperationCompleted == null)) {
                this.CheckLoginCustomerSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLoginCustomerSNOperationCompleted);
            }
            this.InvokeAsync("CheckLoginCustomerSN", new object[] {
                        customerSN,
                        loginPassword,
                        webServicePassword}, this.CheckLoginCustomerSNOperationCompleted, userState);
        }
        
        private void OnCheckLoginCustomerSNOperationCompleted(object arg) {
            if ((this.CheckLoginCustomerSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckLoginCustomerSNCompleted(this, new CheckLoginCustomerSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckLoginMobile", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckLoginMobile(string mobilePhoneNo, string loginPassword, string webServicePassword) {
            object[] results = this.Invoke("CheckLoginMobile", new object[] {
                        mobilePhoneNo,
                        loginPassword,
                        webServicePassword});
            return ((int)(results[0]));
        }
        
        public void CheckLoginMobileAsync(string mobilePhoneNo, string loginPassword, string webServicePassword) {
            this.CheckLoginMobileAsync(mobilePhoneNo, loginPassword, webServicePassword, null);
        }
        
        public void CheckLoginMobileAsync(string mobilePhoneNo, string loginPassword, string webServicePassword, object userState) {
            if ((this.CheckLoginMobileOperationCompleted == null)) {
                this.CheckLoginMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLoginMobileOperationCompleted);
            }
            this.InvokeAsync("CheckLoginMobile", new object[] {
                        mobilePhoneNo,
                        loginPassword,
                        webServicePassword}, this.CheckLoginMobileOperationCompleted, userState);
        }
        
        private void OnCheckLoginMobileOperationCompleted(object arg) {
            if ((this.CheckLoginMobileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckLoginMobileCompleted(this, new CheckLoginMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckCustomerAuthentication", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckCustomerAuthentication(string custName, string custSN, string identityCard, string mobilePhoneNo, string password, string webServicePassword) {
            object[] results = this.Invoke("CheckCustomerAuthentication", new object[] {
                        custName,
                        custSN,
                        identityCard,
                        mobilePhoneNo,
                        password,
                        webServicePassword});
            return ((int)(results[0]));
        }
        
        public void CheckCustomerAuthenticationAsync(string custName, string custSN, string identityCard, string mobilePhoneNo, string password, string webServicePassword) {
            this.CheckCustomerAuthenticationAsync(custName, custSN, identityCard, mobilePhoneNo, password, webServicePassword, null);
        }
        
        public void CheckCustomerAuthenticationAsync(string custName, string custSN, string identityCard, string mobilePhoneNo, string password, string webServicePassword, object userState) {
            if ((this.CheckCustomerAuthenticationOperationCompleted == null)) {
                this.CheckCustomerAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCustomerAuthenticationOperationCompleted);
            }
            this.InvokeAsync("CheckCustomerAuthentication", new object[] {
                        custName,
                        custSN,
                        identityCard,
                        mobilePhoneNo,
                        password,
                        webServicePassword}, this.CheckCustomerAuthenticationOperationCompleted, userState);
        }
        
        private void OnCheckCustomerAuthenticationOperationCompleted(object arg) {
            if ((this.CheckCustomerAuthenticationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCustomerAuthenticationCompleted(this, new CheckCustomerAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckCustomerPaper", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckCustomerPaper(string wsPassword, string customerPaper, string customerPaperTypeID) {
            object[] results = this.Invoke("CheckCustomerPaper", new object[] {
                        wsPassword,
                        customerPaper,
                        customerPaperTypeID});
            return ((bool)(results[0]));
        }
        
        public void CheckCustomerPaperAsync(string wsPassword, string customerPaper, string customerPaperTypeID) {
            this.CheckCustomerPaperAsync(wsPassword, customerPaper, customerPaperTypeID, null);
        }
        
        public void CheckCustomerPaperAsync(string wsPassword, string customerPaper, string customerPaperTypeID, object userState) {
            if ((this.CheckCustomerPaperOperationCompleted == null)) {
                this.CheckCustomerPaperOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCustomerPaperOperationCompleted);
            }
            this.InvokeAsync("CheckCustomerPaper", new object[] {
                        wsPassword,
                        customerPaper,
                        customerPaperTypeID}, this.CheckCustomerPaperOperationCompleted, userState);
        }
        
        private void OnCheckCustomerPaperOperationCompleted(object arg) {
            if ((this.CheckCustomerPaperCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCustomerPaperCompleted(this, new CheckCustomerPaperCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckMobilePhone", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckMobilePhone(string wsPassword, string mobilePhone) {
            object[] results = this.Invoke("CheckMobilePhone", new object[] {
                        wsPassword,
                        mobilePhone});
            return ((bool)(results[0]));
        }
        
        public void CheckMobilePhoneAsync(string wsPassword, string mobilePhone) {
            this.CheckMobilePhoneAsync(wsPassword, mobilePhone, null);
        }
        
        public void CheckMobilePhoneAsync(string wsPassword, string mobilePhone, object userState) {
            if ((this.CheckMobilePhoneOperationCompleted == null)) {
                this.CheckMobilePhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckMobilePhoneOperationCompleted);
            }
            this.InvokeAsync("CheckMobilePhone", new object[] {
                        wsPassword,
                        mobilePhone}, this.CheckMobilePhoneOperationCompleted, userState);
        }
        
        private void OnCheckMobilePhoneOperationCompleted(object arg) {
            if ((this.CheckMobilePhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckMobilePhoneCompleted(this, new CheckMobilePhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/SaveCustomerRegister", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveCustomerRegister(CustomerRegister customerRegister, int operatorID, string webServicePassword) {
            object[] results = this.Invoke("SaveCustomerRegister", new object[] {
                        customerRegister,
                        operatorID,
                        webServicePassword});
            return ((int)(results[0]));
        }
        
        public void SaveCustomerRegisterAsync(CustomerRegister customerRegister, int operatorID, string webServicePassword) {
            this.SaveCustomerRegisterAsync(customerRegister, operatorID, webServicePassword, null);
        }
        
        public void SaveCustomerRegisterAsync(CustomerRegister customerRegister, int operatorID, string webServicePassword, object userState) {
            if ((this.SaveCustomerRegisterOperationCompleted == null)) {
                this.SaveCustomerRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomerRegisterOperationCompleted);
            }
            this.InvokeAsync("SaveCustomerRegister", new object[] {
                        customerRegister,
                        operatorID,
                        webServicePassword}, this.SaveCustomerRegisterOperationCompleted, userState);
        }
        
        private void OnSaveCustomerRegisterOperationCompleted(object arg) {
            if ((this.SaveCustomerRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCustomerRegisterCompleted(this, new SaveCustomerRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/UpdateCustomerPassword", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomerPassword(int customerID, string oldPassword, string newPassword, string wsPassword) {
            object[] results = this.Invoke("UpdateCustomerPassword", new object[] {
                        customerID,
                        oldPassword,
                        newPassword,
                        wsPassword});
            return ((bool)(results[0]));
        }
        
        public void UpdateCustomerPasswordAsync(int customerID, string oldPassword, string newPassword, string wsPassword) {
            this.UpdateCustomerPasswordAsync(customerID, oldPassword, newPassword, wsPassword, null);
        }
        
        public void UpdateCustomerPasswordAsync(int customerID, string oldPassword, string newPassword, string wsPassword, object userState) {
            if ((this.UpdateCustomerPasswordOperationCompleted == null)) {
                this.UpdateCustomerPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerPasswordOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomerPassword", new object[] {
                        customerID,
                        oldPassword,
                        newPassword,
                        wsPassword}, this.UpdateCustomerPasswordOperationCompleted, userState);
        }
        
        private void OnUpdateCustomerPasswordOperationCompleted(object arg) {
            if ((this.UpdateCustomerPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerPasswordCompleted(this, new UpdateCustomerPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/ResetCustomerPassword", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResetCustomerPassword(string custName, string identityCard, string mobilePhoneNo, string newPassword, string wsPassword) {
            object[] results = this.Invoke("ResetCustomerPassword", new object[] {
                        custName,
                        identityCard,
                        mobilePhoneNo,
                        newPassword,
                        wsPassword});
            return ((bool)(results[0]));
        }
        
        public void ResetCustomerPasswordAsync(string custName, string identityCard, string mobilePhoneNo, string newPassword, string wsPassword) {
            this.ResetCustomerPasswordAsync(custName, identityCard, mobilePhoneNo, newPassword, wsPassword, null);
        }
        
        public void ResetCustomerPasswordAsync(string custName, string identityCard, string mobilePhoneNo, string newPassword, string wsPassword, object userState) {
            if ((this.ResetCustomerPasswordOperationCompleted == null)) {
                this.ResetCustomerPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCustomerPasswordOperationCompleted);
            }
            this.InvokeAsync("ResetCustomerPassword", new object[] {
                        custName,
                        identityCard,
                        mobilePhoneNo,
                        newPassword,
                        wsPassword}, this.ResetCustomerPasswordOperationCompleted, userState);
        }
        
        private void OnResetCustomerPasswordOperationCompleted(object arg) {
            if ((this.ResetCustomerPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetCustomerPasswordCompleted(this, new ResetCustomerPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustPaperNameName", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustPaperNameName(string wsPassword, int value) {
            object[] results = this.Invoke("GetCustPaperNameName", new object[] {
                        wsPassword,
                        value});
            return ((string)(results[0]));
        }
        
        public void GetCustPaperNameNameAsync(string wsPassword, int value) {
            this.GetCustPaperNameNameAsync(wsPassword, value, null);
        }
        
        public void GetCustPaperNameNameAsync(string wsPassword, int value, object userState) {
            if ((this.GetCustPaperNameNameOperationCompleted == null)) {
                this.GetCustPaperNameNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPaperNameNameOperationCompleted);
            }
            this.InvokeAsync("GetCustPaperNameName", new object[] {
                        wsPassword,
                        value}, this.GetCustPaperNameNameOperationCompleted, userState);
        }
        
        private void OnGetCustPaperNameNameOperationCompleted(object arg) {
            if ((this.GetCustPaperNameNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPaperNameNameCompleted(this, new GetCustPaperNameNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustomerAccountCharge", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetCustomerAccountCharge(string customerId, string password) {
            object[] results = this.Invoke("GetCustomerAccountCharge", new object[] {
                        customerId,
                        password});
            return ((double)(results[0]));
        }
        
        public void GetCustomerAccountChargeAsync(string customerId, string password) {
            this.GetCustomerAccountChargeAsync(customerId, password, null);
        }
        
        public void GetCustomerAccountChargeAsync(string customerId, string password, object userState) {
            if ((this.GetCustomerAccountChargeOperationCompleted == null)) {
                this.GetCustomerAccountChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAccountChargeOperationCompleted);
            }
            this.InvokeAsync("GetCustomerAccountCharge", new object[] {
                        customerId,
                        password}, this.GetCustomerAccountChargeOperationCompleted, userState);
        }
        
        private void OnGetCustomerAccountChargeOperationCompleted(object arg) {
            if ((this.GetCustomerAccountChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerAccountChargeCompleted(this, new GetCustomerAccountChargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustomerAccountUseCharge", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetCustomerAccountUseCharge(string customerId, string password) {
            object[] results = this.Invoke("GetCustomerAccountUseCharge", new object[] {
                        customerId,
                        password});
            return ((double)(results[0]));
        }
        
        public void GetCustomerAccountUseChargeAsync(string customerId, string password) {
            this.GetCustomerAccountUseChargeAsync(customerId, password, null);
        }
        
        public void GetCustomerAccountUseChargeAsync(string customerId, string password, object userState) {
            if ((this.GetCustomerAccountUseChargeOperationCompleted == null)) {
                this.GetCustomerAccountUseChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAccountUseChargeOperationCompleted);
            }
            this.InvokeAsync("GetCustomerAccountUseCharge", new object[] {
                        customerId,
                        password}, this.GetCustomerAccountUseChargeOperationCompleted, userState);
        }
        
        private void OnGetCustomerAccountUseChargeOperationCompleted(object arg) {
            if ((this.GetCustomerAccountUseChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerAccountUseChargeCompleted(this, new GetCustomerAccountUseChargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckLoginUsbKey", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckLoginUsbKey(string userName, string userPassword, string useKey, ref int develeopmentPersonID, string wsPassword) {
            object[] results = this.Invoke("CheckLoginUsbKey", new object[] {
                        userName,
                        userPassword,
                        useKey,
                        develeopmentPersonID,
                        wsPassword});
            develeopmentPersonID = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CheckLoginUsbKeyAsync(string userName, string userPassword, string useKey, int develeopmentPersonID, string wsPassword) {
            this.CheckLoginUsbKeyAsync(userName, userPassword, useKey, develeopmentPersonID, wsPassword, null);
        }
        
        public void CheckLoginUsbKeyAsync(string userName, string userPassword, string useKey, int develeopmentPersonID, string wsPassword, object userState) {
            if ((this.CheckLoginUsbKeyOperationCompleted == null)) {
                this.CheckLoginUsbKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLoginUsbKeyOperationCompleted);
            }
            this.InvokeAsync("CheckLoginUsbKey", new object[] {
                        userName,
                        userPassword,
                        useKey,
                        develeopmentPersonID,
                        wsPassword}, this.CheckLoginUsbKeyOperationCompleted, userState);
        }
        
        private void OnCheckLoginUsbKeyOperationCompleted(object arg) {
            if ((this.CheckLoginUsbKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckLoginUsbKeyCompleted(this, new CheckLoginUsbKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetUserInfoList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfoList(string employeeName, string employeeSN, int departmentID, int storeID, string wsPassword) {
            object[] results = this.Invoke("GetUserInfoList", new object[] {
                        employeeName,
                        employeeSN,
                        departmentID,
                        storeID,
                        wsPassword});
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfoListAsync(string employeeName, string employeeSN, int departmentID, int storeID, string wsPassword) {
            this.GetUserInfoListAsync(employeeName, employeeSN, departmentID, storeID, wsPassword, null);
        }
        
        public void GetUserInfoListAsync(string employeeName, string employeeSN, int departmentID, int storeID, string wsPassword, object userState) {
            if ((this.GetUserInfoListOperationCompleted == null)) {
                this.GetUserInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoListOperationCompleted);
            }
            this.InvokeAsync("GetUserInfoList", new object[] {
                        employeeName,
                        employeeSN,
                        departmentID,
                        storeID,
                        wsPassword}, this.GetUserInfoListOperationCompleted, userState);
        }
        
        private void OnGetUserInfoListOperationCompleted(object arg) {
            if ((this.GetUserInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoListCompleted(this, new GetUserInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetUserInfo", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo GetUserInfo(int userID, string wsPassword) {
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        userID,
                        wsPassword});
            return ((UserInfo)(results[0]));
        }
        
        public void GetUserInfoAsync(int userID, string wsPassword) {
            this.GetUserInfoAsync(userID, wsPassword, null);
        }
        
        public void GetUserInfoAsync(int userID, string wsPassword, object userState) {
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            this.InvokeAsync("GetUserInfo", new object[] {
                        userID,
                        wsPassword}, this.GetUserInfoOperationCompleted, userState);
        }
        
        private void OnGetUserInfoOperationCompleted(object arg) {
            if ((this.GetUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCityCharge", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetCityCharge(int cityID, int cityID2, string password) {
            object[] results = this.Invoke("GetCityCharge", new object[] {
                        cityID,
                        cityID2,
                        password});
            return ((double)(results[0]));
        }
        
        public void GetCityChargeAsync(int cityID, int cityID2, string password) {
            this.GetCityChargeAsync(cityID, cityID2, password, null);
        }
        
        public void GetCityChargeAsync(int cityID, int cityID2, string password, object userState) {
            if ((this.GetCityChargeOperationCompleted == null)) {
                this.GetCityChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCityChargeOperationCompleted);
            }
            this.InvokeAsync("GetCityCharge", new object[] {
                        cityID,
                        cityID2,
                        password}, this.GetCityChargeOperationCompleted, userState);
        }
        
        private void OnGetCityChargeOperationCompleted(object arg) {
            if ((this.GetCityChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCityChargeCompleted(this, new GetCityChargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetOpenCityList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public City[] GetOpenCityList(string password) {
            object[] results = this.Invoke("GetOpenCityList", new object[] {
                        password});
            return ((City[])(results[0]));
        }
        
        public void GetOpenCityListAsync(string password) {
            this.GetOpenCityListAsync(password, null);
        }
        
        public void GetOpenCityListAsync(string password, object userState) {
            if ((this.GetOpenCityListOperationCompleted == null)) {
                this.GetOpenCityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenCityListOperationCompleted);
            }
            this.InvokeAsync("GetOpenCityList", new object[] {
                        password}, this.GetOpenCityListOperationCompleted, userState);
        }
        
        private void OnGetOpenCityListOperationCompleted(object arg) {
            if ((this.GetOpenCityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOpenCityListCompleted(this, new GetOpenCityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetOpenCityListByProvinceID", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public City[] GetOpenCityListByProvinceID(string password, int provinceID) {
            object[] results = this.Invoke("GetOpenCityListByProvinceID", new object[] {
                        password,
                        provinceID});
            return ((City[])(results[0]));
        }
        
        public void GetOpenCityListByProvinceIDAsync(string password, int provinceID) {
            this.GetOpenCityListByProvinceIDAsync(password, provinceID, null);
        }
        
        public void GetOpenCityListByProvinceIDAsync(string password, int provinceID, object userState) {
            if ((this.GetOpenCityListByProvinceIDOperationCompleted == null)) {
                this.GetOpenCityListByProvinceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenCityListByProvinceIDOperationCompleted);
            }
            this.InvokeAsync("GetOpenCityListByProvinceID", new object[] {
                        password,
                        provinceID}, this.GetOpenCityListByProvinceIDOperationCompleted, userState);
        }
        
        private void OnGetOpenCityListByProvinceIDOperationCompleted(object arg) {
            if ((this.GetOpenCityListByProvinceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOpenCityListByProvinceIDCompleted(this, new GetOpenCityListByProvinceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetProvinceList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetProvinceList(string password) {
            object[] results = this.Invoke("GetProvinceList", new object[] {
                        password});
            return ((Metadata[])(results[0]));
        }
        
        public void GetProvinceListAsync(string password) {
            this.GetProvinceListAsync(password, null);
        }
        
        public void GetProvinceListAsync(string password, object userState) {
            if ((this.GetProvinceListOperationCompleted == null)) {
                this.GetProvinceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProvinceListOperationCompleted);
            }
            this.InvokeAsync("GetProvinceList", new object[] {
                        password}, this.GetProvinceListOperationCompleted, userState);
        }
        
        private void OnGetProvinceListOperationCompleted(object arg) {
            if ((this.GetProvinceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProvinceListCompleted(this, new GetProvinceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCityListByProvinceID", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public City[] GetCityListByProvinceID(string password, int provinceID) {
            object[] results = this.Invoke("GetCityListByProvinceID", new object[] {
                        password,
                        provinceID});
            return ((City[])(results[0]));
        }
        
        public void GetCityListByProvinceIDAsync(string password, int provinceID) {
            this.GetCityListByProvinceIDAsync(password, provinceID, null);
        }
        
        public void GetCityListByProvinceIDAsync(string password, int provinceID, object userState) {
            if ((this.GetCityListByProvinceIDOperationCompleted == null)) {
                this.GetCityListByProvinceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCityListByProvinceIDOperationCompleted);
            }
            this.InvokeAsync("GetCityListByProvinceID", new object[] {
                        password,
                        provinceID}, this.GetCityListByProvinceIDOperationCompleted, userState);
        }
        
        private void OnGetCityListByProvinceIDOperationCompleted(object arg) {
            if ((this.GetCityListByProvinceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCityListByProvinceIDCompleted(this, new GetCityListByProvinceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetOpenProvinceList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetOpenProvinceList(string password) {
            object[] results = this.Invoke("GetOpenProvinceList", new object[] {
                        password});
            return ((Metadata[])(results[0]));
        }
        
        public void GetOpenProvinceListAsync(string password) {
            this.GetOpenProvinceListAsync(password, null);
        }
        
        public void GetOpenProvinceListAsync(string password, object userState) {
            if ((this.GetOpenProvinceListOperationCompleted == null)) {
                this.GetOpenProvinceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenProvinceListOperationCompleted);
            }
            this.InvokeAsync("GetOpenProvinceList", new object[] {
                        password}, this.GetOpenProvinceListOperationCompleted, userState);
        }
        
        private void OnGetOpenProvinceListOperationCompleted(object arg) {
            if ((this.GetOpenProvinceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOpenProvinceListCompleted(this, new GetOpenProvinceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetOpenCityByProvinceID", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public City[] GetOpenCityByProvinceID(string password, int provinceID) {
            object[] results = this.Invoke("GetOpenCityByProvinceID", new object[] {
                        password,
                        provinceID});
            return ((City[])(results[0]));
        }
        
        public void GetOpenCityByProvinceIDAsync(string password, int provinceID) {
            this.GetOpenCityByProvinceIDAsync(password, provinceID, null);
        }
        
        public void GetOpenCityByProvinceIDAsync(string password, int provinceID, object userState) {
            if ((this.GetOpenCityByProvinceIDOperationCompleted == null)) {
                this.GetOpenCityByProvinceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenCityByProvinceIDOperationCompleted);
            }
            this.InvokeAsync("GetOpenCityByProvinceID", new object[] {
                        password,
                        provinceID}, this.GetOpenCityByProvinceIDOperationCompleted, userState);
        }
        
        private void OnGetOpenCityByProvinceIDOperationCompleted(object arg) {
            if ((this.GetOpenCityByProvinceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOpenCityByProvinceIDCompleted(this, new GetOpenCityByProvinceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCityName", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCityName(string wsPassword, int value) {
            object[] results = this.Invoke("GetCityName", new object[] {
                        wsPassword,
                        value});
            return ((string)(results[0]));
        }
        
        public void GetCityNameAsync(string wsPassword, int value) {
            this.GetCityNameAsync(wsPassword, value, null);
        }
        
        public void GetCityNameAsync(string wsPassword, int value, object userState) {
            if ((this.GetCityNameOperationCompleted == null)) {
                this.GetCityNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCityNameOperationCompleted);
            }
            this.InvokeAsync("GetCityName", new object[] {
                        wsPassword,
                        value}, this.GetCityNameOperationCompleted, userState);
        }
        
        private void OnGetCityNameOperationCompleted(object arg) {
            if ((this.GetCityNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCityNameCompleted(this, new GetCityNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetStoreListByCity", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Store[] GetStoreListByCity(string password, int cityID) {
            object[] results = this.Invoke("GetStoreListByCity", new object[] {
                        password,
                        cityID});
            return ((Store[])(results[0]));
        }
        
        public void GetStoreListByCityAsync(string password, int cityID) {
            this.GetStoreListByCityAsync(password, cityID, null);
        }
        
        public void GetStoreListByCityAsync(string password, int cityID, object userState) {
            if ((this.GetStoreListByCityOperationCompleted == null)) {
                this.GetStoreListByCityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreListByCityOperationCompleted);
            }
            this.InvokeAsync("GetStoreListByCity", new object[] {
                        password,
                        cityID}, this.GetStoreListByCityOperationCompleted, userState);
        }
        
        private void OnGetStoreListByCityOperationCompleted(object arg) {
            if ((this.GetStoreListByCityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreListByCityCompleted(this, new GetStoreListByCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetStoreList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Store[] GetStoreList(string password) {
            object[] results = this.Invoke("GetStoreList", new object[] {
                        password});
            return ((Store[])(results[0]));
        }
        
        public void GetStoreListAsync(string password) {
            this.GetStoreListAsync(password, null);
        }
        
        public void GetStoreListAsync(string password, object userState) {
            if ((this.GetStoreListOperationCompleted == null)) {
                this.GetStoreListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreListOperationCompleted);
            }
            this.InvokeAsync("GetStoreList", new object[] {
                        password}, this.GetStoreListOperationCompleted, userState);
        }
        
        private void OnGetStoreListOperationCompleted(object arg) {
            if ((this.GetStoreListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreListCompleted(this, new GetStoreListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetStore", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Store GetStore(string password, int storeID) {
            object[] results = this.Invoke("GetStore", new object[] {
                        password,
                        storeID});
            return ((Store)(results[0]));
        }
        
        public void GetStoreAsync(string password, int storeID) {
            this.GetStoreAsync(password, storeID, null);
        }
        
        public void GetStoreAsync(string password, int storeID, object userState) {
            if ((this.GetStoreOperationCompleted == null)) {
                this.GetStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreOperationCompleted);
            }
            this.InvokeAsync("GetStore", new object[] {
                        password,
                        storeID}, this.GetStoreOperationCompleted, userState);
        }
        
        private void OnGetStoreOperationCompleted(object arg) {
            if ((this.GetStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreCompleted(this, new GetStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCarModel", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CarModel GetCarModel(string password, int carModelID) {
            object[] results = this.Invoke("GetCarModel", new object[] {
                        password,
                        carModelID});
            return ((CarModel)(results[0]));
        }
        
        public void GetCarModelAsync(string password, int carModelID) {
            this.GetCarModelAsync(password, carModelID, null);
        }
        
        public void GetCarModelAsync(string password, int carModelID, object userState) {
            if ((this.GetCarModelOperationCompleted == null)) {
                this.GetCarModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarModelOperationCompleted);
            }
            this.InvokeAsync("GetCarModel", new object[] {
                        password,
                        carModelID}, this.GetCarModelOperationCompleted, userState);
        }
        
        private void OnGetCarModelOperationCompleted(object arg) {
            if ((this.GetCarModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarModelCompleted(this, new GetCarModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCarModelList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CarModel[] GetCarModelList(string password) {
            object[] results = this.Invoke("GetCarModelList", new object[] {
                        password});
            return ((CarModel[])(results[0]));
        }
        
        public void GetCarModelListAsync(string password) {
            this.GetCarModelListAsync(password, null);
        }
        
        public void GetCarModelListAsync(string password, object userState) {
            if ((this.GetCarModelListOperationCompleted == null)) {
                this.GetCarModelListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarModelListOperationCompleted);
            }
            this.InvokeAsync("GetCarModelList", new object[] {
                        password}, this.GetCarModelListOperationCompleted, userState);
        }
        
        private void OnGetCarModelListOperationCompleted(object arg) {
            if ((this.GetCarModelListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarModelListCompleted(this, new GetCarModelListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCarModelBrandList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetCarModelBrandList(string wsPassword) {
            object[] results = this.Invoke("GetCarModelBrandList", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetCarModelBrandListAsync(string wsPassword) {
            this.GetCarModelBrandListAsync(wsPassword, null);
        }
        
        public void GetCarModelBrandListAsync(string wsPassword, object userState) {
            if ((this.GetCarModelBrandListOperationCompleted == null)) {
                this.GetCarModelBrandListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarModelBrandListOperationCompleted);
            }
            this.InvokeAsync("GetCarModelBrandList", new object[] {
                        wsPassword}, this.GetCarModelBrandListOperationCompleted, userState);
        }
        
        private void OnGetCarModelBrandListOperationCompleted(object arg) {
            if ((this.GetCarModelBrandListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarModelBrandListCompleted(this, new GetCarModelBrandListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetVoitureFreeWindList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEVoitureFreeWind[] GetVoitureFreeWindList(int pageSize, int pageNum, ref int totalRecord, string password) {
            object[] results = this.Invoke("GetVoitureFreeWindList", new object[] {
                        pageSize,
                        pageNum,
                        totalRecord,
                        password});
            totalRecord = ((int)(results[1]));
            return ((DEVoitureFreeWind[])(results[0]));
        }
        
        public void GetVoitureFreeWindListAsync(int pageSize, int pageNum, int totalRecord, string password) {
            this.GetVoitureFreeWindListAsync(pageSize, pageNum, totalRecord, password, null);
        }
        
        public void GetVoitureFreeWindListAsync(int pageSize, int pageNum, int totalRecord, string password, object userState) {
            if ((this.GetVoitureFreeWindListOperationCompleted == null)) {
                this.GetVoitureFreeWindListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoitureFreeWindListOperationCompleted);
            }
            this.InvokeAsync("GetVoitureFreeWindList", new object[] {
                        pageSize,
                        pageNum,
                        totalRecord,
                        password}, this.GetVoitureFreeWindListOperationCompleted, userState);
        }
        
        private void OnGetVoitureFreeWindListOperationCompleted(object arg) {
            if ((this.GetVoitureFreeWindListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoitureFreeWindListCompleted(this, new GetVoitureFreeWindListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetVoitureFreeWindDetailList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEVoitureFreeWind[] GetVoitureFreeWindDetailList(string password) {
            object[] results = this.Invoke("GetVoitureFreeWindDetailList", new object[] {
                        password});
            return ((DEVoitureFreeWind[])(results[0]));
        }
        
        public void GetVoitureFreeWindDetailListAsync(string password) {
            this.GetVoitureFreeWindDetailListAsync(password, null);
        }
        
        public void GetVoitureFreeWindDetailListAsync(string password, object userState) {
            if ((this.GetVoitureFreeWindDetailListOperationCompleted == null)) {
                this.GetVoitureFreeWindDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoitureFreeWindDetailListOperationCompleted);
            }
            this.InvokeAsync("GetVoitureFreeWindDetailList", new object[] {
                        password}, this.GetVoitureFreeWindDetailListOperationCompleted, userState);
        }
        
        private void OnGetVoitureFreeWindDetailListOperationCompleted(object arg) {
            if ((this.GetVoitureFreeWindDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoitureFreeWindDetailListCompleted(this, new GetVoitureFreeWindDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetVoitureFreeWind", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEVoitureFreeWind GetVoitureFreeWind(int freeID, string password) {
            object[] results = this.Invoke("GetVoitureFreeWind", new object[] {
                        freeID,
                        password});
            return ((DEVoitureFreeWind)(results[0]));
        }
        
        public void GetVoitureFreeWindAsync(int freeID, string password) {
            this.GetVoitureFreeWindAsync(freeID, password, null);
        }
        
        public void GetVoitureFreeWindAsync(int freeID, string password, object userState) {
            if ((this.GetVoitureFreeWindOperationCompleted == null)) {
                this.GetVoitureFreeWindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoitureFreeWindOperationCompleted);
            }
            this.InvokeAsync("GetVoitureFreeWind", new object[] {
                        freeID,
                        password}, this.GetVoitureFreeWindOperationCompleted, userState);
        }
        
        private void OnGetVoitureFreeWindOperationCompleted(object arg) {
            if ((this.GetVoitureFreeWindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoitureFreeWindCompleted(this, new GetVoitureFreeWindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/SaveVoitureFreeWind", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveVoitureFreeWind(string wsPassword, int freeID, int customerID, System.DateTime rentTime, System.DateTime returnTime, int returnCityID, int rentStoreID, int returnStoreID, bool isNeedGPS, string remark) {
            object[] results = this.Invoke("SaveVoitureFreeWind", new object[] {
                        wsPassword,
                        freeID,
                        customerID,
                        rentTime,
                        returnTime,
                        returnCityID,
                        rentStoreID,
                        returnStoreID,
                        isNeedGPS,
                        remark});
            return ((int)(results[0]));
        }
        
        public void SaveVoitureFreeWindAsync(string wsPassword, int freeID, int customerID, System.DateTime rentTime, System.DateTime returnTime, int returnCityID, int rentStoreID, int returnStoreID, bool isNeedGPS, string remark) {
            this.SaveVoitureFreeWindAsync(wsPassword, freeID, customerID, rentTime, returnTime, returnCityID, rentStoreID, returnStoreID, isNeedGPS, remark, null);
        }
        
        public void SaveVoitureFreeWindAsync(string wsPassword, int freeID, int customerID, System.DateTime rentTime, System.DateTime returnTime, int returnCityID, int rentStoreID, int returnStoreID, bool isNeedGPS, string remark, object userState) {
            if ((this.SaveVoitureFreeWindOperationCompleted == null)) {
                this.SaveVoitureFreeWindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveVoitureFreeWindOperationCompleted);
            }
            this.InvokeAsync("SaveVoitureFreeWind", new object[] {
                        wsPassword,
                        freeID,
                        customerID,
                        rentTime,
                        returnTime,
                        returnCityID,
                        rentStoreID,
                        returnStoreID,
                        isNeedGPS,
                        remark}, this.SaveVoitureFreeWindOperationCompleted, userState);
        }
        
        private void OnSaveVoitureFreeWindOperationCompleted(object arg) {
            if ((this.SaveVoitureFreeWindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveVoitureFreeWindCompleted(this, new SaveVoitureFreeWindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/SaveCreditInfo", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveCreditInfo(int preID, string creditCardNO, string creditCardPeriod, float charge, int operatorID, string wsPassword) {
            object[] results = this.Invoke("SaveCreditInfo", new object[] {
                        preID,
                        creditCardNO,
                        creditCardPeriod,
                        charge,
                        operatorID,
                        wsPassword});
            return ((int)(results[0]));
        }
        
        public void SaveCreditInfoAsync(int preID, string creditCardNO, string creditCardPeriod, float charge, int operatorID, string wsPassword) {
            this.SaveCreditInfoAsync(preID, creditCardNO, creditCardPeriod, charge, operatorID, wsPassword, null);
        }
        
        public void SaveCreditInfoAsync(int preID, string creditCardNO, string creditCardPeriod, float charge, int operatorID, string wsPassword, object userState) {
            if ((this.SaveCreditInfoOperationCompleted == null)) {
                this.SaveCreditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCreditInfoOperationCompleted);
            }
            this.InvokeAsync("SaveCreditInfo", new object[] {
                        preID,
                        creditCardNO,
                        creditCardPeriod,
                        charge,
                        operatorID,
                        wsPassword}, this.SaveCreditInfoOperationCompleted, userState);
        }
        
        private void OnSaveCreditInfoOperationCompleted(object arg) {
            if ((this.SaveCreditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCreditInfoCompleted(this, new SaveCreditInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/InsertThirdPartyPayGatheringBill", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertThirdPartyPayGatheringBill(DEThirdPartyPayGatheringBill deThirdPartyPayGatheringBill, string webServicePassword) {
            object[] results = this.Invoke("InsertThirdPartyPayGatheringBill", new object[] {
                        deThirdPartyPayGatheringBill,
                        webServicePassword});
            return ((int)(results[0]));
        }
        
        public void InsertThirdPartyPayGatheringBillAsync(DEThirdPartyPayGatheringBill deThirdPartyPayGatheringBill, string webServicePassword) {
            this.InsertThirdPartyPayGatheringBillAsync(deThirdPartyPayGatheringBill, webServicePassword, null);
        }
        
        public void InsertThirdPartyPayGatheringBillAsync(DEThirdPartyPayGatheringBill deThirdPartyPayGatheringBill, string webServicePassword, object userState) {
            if ((this.InsertThirdPartyPayGatheringBillOperationCompleted == null)) {
                this.InsertThirdPartyPayGatheringBillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertThirdPartyPayGatheringBillOperationCompleted);
            }
            this.InvokeAsync("InsertThirdPartyPayGatheringBill", new object[] {
                        deThirdPartyPayGatheringBill,
                        webServicePassword}, this.InsertThirdPartyPayGatheringBillOperationCompleted, userState);
        }
        
        private void OnInsertThirdPartyPayGatheringBillOperationCompleted(object arg) {
            if ((this.InsertThirdPartyPayGatheringBillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertThirdPartyPayGatheringBillCompleted(this, new InsertThirdPartyPayGatheringBillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/CheckThirdResceivableBillID", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckThirdResceivableBillID(string ipsbillno, string webServicePassword) {
            object[] results = this.Invoke("CheckThirdResceivableBillID", new object[] {
                        ipsbillno,
                        webServicePassword});
            return ((bool)(results[0]));
        }
        
        public void CheckThirdResceivableBillIDAsync(string ipsbillno, string webServicePassword) {
            this.CheckThirdResceivableBillIDAsync(ipsbillno, webServicePassword, null);
        }
        
        public void CheckThirdResceivableBillIDAsync(string ipsbillno, string webServicePassword, object userState) {
            if ((this.CheckThirdResceivableBillIDOperationCompleted == null)) {
                this.CheckThirdResceivableBillIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckThirdResceivableBillIDOperationCompleted);
            }
            this.InvokeAsync("CheckThirdResceivableBillID", new object[] {
                        ipsbillno,
                        webServicePassword}, this.CheckThirdResceivableBillIDOperationCompleted, userState);
        }
        
        private void OnCheckThirdResceivableBillIDOperationCompleted(object arg) {
            if ((this.CheckThirdResceivableBillIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckThirdResceivableBillIDCompleted(this, new CheckThirdResceivableBillIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/SavePayment", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SavePayment(string wsPassword, int customerID, double paymentCharge, string creditCardOwnerName, string paperTypeID, string paperNo, string mobileNo, string bankID, string bankName, string limitDay, string creditCardNo, string creditCardValidCode, string remark, int payReasonID) {
            object[] results = this.Invoke("SavePayment", new object[] {
                        wsPassword,
                        customerID,
                        paymentCharge,
                        creditCardOwnerName,
                        paperTypeID,
                        paperNo,
                        mobileNo,
                        bankID,
                        bankName,
                        limitDay,
                        creditCardNo,
                        creditCardValidCode,
                        remark,
                        payReasonID});
            return ((string)(results[0]));
        }
        
        public void SavePaymentAsync(string wsPassword, int customerID, double paymentCharge, string creditCardOwnerName, string paperTypeID, string paperNo, string mobileNo, string bankID, string bankName, string limitDay, string creditCardNo, string creditCardValidCode, string remark, int payReasonID) {
            this.SavePaymentAsync(wsPassword, customerID, paymentCharge, creditCardOwnerName, paperTypeID, paperNo, mobileNo, bankID, bankName, limitDay, creditCardNo, creditCardValidCode, remark, payReasonID, null);
        }
        
        public void SavePaymentAsync(string wsPassword, int customerID, double paymentCharge, string creditCardOwnerName, string paperTypeID, string paperNo, string mobileNo, string bankID, string bankName, string limitDay, string creditCardNo, string creditCardValidCode, string remark, int payReasonID, object userState) {
            if ((this.SavePaymentOperationCompleted == null)) {
                this.SavePaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePaymentOperationCompleted);
            }
            this.InvokeAsync("SavePayment", new object[] {
                        wsPassword,
                        customerID,
                        paymentCharge,
                        creditCardOwnerName,
                        paperTypeID,
                        paperNo,
                        mobileNo,
                        bankID,
                        bankName,
                        limitDay,
                        creditCardNo,
                        creditCardValidCode,
                        remark,
                        payReasonID}, this.SavePaymentOperationCompleted, userState);
        }
        
        private void OnSavePaymentOperationCompleted(object arg) {
            if ((this.SavePaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePaymentCompleted(this, new SavePaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPayResult", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPayResult(string wsPassword, string billNo) {
            object[] results = this.Invoke("GetPayResult", new object[] {
                        wsPassword,
                        billNo});
            return ((int)(results[0]));
        }
        
        public void GetPayResultAsync(string wsPassword, string billNo) {
            this.GetPayResultAsync(wsPassword, billNo, null);
        }
        
        public void GetPayResultAsync(string wsPassword, string billNo, object userState) {
            if ((this.GetPayResultOperationCompleted == null)) {
                this.GetPayResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayResultOperationCompleted);
            }
            this.InvokeAsync("GetPayResult", new object[] {
                        wsPassword,
                        billNo}, this.GetPayResultOperationCompleted, userState);
        }
        
        private void OnGetPayResultOperationCompleted(object arg) {
            if ((this.GetPayResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayResultCompleted(this, new GetPayResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPayResultString", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPayResultString(string wsPassword, string billNo) {
            object[] results = this.Invoke("GetPayResultString", new object[] {
                        wsPassword,
                        billNo});
            return ((string)(results[0]));
        }
        
        public void GetPayResultStringAsync(string wsPassword, string billNo) {
            this.GetPayResultStringAsync(wsPassword, billNo, null);
        }
        
        public void GetPayResultStringAsync(string wsPassword, string billNo, object userState) {
            if ((this.GetPayResultStringOperationCompleted == null)) {
                this.GetPayResultStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayResultStringOperationCompleted);
            }
            this.InvokeAsync("GetPayResultString", new object[] {
                        wsPassword,
                        billNo}, this.GetPayResultStringOperationCompleted, userState);
        }
        
        private void OnGetPayResultStringOperationCompleted(object arg) {
            if ((this.GetPayResultStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayResultStringCompleted(this, new GetPayResultStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPayStatus", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPayStatus(string[] status, string wsPassword) {
            object[] results = this.Invoke("GetPayStatus", new object[] {
                        status,
                        wsPassword});
            return ((string[])(results[0]));
        }
        
        public void GetPayStatusAsync(string[] status, string wsPassword) {
            this.GetPayStatusAsync(status, wsPassword, null);
        }
        
        public void GetPayStatusAsync(string[] status, string wsPassword, object userState) {
            if ((this.GetPayStatusOperationCompleted == null)) {
                this.GetPayStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayStatusOperationCompleted);
            }
            this.InvokeAsync("GetPayStatus", new object[] {
                        status,
                        wsPassword}, this.GetPayStatusOperationCompleted, userState);
        }
        
        private void OnGetPayStatusOperationCompleted(object arg) {
            if ((this.GetPayStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayStatusCompleted(this, new GetPayStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/SaveCustPay", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveCustPay(CustPay custPay, string webServicePassword) {
            object[] results = this.Invoke("SaveCustPay", new object[] {
                        custPay,
                        webServicePassword});
            return ((int)(results[0]));
        }
        
        public void SaveCustPayAsync(CustPay custPay, string webServicePassword) {
            this.SaveCustPayAsync(custPay, webServicePassword, null);
        }
        
        public void SaveCustPayAsync(CustPay custPay, string webServicePassword, object userState) {
            if ((this.SaveCustPayOperationCompleted == null)) {
                this.SaveCustPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustPayOperationCompleted);
            }
            this.InvokeAsync("SaveCustPay", new object[] {
                        custPay,
                        webServicePassword}, this.SaveCustPayOperationCompleted, userState);
        }
        
        private void OnSaveCustPayOperationCompleted(object arg) {
            if ((this.SaveCustPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCustPayCompleted(this, new SaveCustPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetKnowCompanyMode", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetKnowCompanyMode(string wsPassword) {
            object[] results = this.Invoke("GetKnowCompanyMode", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetKnowCompanyModeAsync(string wsPassword) {
            this.GetKnowCompanyModeAsync(wsPassword, null);
        }
        
        public void GetKnowCompanyModeAsync(string wsPassword, object userState) {
            if ((this.GetKnowCompanyModeOperationCompleted == null)) {
                this.GetKnowCompanyModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKnowCompanyModeOperationCompleted);
            }
            this.InvokeAsync("GetKnowCompanyMode", new object[] {
                        wsPassword}, this.GetKnowCompanyModeOperationCompleted, userState);
        }
        
        private void OnGetKnowCompanyModeOperationCompleted(object arg) {
            if ((this.GetKnowCompanyModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKnowCompanyModeCompleted(this, new GetKnowCompanyModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustPaperNameList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetCustPaperNameList(string wsPassword) {
            object[] results = this.Invoke("GetCustPaperNameList", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetCustPaperNameListAsync(string wsPassword) {
            this.GetCustPaperNameListAsync(wsPassword, null);
        }
        
        public void GetCustPaperNameListAsync(string wsPassword, object userState) {
            if ((this.GetCustPaperNameListOperationCompleted == null)) {
                this.GetCustPaperNameListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustPaperNameListOperationCompleted);
            }
            this.InvokeAsync("GetCustPaperNameList", new object[] {
                        wsPassword}, this.GetCustPaperNameListOperationCompleted, userState);
        }
        
        private void OnGetCustPaperNameListOperationCompleted(object arg) {
            if ((this.GetCustPaperNameListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustPaperNameListCompleted(this, new GetCustPaperNameListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCreditCardIssuer", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetCreditCardIssuer(string wsPassword) {
            object[] results = this.Invoke("GetCreditCardIssuer", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetCreditCardIssuerAsync(string wsPassword) {
            this.GetCreditCardIssuerAsync(wsPassword, null);
        }
        
        public void GetCreditCardIssuerAsync(string wsPassword, object userState) {
            if ((this.GetCreditCardIssuerOperationCompleted == null)) {
                this.GetCreditCardIssuerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCreditCardIssuerOperationCompleted);
            }
            this.InvokeAsync("GetCreditCardIssuer", new object[] {
                        wsPassword}, this.GetCreditCardIssuerOperationCompleted, userState);
        }
        
        private void OnGetCreditCardIssuerOperationCompleted(object arg) {
            if ((this.GetCreditCardIssuerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCreditCardIssuerCompleted(this, new GetCreditCardIssuerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetAviationClub", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetAviationClub(string wsPassword) {
            object[] results = this.Invoke("GetAviationClub", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetAviationClubAsync(string wsPassword) {
            this.GetAviationClubAsync(wsPassword, null);
        }
        
        public void GetAviationClubAsync(string wsPassword, object userState) {
            if ((this.GetAviationClubOperationCompleted == null)) {
                this.GetAviationClubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAviationClubOperationCompleted);
            }
            this.InvokeAsync("GetAviationClub", new object[] {
                        wsPassword}, this.GetAviationClubOperationCompleted, userState);
        }
        
        private void OnGetAviationClubOperationCompleted(object arg) {
            if ((this.GetAviationClubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAviationClubCompleted(this, new GetAviationClubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustTypeGetMode", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetCustTypeGetMode(string wsPassword) {
            object[] results = this.Invoke("GetCustTypeGetMode", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetCustTypeGetModeAsync(string wsPassword) {
            this.GetCustTypeGetModeAsync(wsPassword, null);
        }
        
        public void GetCustTypeGetModeAsync(string wsPassword, object userState) {
            if ((this.GetCustTypeGetModeOperationCompleted == null)) {
                this.GetCustTypeGetModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustTypeGetModeOperationCompleted);
            }
            this.InvokeAsync("GetCustTypeGetMode", new object[] {
                        wsPassword}, this.GetCustTypeGetModeOperationCompleted, userState);
        }
        
        private void OnGetCustTypeGetModeOperationCompleted(object arg) {
            if ((this.GetCustTypeGetModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustTypeGetModeCompleted(this, new GetCustTypeGetModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetDiscountCashType", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetDiscountCashType(string wsPassword) {
            object[] results = this.Invoke("GetDiscountCashType", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetDiscountCashTypeAsync(string wsPassword) {
            this.GetDiscountCashTypeAsync(wsPassword, null);
        }
        
        public void GetDiscountCashTypeAsync(string wsPassword, object userState) {
            if ((this.GetDiscountCashTypeOperationCompleted == null)) {
                this.GetDiscountCashTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscountCashTypeOperationCompleted);
            }
            this.InvokeAsync("GetDiscountCashType", new object[] {
                        wsPassword}, this.GetDiscountCashTypeOperationCompleted, userState);
        }
        
        private void OnGetDiscountCashTypeOperationCompleted(object arg) {
            if ((this.GetDiscountCashTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscountCashTypeCompleted(this, new GetDiscountCashTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetCustType", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetCustType(string wsPassword) {
            object[] results = this.Invoke("GetCustType", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetCustTypeAsync(string wsPassword) {
            this.GetCustTypeAsync(wsPassword, null);
        }
        
        public void GetCustTypeAsync(string wsPassword, object userState) {
            if ((this.GetCustTypeOperationCompleted == null)) {
                this.GetCustTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustTypeOperationCompleted);
            }
            this.InvokeAsync("GetCustType", new object[] {
                        wsPassword}, this.GetCustTypeOperationCompleted, userState);
        }
        
        private void OnGetCustTypeOperationCompleted(object arg) {
            if ((this.GetCustTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustTypeCompleted(this, new GetCustTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetOtherClub", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Metadata[] GetOtherClub(string wsPassword) {
            object[] results = this.Invoke("GetOtherClub", new object[] {
                        wsPassword});
            return ((Metadata[])(results[0]));
        }
        
        public void GetOtherClubAsync(string wsPassword) {
            this.GetOtherClubAsync(wsPassword, null);
        }
        
        public void GetOtherClubAsync(string wsPassword, object userState) {
            if ((this.GetOtherClubOperationCompleted == null)) {
                this.GetOtherClubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOtherClubOperationCompleted);
            }
            this.InvokeAsync("GetOtherClub", new object[] {
                        wsPassword}, this.GetOtherClubOperationCompleted, userState);
        }
        
        private void OnGetOtherClubOperationCompleted(object arg) {
            if ((this.GetOtherClubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOtherClubCompleted(this, new GetOtherClubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPrecontractList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetPrecontractList(int CustID, int pageSize, int pageNum, ref int totalRecord, string password) {
            object[] results = this.Invoke("GetPrecontractList", new object[] {
                        CustID,
                        pageSize,
                        pageNum,
                        totalRecord,
                        password});
            totalRecord = ((int)(results[1]));
            return ((object[])(results[0]));
        }
        
        public void GetPrecontractListAsync(int CustID, int pageSize, int pageNum, int totalRecord, string password) {
            this.GetPrecontractListAsync(CustID, pageSize, pageNum, totalRecord, password, null);
        }
        
        public void GetPrecontractListAsync(int CustID, int pageSize, int pageNum, int totalRecord, string password, object userState) {
            if ((this.GetPrecontractListOperationCompleted == null)) {
                this.GetPrecontractListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrecontractListOperationCompleted);
            }
            this.InvokeAsync("GetPrecontractList", new object[] {
                        CustID,
                        pageSize,
                        pageNum,
                        totalRecord,
                        password}, this.GetPrecontractListOperationCompleted, userState);
        }
        
        private void OnGetPrecontractListOperationCompleted(object arg) {
            if ((this.GetPrecontractListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrecontractListCompleted(this, new GetPrecontractListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPrecontractListByCustSN", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEPrecontract_View[] GetPrecontractListByCustSN(int custID, string password) {
            object[] results = this.Invoke("GetPrecontractListByCustSN", new object[] {
                        custID,
                        password});
            return ((DEPrecontract_View[])(results[0]));
        }
        
        public void GetPrecontractListByCustSNAsync(int custID, string password) {
            this.GetPrecontractListByCustSNAsync(custID, password, null);
        }
        
        public void GetPrecontractListByCustSNAsync(int custID, string password, object userState) {
            if ((this.GetPrecontractListByCustSNOperationCompleted == null)) {
                this.GetPrecontractListByCustSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrecontractListByCustSNOperationCompleted);
            }
            this.InvokeAsync("GetPrecontractListByCustSN", new object[] {
                        custID,
                        password}, this.GetPrecontractListByCustSNOperationCompleted, userState);
        }
        
        private void OnGetPrecontractListByCustSNOperationCompleted(object arg) {
            if ((this.GetPrecontractListByCustSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrecontractListByCustSNCompleted(this, new GetPrecontractListByCustSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetAutoRentFlowList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEAutoRentFlow_View[] GetAutoRentFlowList(int CustID, string StartTime, string EndTime, string password) {
            object[] results = this.Invoke("GetAutoRentFlowList", new object[] {
                        CustID,
                        StartTime,
                        EndTime,
                        password});
            return ((DEAutoRentFlow_View[])(results[0]));
        }
        
        public void GetAutoRentFlowListAsync(int CustID, string StartTime, string EndTime, string password) {
            this.GetAutoRentFlowListAsync(CustID, StartTime, EndTime, password, null);
        }
        
        public void GetAutoRentFlowListAsync(int CustID, string StartTime, string EndTime, string password, object userState) {
            if ((this.GetAutoRentFlowListOperationCompleted == null)) {
                this.GetAutoRentFlowListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutoRentFlowListOperationCompleted);
            }
            this.InvokeAsync("GetAutoRentFlowList", new object[] {
                        CustID,
                        StartTime,
                        EndTime,
                        password}, this.GetAutoRentFlowListOperationCompleted, userState);
        }
        
        private void OnGetAutoRentFlowListOperationCompleted(object arg) {
            if ((this.GetAutoRentFlowListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAutoRentFlowListCompleted(this, new GetAutoRentFlowListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetDiscountCashList", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEDiscountCash[] GetDiscountCashList(string CooperateCompanyName, string DiscountCashText, int TypeID, string wsPassword) {
            object[] results = this.Invoke("GetDiscountCashList", new object[] {
                        CooperateCompanyName,
                        DiscountCashText,
                        TypeID,
                        wsPassword});
            return ((DEDiscountCash[])(results[0]));
        }
        
        public void GetDiscountCashListAsync(string CooperateCompanyName, string DiscountCashText, int TypeID, string wsPassword) {
            this.GetDiscountCashListAsync(CooperateCompanyName, DiscountCashText, TypeID, wsPassword, null);
        }
        
        public void GetDiscountCashListAsync(string CooperateCompanyName, string DiscountCashText, int TypeID, string wsPassword, object userState) {
            if ((this.GetDiscountCashListOperationCompleted == null)) {
                this.GetDiscountCashListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscountCashListOperationCompleted);
            }
            this.InvokeAsync("GetDiscountCashList", new object[] {
                        CooperateCompanyName,
                        DiscountCashText,
                        TypeID,
                        wsPassword}, this.GetDiscountCashListOperationCompleted, userState);
        }
        
        private void OnGetDiscountCashListOperationCompleted(object arg) {
            if ((this.GetDiscountCashListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscountCashListCompleted(this, new GetDiscountCashListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetStoreInfoSMS", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStoreInfoSMS(string password, int storeID) {
            object[] results = this.Invoke("GetStoreInfoSMS", new object[] {
                        password,
                        storeID});
            return ((string)(results[0]));
        }
        
        public void GetStoreInfoSMSAsync(string password, int storeID) {
            this.GetStoreInfoSMSAsync(password, storeID, null);
        }
        
        public void GetStoreInfoSMSAsync(string password, int storeID, object userState) {
            if ((this.GetStoreInfoSMSOperationCompleted == null)) {
                this.GetStoreInfoSMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreInfoSMSOperationCompleted);
            }
            this.InvokeAsync("GetStoreInfoSMS", new object[] {
                        password,
                        storeID}, this.GetStoreInfoSMSOperationCompleted, userState);
        }
        
        private void OnGetStoreInfoSMSOperationCompleted(object arg) {
            if ((this.GetStoreInfoSMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStoreInfoSMSCompleted(this, new GetStoreInfoSMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetDiscountCash", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEDiscountCash[] GetDiscountCash(int custID, string wsPassword, int type) {
            object[] results = this.Invoke("GetDiscountCash", new object[] {
                        custID,
                        wsPassword,
                        type});
            return ((DEDiscountCash[])(results[0]));
        }
        
        public void GetDiscountCashAsync(int custID, string wsPassword, int type) {
            this.GetDiscountCashAsync(custID, wsPassword, type, null);
        }
        
        public void GetDiscountCashAsync(int custID, string wsPassword, int type, object userState) {
            if ((this.GetDiscountCashOperationCompleted == null)) {
                this.GetDiscountCashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscountCashOperationCompleted);
            }
            this.InvokeAsync("GetDiscountCash", new object[] {
                        custID,
                        wsPassword,
                        type}, this.GetDiscountCashOperationCompleted, userState);
        }
        
        private void OnGetDiscountCashOperationCompleted(object arg) {
            if ((this.GetDiscountCashCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscountCashCompleted(this, new GetDiscountCashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPhoneNoDetail", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetPhoneNoDetail(string phoneNo, ref string dedicatedNo, ref string memberSN, ref string memberLevel, string webServicePassword) {
            object[] results = this.Invoke("GetPhoneNoDetail", new object[] {
                        phoneNo,
                        dedicatedNo,
                        memberSN,
                        memberLevel,
                        webServicePassword});
            dedicatedNo = ((string)(results[0]));
            memberSN = ((string)(results[1]));
            memberLevel = ((string)(results[2]));
        }
        
        public void GetPhoneNoDetailAsync(string phoneNo, string dedicatedNo, string memberSN, string memberLevel, string webServicePassword) {
            this.GetPhoneNoDetailAsync(phoneNo, dedicatedNo, memberSN, memberLevel, webServicePassword, null);
        }
        
        public void GetPhoneNoDetailAsync(string phoneNo, string dedicatedNo, string memberSN, string memberLevel, string webServicePassword, object userState) {
            if ((this.GetPhoneNoDetailOperationCompleted == null)) {
                this.GetPhoneNoDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneNoDetailOperationCompleted);
            }
            this.InvokeAsync("GetPhoneNoDetail", new object[] {
                        phoneNo,
                        dedicatedNo,
                        memberSN,
                        memberLevel,
                        webServicePassword}, this.GetPhoneNoDetailOperationCompleted, userState);
        }
        
        private void OnGetPhoneNoDetailOperationCompleted(object arg) {
            if ((this.GetPhoneNoDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhoneNoDetailCompleted(this, new GetPhoneNoDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://callcenter.fleethire.example/GetPhoneNoDetailTest", RequestNamespace="http://callcenter.fleethire.example/", ResponseNamespace="http://callcenter.fleethire.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPhoneNoDetailTest(string phoneNo) {
            object[] results = this.Invoke("GetPhoneNoDetailTest", new object[] {
                        phoneNo});
            return ((string)(results[0]));
        }
        
        public void GetPhoneNoDetailTestAsync(string phoneNo) {
            this.GetPhoneNoDetailTestAsync(phoneNo, null);
        }
        
        public void GetPhoneNoDetailTestAsync(string phoneNo, object userState) {
            if ((this.GetPhoneNoDetailTestOperationCompleted == null)) {
                this.GetPhoneNoDetailTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneNoDetailTestOperationCompleted);
            }
            this.InvokeAsync("GetPhoneNoDetailTest", new object[] {
                        phoneNo}, this.GetPhoneNoDetailTestOperationCompleted, userState);
        }
        
        private void OnGetPhoneNoDetailTestOperationCompleted(object arg) {
            if ((this.GetPhoneNoDetailTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhoneNoDetailTestCompleted(this, new GetPhoneNoDetailTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
