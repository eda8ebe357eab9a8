namespace CalvaRio.UtilityService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UtilityService.IUtilityService")]
    public interface IUtilityService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/TestService", ReplyAction="http://tempuri.org/IUtilityService/TestServiceResponse")]
        void TestService();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilityService/TestService", ReplyAction="http://tempuri.org/IUtilityService/TestServiceResponse")]
        System.IAsyncResult BeginTestService(System.AsyncCallback callback, object asyncState);
        
        void EndTestService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/TestDatabase", ReplyAction="http://tempuri.org/IUtilityService/TestDatabaseResponse")]
        bool TestDatabase();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilityService/TestDatabase", ReplyAction="http://tempuri.org/IUtilityService/TestDatabaseResponse")]
        System.IAsyncResult BeginTestDatabase(System.AsyncCallback callback, object asyncState);
        
        bool EndTestDatabase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/GetTemplates", ReplyAction="http://tempuri.org/IUtilityService/GetTemplatesResponse")]
        PlanTemplate[] GetTemplates();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilityService/GetTemplates", ReplyAction="http://tempuri.org/IUtilityService/GetTemplatesResponse")]
        System.IAsyncResult BeginGetTemplates(System.AsyncCallback callback, object asyncState);
        
        PlanTemplate[] EndGetTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/UploadTrace", ReplyAction="http://tempuri.org/IUtilityService/UploadTraceResponse")]
        void UploadTrace(string userName, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilityService/UploadTrace", ReplyAction="http://tempuri.org/IUtilityService/UploadTraceResponse")]
        System.IAsyncResult BeginUploadTrace(string userName, byte[] bytes, System.AsyncCallback callback, object asyncState);
        
        void EndUploadTrace(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/GetMsiVersion", ReplyAction="http://tempuri.org/IUtilityService/GetMsiVersionResponse")]
        MsiVersion GetMsiVersion();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilityService/GetMsiVersion", ReplyAction="http://tempuri.org/IUtilityService/GetMsiVersionResponse")]
        System.IAsyncResult BeginGetMsiVersion(System.AsyncCallback callback, object asyncState);
        
        MsiVersion EndGetMsiVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/CheckLicense", ReplyAction="http://tempuri.org/IUtilityService/CheckLicenseResponse")]
        CalvaRio.SharedData.License CheckLicense(string licenseKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilityService/CheckLicense", ReplyAction="http://tempuri.org/IUtilityService/CheckLicenseResponse")]
        System.IAsyncResult BeginCheckLicense(string licenseKey, System.AsyncCallback callback, object asyncState);
        
        CalvaRio.SharedData.License EndCheckLicense(System.IAsyncResult result);
    }
}
namespace CalvaRio.Viewers.Popups {
    
    
    public enum HazardPropertyPage {
        
        Identification = 0,
        
        DecisionTree = 1,
    }
}
