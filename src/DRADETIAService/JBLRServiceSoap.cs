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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    internal interface JBLRServiceSoapChannel : ELRITRA.DRADETIAService.JBLRServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    internal partial class JBLRServiceSoapClient : System.ServiceModel.ClientBase<ELRITRA.DRADETIAService.JBLRServiceSoap>, ELRITRA.DRADETIAService.JBLRServiceSoap {
        
        public JBLRServiceSoapClient() {
        }
        
        public JBLRServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public JBLRServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JBLRServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JBLRServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool CheckKey(string activationkeyId) {
            return base.Channel.CheckKey(activationkeyId);
        }
        
        public string SoftwareVersion(string activationkeyId) {
            return base.Channel.SoftwareVersion(activationkeyId);
        }
        
        public string UpdateSoftwareVersion(string activationkeyId, string softwareVersion) {
            return base.Channel.UpdateSoftwareVersion(activationkeyId, softwareVersion);
        }
        
        public System.Data.DataSet GetAllInfo(string activationkeyId) {
            return base.Channel.GetAllInfo(activationkeyId);
        }
    }
}
