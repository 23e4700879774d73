namespace Respaldo.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// There are no comments for Respaldo.ServiceReference1.principal in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="principal", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Respaldo.ServiceReference1.principal[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.EntityKeyMember[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.StructuralObject))]
    public partial class principal : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The extension data holds unknown fields received from the service; it is excluded from
        /// binary serialisation.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// There are no comments for Correo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public string Correo;
        
        /// <summary>
        /// There are no comments for DireccionIP in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string DireccionIP;
        
        /// <summary>
        /// There are no comments for FechaExpiracionLicencia in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string FechaExpiracionLicencia;
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int Id;
        
        /// <summary>
        /// There are no comments for Serie in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string Serie;
        
        /// <summary>
        /// There are no comments for SerieUnica in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string SerieUnica;
        
        /// <summary>
        /// There are no comments for TieneLicencia in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<bool> TieneLicencia;
        
        /// <summary>
        /// There are no comments for Fecha in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.DateTime Fecha;
        
        /// <summary>
        /// Hidden from property grids because it holds only round-trip data and is not meant to be
        /// edited.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
