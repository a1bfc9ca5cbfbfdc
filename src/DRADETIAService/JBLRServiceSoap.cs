namespace ELRITRA.DRADETIAService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DRADETIAService.JBLRServiceSoap")]
    internal interface JBLRServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool CheckKey(string activationkeyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SoftwareVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string SoftwareVersion(string activationkeyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateSoftwareVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string UpdateSoftwareVersion(string activationkeyId, string softwareVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DataSet GetAllInfo(string activationkeyId);
    }
}
