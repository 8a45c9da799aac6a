namespace BrimeRo.CommonObjects.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ActivateDemoApp3RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string computerName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string computerId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string processName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string versionInfo;
        
        public ActivateDemoApp3RequestBody() {
        }
        
        public ActivateDemoApp3RequestBody(string computerName, string computerId, string processName, string versionInfo) {
            this.computerName = computerName;
            this.computerId = computerId;
            this.processName = processName;
            this.versionInfo = versionInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ActivateDemoApp2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string computerName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string computerId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string processName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string versionInfo;
        
        public ActivateDemoApp2RequestBody() {
        }
        
        public ActivateDemoApp2RequestBody(string computerName, string computerId, string processName, string versionInfo) {
            this.computerName = computerName;
            this.computerId = computerId;
            this.processName = processName;
            this.versionInfo = versionInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdatedInfoResponse ServiceSoap.GetUpdatedInfo(GetUpdatedInfoRequest request) {
            return base.Channel.GetUpdatedInfo(request);
        }
        
        public string GetUpdatedInfo(string currentVersionInfo, ref int actionLevel) {
            GetUpdatedInfoRequest inValue = new GetUpdatedInfoRequest();
            inValue.Body = new GetUpdatedInfoRequestBody();
            inValue.Body.currentVersionInfo = currentVersionInfo;
            inValue.Body.actionLevel = actionLevel;
            GetUpdatedInfoResponse retVal = ((ServiceSoap)(this)).GetUpdatedInfo(inValue);
            actionLevel = retVal.Body.actionLevel;
            return retVal.Body.GetUpdatedInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateDemoAppByComputerIdResponse ServiceSoap.ActivateDemoAppByComputerId(ActivateDemoAppByComputerIdRequest request) {
            return base.Channel.ActivateDemoAppByComputerId(request);
        }
        
        public bool ActivateDemoAppByComputerId(string appInfo, out string activatedLicense, out long expireTime, out string lastError) {
            ActivateDemoAppByComputerIdRequest inValue = new ActivateDemoAppByComputerIdRequest();
            inValue.Body = new ActivateDemoAppByComputerIdRequestBody();
            inValue.Body.appInfo = appInfo;
            ActivateDemoAppByComputerIdResponse retVal = ((ServiceSoap)(this)).ActivateDemoAppByComputerId(inValue);
            activatedLicense = retVal.Body.activatedLicense;
            expireTime = retVal.Body.expireTime;
            lastError = retVal.Body.lastError;
            return retVal.Body.ActivateDemoAppByComputerIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterDemoAppResponse ServiceSoap.RegisterDemoApp(RegisterDemoAppRequest request) {
            return base.Channel.RegisterDemoApp(request);
        }
        
        public bool RegisterDemoApp(string accountName, int verificationNumber, string computerId, string processName, out string activatedLicense, out long expireTime, out string lastError) {
            RegisterDemoAppRequest inValue = new RegisterDemoAppRequest();
            inValue.Body = new RegisterDemoAppRequestBody();
            inValue.Body.accountName = accountName;
            inValue.Body.verificationNumber = verificationNumber;
            inValue.Body.computerId = computerId;
            inValue.Body.processName = processName;
            RegisterDemoAppResponse retVal = ((ServiceSoap)(this)).RegisterDemoApp(inValue);
            activatedLicense = retVal.Body.activatedLicense;
            expireTime = retVal.Body.expireTime;
            lastError = retVal.Body.lastError;
            return retVal.Body.RegisterDemoAppResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApplyTrialKey2Response ServiceSoap.ApplyTrialKey2(ApplyTrialKey2Request request) {
            return base.Channel.ApplyTrialKey2(request);
        }
        
        public bool ApplyTrialKey2(string fullName, string companyName, string emailAccount, string computerName, string computerId, out string lastError) {
            ApplyTrialKey2Request inValue = new ApplyTrialKey2Request();
            inValue.Body = new ApplyTrialKey2RequestBody();
            inValue.Body.fullName = fullName;
            inValue.Body.companyName = companyName;
            inValue.Body.emailAccount = emailAccount;
            inValue.Body.computerName = computerName;
            inValue.Body.computerId = computerId;
            ApplyTrialKey2Response retVal = ((ServiceSoap)(this)).ApplyTrialKey2(inValue);
            lastError = retVal.Body.lastError;
            return retVal.Body.ApplyTrialKey2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApplyTrialKeyResponse ServiceSoap.ApplyTrialKey(ApplyTrialKeyRequest request) {
            return base.Channel.ApplyTrialKey(request);
        }
        
        public bool ApplyTrialKey(string fullName, string companyName, string emailAccount, string computerName, string computerId, out string lastError) {
            ApplyTrialKeyRequest inValue = new ApplyTrialKeyRequest();
            inValue.Body = new ApplyTrialKeyRequestBody();
            inValue.Body.fullName = fullName;
            inValue.Body.companyName = companyName;
            inValue.Body.emailAccount = emailAccount;
            inValue.Body.computerName = computerName;
            inValue.Body.computerId = computerId;
            ApplyTrialKeyResponse retVal = ((ServiceSoap)(this)).ApplyTrialKey(inValue);
            lastError = retVal.Body.lastError;
            return retVal.Body.ApplyTrialKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateDemoApp3Response ServiceSoap.ActivateDemoApp3(ActivateDemoApp3Request request) {
            return base.Channel.ActivateDemoApp3(request);
        }
        
        public bool ActivateDemoApp3(string computerName, string computerId, string processName, string versionInfo, out string activatedLicense, out long expireTime, out string lastError) {
            ActivateDemoApp3Request inValue = new ActivateDemoApp3Request();
            inValue.Body = new ActivateDemoApp3RequestBody();
            inValue.Body.computerName = computerName;
            inValue.Body.computerId = computerId;
            inValue.Body.processName = processName;
            inValue.Body.versionInfo = versionInfo;
            ActivateDemoApp3Response retVal = ((ServiceSoap)(this)).ActivateDemoApp3(inValue);
            activatedLicense = retVal.Body.activatedLicense;
            expireTime = retVal.Body.expireTime;
            lastError = retVal.Body.lastError;
            return retVal.Body.ActivateDemoApp3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateDemoApp2Response ServiceSoap.ActivateDemoApp2(ActivateDemoApp2Request request) {
            return base.Channel.ActivateDemoApp2(request);
        }
        
        public bool ActivateDemoApp2(string computerName, string computerId, string processName, string versionInfo, out string activatedLicense, out long expireTime, out string lastError) {
            ActivateDemoApp2Request inValue = new ActivateDemoApp2Request();
            inValue.Body = new ActivateDemoApp2RequestBody();
            inValue.Body.computerName = computerName;
            inValue.Body.computerId = computerId;
            inValue.Body.processName = processName;
            inValue.Body.versionInfo = versionInfo;
            ActivateDemoApp2Response retVal = ((ServiceSoap)(this)).ActivateDemoApp2(inValue);
            activatedLicense = retVal.Body.activatedLicense;
            expireTime = retVal.Body.expireTime;
            lastError = retVal.Body.lastError;
            return retVal.Body.ActivateDemoApp2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateDemoAppResponse ServiceSoap.ActivateDemoApp(ActivateDemoAppRequest request) {
            return base.Channel.ActivateDemoApp(request);
        }
        
        public bool ActivateDemoApp(string computerName, string computerId, string processName, out string activatedLicense, out long expireTime, out string lastError) {
            ActivateDemoAppRequest inValue = new ActivateDemoAppRequest();
            inValue.Body = new ActivateDemoAppRequestBody();
            inValue.Body.computerName = computerName;
            inValue.Body.computerId = computerId;
            inValue.Body.processName = processName;
            ActivateDemoAppResponse retVal = ((ServiceSoap)(this)).ActivateDemoApp(inValue);
            activatedLicense = retVal.Body.activatedLicense;
            expireTime = retVal.Body.expireTime;
            lastError = retVal.Body.lastError;
            return retVal.Body.ActivateDemoAppResult;
        }
    }
}
