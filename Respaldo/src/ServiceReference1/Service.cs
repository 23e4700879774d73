using System;
using System.Data;
using System.Data.Entity.Core.Objects.DataClasses;
using System.ServiceModel;





namespace Respaldo.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference1.Service1Soap")]
    public interface Service1Soap {
        
        [OperationContractAttribute(Action="http://tempuri.org/EntregaDatos", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [ServiceKnownTypeAttribute(typeof(StructuralObject))]
        void EntregaDatos(Respaldo.ServiceReference1.principal dato);
        
        [OperationContractAttribute(Action="http://tempuri.org/GeneraLicencia", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        [ServiceKnownTypeAttribute(typeof(StructuralObject))]
        string GeneraLicencia(Respaldo.ServiceReference1.principal dato);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface Service1SoapChannel : Respaldo.ServiceReference1.Service1Soap, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1SoapClient : System.ServiceModel.ClientBase<Respaldo.ServiceReference1.Service1Soap>, Respaldo.ServiceReference1.Service1Soap {
        
        public Service1SoapClient() {
        }
        
        public Service1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        void Respaldo.ServiceReference1.Service1Soap.EntregaDatos(Respaldo.ServiceReference1.principal dato) {
            base.Channel.EntregaDatos(dato);
        }
        
        /// <remarks/>
        public void EntregaDatos(Respaldo.ServiceReference1.principal dato) {
            ((Respaldo.ServiceReference1.Service1Soap)(this)).EntregaDatos(dato);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        string Respaldo.ServiceReference1.Service1Soap.GeneraLicencia(Respaldo.ServiceReference1.principal dato) {
            return base.Channel.GeneraLicencia(dato);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public string GeneraLicencia(Respaldo.ServiceReference1.principal dato) {
            return ((Respaldo.ServiceReference1.Service1Soap)(this)).GeneraLicencia(dato);
        }
    }
}
