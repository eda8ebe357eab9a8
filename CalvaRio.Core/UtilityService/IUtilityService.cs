namespace CalvaRio.Core.UtilityService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UtilityService.IUtilityService")]
    public interface IUtilityService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/TestService", ReplyAction="http://tempuri.org/IUtilityService/TestServiceResponse")]
        void TestService();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/TestDatabase", ReplyAction="http://tempuri.org/IUtilityService/TestDatabaseResponse")]
        bool TestDatabase();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/GetTemplates", ReplyAction="http://tempuri.org/IUtilityService/GetTemplatesResponse")]
        PlanTemplate[] GetTemplates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/UploadTrace", ReplyAction="http://tempuri.org/IUtilityService/UploadTraceResponse")]
        void UploadTrace(string userName, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/GetMsiVersion", ReplyAction="http://tempuri.org/IUtilityService/GetMsiVersionResponse")]
        MsiVersion GetMsiVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilityService/CheckLicense", ReplyAction="http://tempuri.org/IUtilityService/CheckLicenseResponse")]
        License CheckLicense(string licenseKey);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseType", Namespace="http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
    public enum LicenseType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demonstration = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enterprise = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Academic = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Government = 3,
    }
}
