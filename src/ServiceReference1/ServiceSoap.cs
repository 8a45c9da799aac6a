namespace BrimeRo.CommonObjects.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.ServiceSoap")]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdatedInfo", ReplyAction="*")]
        GetUpdatedInfoResponse GetUpdatedInfo(GetUpdatedInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ActivateDemoAppByComputerId", ReplyAction="*")]
        ActivateDemoAppByComputerIdResponse ActivateDemoAppByComputerId(ActivateDemoAppByComputerIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterDemoApp", ReplyAction="*")]
        RegisterDemoAppResponse RegisterDemoApp(RegisterDemoAppRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApplyTrialKey2", ReplyAction="*")]
        ApplyTrialKey2Response ApplyTrialKey2(ApplyTrialKey2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApplyTrialKey", ReplyAction="*")]
        ApplyTrialKeyResponse ApplyTrialKey(ApplyTrialKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ActivateDemoApp3", ReplyAction="*")]
        ActivateDemoApp3Response ActivateDemoApp3(ActivateDemoApp3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ActivateDemoApp2", ReplyAction="*")]
        ActivateDemoApp2Response ActivateDemoApp2(ActivateDemoApp2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ActivateDemoApp", ReplyAction="*")]
        ActivateDemoAppResponse ActivateDemoApp(ActivateDemoAppRequest request);
    }
}
